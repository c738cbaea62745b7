namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Verfügbare Bestellinformationen
    /// </summary>
    public class OutUserPossibleOrderInfo
    {
        /// <summary>
        /// Unlike the sibling lookups, this type has no remarks naming a source field.
        /// </summary>
        private short _ORDINFO_ID;
        /// <summary>
        /// Gets and Sets the ORDINFO_ID.
        /// </summary>
        public short ORDINFO_ID
        {
            get { return _ORDINFO_ID; }
            set { _ORDINFO_ID = value; }
        }

        /// <summary>
        /// Display name for an order info entry; OutUserCompact.OrderInfoName carries values of
        /// this kind.
        /// </summary>
        private string _NAME;
        /// <summary>
        /// Gets and Sets the NAME.
        /// </summary>
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleOrderInfo
        /// </summary>
        public OutUserPossibleOrderInfo()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleOrderInfo mittels Werte
        /// </summary>
        public OutUserPossibleOrderInfo(short ORDINFO_ID, 
                                string NAME)
        {
            _ORDINFO_ID=ORDINFO_ID;
            _NAME=NAME;
        }

    }
}
