/*
 * Number-and-text pair for one filter option: FLTNR as a short and FLTBEZ as a string, settable
 * afterwards or through the two-argument constructor.
 */
namespace MILATIA.Web.Services.V30.OutTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetPossibleFiltersOfUser"/>
	/// </summary>
    public class OutUserPossibleFilter
	{
        private short _FLTNR;
        public short FLTNR
        {
            get { return _FLTNR; }
            set { _FLTNR = value; }
        }

        private string _FLTBEZ;
        public string FLTBEZ
        {
            get { return _FLTBEZ; }
            set { _FLTBEZ = value; }
        }

        #region constructors

        /// <summary>
        /// Leaves FLTNR at 0 and FLTBEZ null until the properties are set.
        /// </summary>
        public OutUserPossibleFilter ()
        {
        }

        public OutUserPossibleFilter (short FLTNR, string FLTBEZ)
	    {
            this._FLTNR = FLTNR;
            this._FLTBEZ = FLTBEZ;
        }
        #endregion
	}
}
