/*
 * Marker attribute, allowed only on classes, with no members.
 */
namespace Lanvolia.Client.Custom
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class LanvoliaGridAttribute : Attribute
    {
    }
}
