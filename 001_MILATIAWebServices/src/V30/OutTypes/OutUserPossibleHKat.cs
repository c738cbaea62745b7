/*
 * Number-and-text pair: HKATNR as a short and BEZ as a string, filled through the properties or
 * the two-argument constructor.
 */
namespace MILATIA.Web.Services.V30.OutTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetPossibleHKatsOfUser"/>
	/// </summary>
    public class OutUserPossibleHKat
	{
        private short _HKATNR;
        public short HKATNR
        {
            get { return _HKATNR; }
            set { _HKATNR = value; }
        }

        private string _BEZ;
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        #region constructors

        /// <summary>
        /// Leaves HKATNR at 0 and BEZ null until the properties are set.
        /// </summary>
        public OutUserPossibleHKat ()
        {
        }

        public OutUserPossibleHKat (short HKATNR, string BEZ)
	    {
            this._HKATNR = HKATNR;
            this._BEZ = BEZ;
        }
        #endregion
	}
}
