/*
 * Carries one row of seven values as a serializable object whose properties read and write private
 * fields; it is filled through the setters or by the full constructor, with nothing checked or
 * computed.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// With this attribute, runtime serialization records the private fields, so renaming a field
    /// changes the serialized form even if the property name stays the same.
    /// </summary>
    [Serializable]
    public class OutBkiCartInfoRow
    {
        private int _POSNO;
        public int POSNO { get { return _POSNO; } set { _POSNO = value; } }
        private int _ITEMID;
        public int ITEMID { get { return _ITEMID; } set { _ITEMID = value; } }
        /// <summary>
        /// Both quantities are doubles, so fractions are kept and negative values pass through
        /// unchanged.
        /// </summary>
        private double _AVAILABLEQUANTITY;
        public double AVAILABLEQUANTITY { get { return _AVAILABLEQUANTITY; } set { _AVAILABLEQUANTITY = value; } }
        private double _HOSTAVAILABLEQUANTITY;
        public double HOSTAVAILABLEQUANTITY { get { return _HOSTAVAILABLEQUANTITY; } set { _HOSTAVAILABLEQUANTITY = value; } }
        private int _ALTERNATIVEITEM;
        public int ALTERNATIVEITEM { get { return _ALTERNATIVEITEM; } set { _ALTERNATIVEITEM = value; } }
        private string _MESSAGEID;
        public string MESSAGEID { get { return _MESSAGEID; } set { _MESSAGEID = value; } }
        private string _MESSAGEDESCRIPTION;
        public string MESSAGEDESCRIPTION { get { return _MESSAGEDESCRIPTION; } set { _MESSAGEDESCRIPTION = value; } }

        /// <summary>
        /// Leaves the numbers at 0 and both strings null until they are set.
        /// </summary>
        public OutBkiCartInfoRow()
        {
        }
        public OutBkiCartInfoRow(int POSNO, int ITEMID, double AVAILABLEQUANTITY, double HOSTAVAILABLEQUANTITY, int ALTERNATIVEITEM, string MESSAGEID, string MESSAGEDESCRIPTION)
        {
            this._POSNO = POSNO;
            this._ITEMID = ITEMID;
            this._AVAILABLEQUANTITY = AVAILABLEQUANTITY;
            this._HOSTAVAILABLEQUANTITY = HOSTAVAILABLEQUANTITY;
            this._ALTERNATIVEITEM = ALTERNATIVEITEM;
            this._MESSAGEID = MESSAGEID;
            this._MESSAGEDESCRIPTION = MESSAGEDESCRIPTION;
        }
    }
}
