/*
 * Id-and-name pair: ORDINFO_ID as a short and NAME as a string, filled through the properties or
 * the two-argument constructor.
 */
namespace MILATIA.Web.Services.V30.OutTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetPossibleOrderInfosOfUser"/>
	/// </summary>
    public class OutUserPossibleOrderInfo
	{
        private short _ORDINFO_ID;
        public short ORDINFO_ID
        {
            get { return _ORDINFO_ID; }
            set { _ORDINFO_ID = value; }
        }

        private string _NAME;
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }

        #region constructors

        /// <summary>
        /// Leaves ORDINFO_ID at 0 and NAME null until the properties are set.
        /// </summary>
        public OutUserPossibleOrderInfo ()
        {
        }

        public OutUserPossibleOrderInfo (short ORDINFO_ID, string NAME)
	    {
            this._ORDINFO_ID = ORDINFO_ID;
            this._NAME = NAME;
        }
        #endregion
	}
}
