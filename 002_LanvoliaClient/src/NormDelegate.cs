/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace Lanvolia.Client {
    public delegate void NormDelegate();
} 
