/*
 * Holds one record of fifteen values (ten strings, two ints and three shorts) behind read/write
 * properties, filled either member by member or in one call to the full constructor.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAutodataTyp
    {
        /// <summary>
        /// The ten string fields come first; none of them is checked or trimmed, so null and empty
        /// strings pass through unchanged.
        /// </summary>
        private string _MANU_NAME;
        private string _RANGE_ID;
        private string _RANGE_ADDINFO;
        private string _EDATA_MID;
        private string _MODEL_LTRS;
        private string _MODEL_FUEL;
        private string _MODEL_INFO;
        private string _EDATA_ECODE;
        private string _EDATA_POWER;
        private string _EDATA_TUN;
        /// <summary>
        /// EDATA_STYR and EDATA_ENDYR are plain ints, so an absent value cannot be told apart from
        /// 0, and nothing here requires one to be at least the other.
        /// </summary>
        private int _EDATA_STYR;
        private int _EDATA_ENDYR;
        private short _EDATA_TYPE;
        private short _EDATA_AU;
        private short _EDATA_WD;

        public string MANU_NAME { get => _MANU_NAME; set => _MANU_NAME = value; }
        public string RANGE_ID { get => _RANGE_ID; set => _RANGE_ID = value; }
        public string RANGE_ADDINFO { get => _RANGE_ADDINFO; set => _RANGE_ADDINFO = value; }
        public string EDATA_MID { get => _EDATA_MID; set => _EDATA_MID = value; }
        public string MODEL_LTRS { get => _MODEL_LTRS; set => _MODEL_LTRS = value; }
        public string MODEL_FUEL { get => _MODEL_FUEL; set => _MODEL_FUEL = value; }
        public string MODEL_INFO { get => _MODEL_INFO; set => _MODEL_INFO = value; }
        public string EDATA_ECODE { get => _EDATA_ECODE; set => _EDATA_ECODE = value; }
        public string EDATA_POWER { get => _EDATA_POWER; set => _EDATA_POWER = value; }
        public string EDATA_TUN { get => _EDATA_TUN; set => _EDATA_TUN = value; }
        public int EDATA_STYR { get => _EDATA_STYR; set => _EDATA_STYR = value; }
        public int EDATA_ENDYR { get => _EDATA_ENDYR; set => _EDATA_ENDYR = value; }
        public short EDATA_TYPE { get => _EDATA_TYPE; set => _EDATA_TYPE = value; }
        public short EDATA_AU { get => _EDATA_AU; set => _EDATA_AU = value; }
        public short EDATA_WD { get => _EDATA_WD; set => _EDATA_WD = value; }
        /// <summary>
        /// Takes all fifteen values positionally in field order; because the first ten are
        /// consecutive strings, swapping two of them still compiles and silently stores values in
        /// the wrong properties.
        /// </summary>
        public OutAutodataTyp(string MANU_NAME, string RANGE_ID, string RANGE_ADDINFO, string EDATA_MID, string MODEL_LTRS, string MODEL_FUEL, string MODEL_INFO, string EDATA_ECODE, string EDATA_POWER, string EDATA_TUN, int EDATA_STYR, int EDATA_ENDYR, short EDATA_TYPE, short EDATA_AU, short EDATA_WD)
        {
            _MANU_NAME = MANU_NAME;
            _RANGE_ID = RANGE_ID;
            _RANGE_ADDINFO = RANGE_ADDINFO;
            _EDATA_MID = EDATA_MID;
            _MODEL_LTRS = MODEL_LTRS;
            _MODEL_FUEL = MODEL_FUEL;
            _MODEL_INFO = MODEL_INFO;
            _EDATA_ECODE = EDATA_ECODE;
            _EDATA_POWER = EDATA_POWER;
            _EDATA_TUN = EDATA_TUN;
            _EDATA_STYR = EDATA_STYR;
            _EDATA_ENDYR = EDATA_ENDYR;
            _EDATA_TYPE = EDATA_TYPE;
            _EDATA_AU = EDATA_AU;
            _EDATA_WD = EDATA_WD;
        }
        /// <summary>
        /// Leaves every string null and every number 0, for callers or serializers that assign the
        /// properties afterwards.
        /// </summary>
        public OutAutodataTyp()
        {
        }
    }
}
