/*
 * States Closed, Open and HalfOpen; Closed is 0, the default value.
 */
namespace LANVOLIA.KndVerw.V3.Extern.Database
{
    public enum ECircuitState
    {
        Closed,
        Open,
        HalfOpen
    }
}
