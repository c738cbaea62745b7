namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// A value type, so assigning it copies all four coordinates.
    /// </summary>
    public struct AreaXY
    {
        /// <summary>
        /// X-Start
        /// </summary>
        public int X1;

        /// <summary>
        /// X-End
        /// </summary>
        public int X2;

        /// <summary>
        /// Y-Start
        /// </summary>
        public int Y1;

        /// <summary>
        /// Y-End
        /// </summary>
        public int Y2;

        /// <summary>
        /// The parameter order is X1, X2, Y1, Y2, not the x,y corner pairs.
        /// </summary>
        public AreaXY(int _X1, int _X2, int _Y1, int _Y2)
        {
            X1 = _X1;
            X2 = _X2;
            Y1 = _Y1;
            Y2 = _Y2;
        }
    }
}
