/*
 * In-memory copy of one session row returned by web.pk_sess.read_session. Load maps result columns
 * 0 to 24, in declaration order, onto the backing fields. Columns that can be DBNull go to
 * nullable fields, or to null strings, and the rest are converted without a check. Setting a
 * property only changes this object, because ManagedSession.Save passes none of these values to
 * the database. If no row comes back, every field keeps its default: ID and the strings are null,
 * and the numeric fields are 0 or null.
 */
namespace MILATIA.Web.Sessions
{
    public class ManagedSessionItems
    {
        // Fields...
        private string _ID;
        private decimal? _USER_ID;
        private string _IP;
        private short _KATNR;
        private short? _FLTNR;
        private short? _HKATNR;
        private short _SPRACHNR;
        private string _LKZ;
        private long? _BINLKZ;
        private string _URLSTR;
        private string _URLPATH;
        private decimal? _CNT_INFO;
        private int _CNT;
        private short _SHOW_TK;
        private short _SHOW_AW;
        private short _SHOW_INSP;
        private short _SHOW_TD;
        private short _SHOW_PREIS;
        private short _SHOW_ETS;
        private short _SHOW_DEBUG;
        private short? _ORDINFO_ID;
        private string _USER_NAME;
        private string _USER_CID;
        private short? _ZAHLWEISE_ID;
        private short? _VERSAND_ID;

        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// Column 1 of the session row; null when the database value is DBNull.
        /// </summary>
        public decimal? USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                _USER_ID = value;
            }
        }

        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }

        /// <summary>
        /// Column 3. It is read without a DBNull check, so the procedure must always return a value
        /// here.
        /// </summary>
        public short KATNR
        {
            get
            {
                return _KATNR;
            }
            set
            {
                _KATNR = value;
            }
        }

        /// <summary>
        /// Columns 4 and 5 (FLTNR, HKATNR) are nullable shorts; a DBNull value becomes null rather
        /// than 0.
        /// </summary>
        public short? FLTNR
        {
            get
            {
                return _FLTNR;
            }
            set
            {
                _FLTNR = value;
            }
        }

        public short? HKATNR
        {
            get
            {
                return _HKATNR;
            }
            set
            {
                _HKATNR = value;
            }
        }

        /// <summary>
        /// Column 6, a required short like KATNR.
        /// </summary>
        public short SPRACHNR
        {
            get
            {
                return _SPRACHNR;
            }
            set
            {
                _SPRACHNR = value;
            }
        }

        /// <summary>
        /// Columns 7, 9 and 10 (LKZ, URLSTR, URLPATH) become null on DBNull, whereas ID and IP use
        /// Convert.ToString directly.
        /// </summary>
        public string LKZ
        {
            get
            {
                return _LKZ;
            }
            set
            {
                _LKZ = value;
            }
        }

        /// <summary>
        /// Column 8, converted with Convert.ToInt64. For example, a stored 12345 becomes 12345L and
        /// DBNull becomes null.
        /// </summary>
        public long? BINLKZ
        {
            get
            {
                return _BINLKZ;
            }
            set
            {
                _BINLKZ = value;
            }
        }

        public string URLSTR
        {
            get
            {
                return _URLSTR;
            }
            set
            {
                _URLSTR = value;
            }
        }

        public string URLPATH
        {
            get
            {
                return _URLPATH;
            }
            set
            {
                _URLPATH = value;
            }
        }

        public decimal? CNT_INFO
        {
            get
            {
                return _CNT_INFO;
            }
            set
            {
                _CNT_INFO = value;
            }
        }

        /// <summary>
        /// Column 12. It is required and, unlike the short fields, is read as a 32-bit int.
        /// </summary>
        public int CNT
        {
            get
            {
                return _CNT;
            }
            set
            {
                _CNT = value;
            }
        }

        /// <summary>
        /// Columns 13 to 19 (SHOW_TK to SHOW_DEBUG) are all required shorts with no DBNull check.
        /// </summary>
        public short SHOW_TK
        {
            get
            {
                return _SHOW_TK;
            }
            set
            {
                _SHOW_TK = value;
            }
        }

        public short SHOW_AW
        {
            get
            {
                return _SHOW_AW;
            }
            set
            {
                _SHOW_AW = value;
            }
        }

        public short SHOW_INSP
        {
            get
            {
                return _SHOW_INSP;
            }
            set
            {
                _SHOW_INSP = value;
            }
        }

        public short SHOW_TD
        {
            get
            {
                return _SHOW_TD;
            }
            set
            {
                _SHOW_TD = value;
            }
        }

        public short SHOW_PREIS
        {
            get
            {
                return _SHOW_PREIS;
            }
            set
            {
                _SHOW_PREIS = value;
            }
        }

        public short SHOW_ETS
        {
            get
            {
                return _SHOW_ETS;
            }
            set
            {
                _SHOW_ETS = value;
            }
        }

        public short SHOW_DEBUG
        {
            get
            {
                return _SHOW_DEBUG;
            }
            set
            {
                _SHOW_DEBUG = value;
            }
        }

        /// <summary>
        /// Columns 20, 23 and 24 (ORDINFO_ID, ZAHLWEISE_ID, VERSAND_ID) are nullable shorts.
        /// </summary>
        public short? ORDINFO_ID
        {
            get
            {
                return _ORDINFO_ID;
            }
            set
            {
                _ORDINFO_ID = value;
            }
        }

        /// <summary>
        /// Columns 21 and 22 (USER_NAME, USER_CID) become null on DBNull.
        /// </summary>
        public string USER_NAME
        {
            get
            {
                return _USER_NAME;
            }
            set
            {
                _USER_NAME = value;
            }
        }

        public string USER_CID
        {
            get
            {
                return _USER_CID;
            }
            set
            {
                _USER_CID = value;
            }
        }

        public short? ZAHLWEISE_ID
        {
            get
            {
                return _ZAHLWEISE_ID;
            }
            set
            {
                _ZAHLWEISE_ID = value;
            }
        }

        public short? VERSAND_ID
        {
            get
            {
                return _VERSAND_ID;
            }
            set
            {
                _VERSAND_ID = value;
            }
        }


        private ManagedSession _mSession;
        /// <summary>
        /// The owning session; it supplies the session id and, through its manager, the database
        /// connection.
        /// </summary>
        protected ManagedSession Session
        {
            get { return _mSession; }
            set { _mSession = value; }
        }

        /// <summary>
        /// Only stores the owner; call Load to fill the fields.
        /// </summary>
        public ManagedSessionItems(ManagedSession mSession)
        {
            Session = mSession;
        }
        /// <summary>
        /// Runs read_session for this session id and copies the returned row into the fields.
        /// </summary>
        public void Load()
        {
            MILATIA.Data.MsOra.ORADB db = Session.SessionManager.GetDb();
            MILATIA.Data.MsOra.OracleParameterCollection sqlParams = null;
            sqlParams = new Data.MsOra.OracleParameterCollection();
            sqlParams.Add("I_ID", MILATIA.Data.MsOra.ORADBType.Varchar, Session.SessionId, MILATIA.Data.MsOra.Direction.Input);
            // Passing true makes ExecuteStoredProc read the o_cv cursor, so the rows are available
            // on reader 0.
            Session.ExecuteStoredProc(db, "web.pk_sess.read_session", sqlParams, true);
            // Each row overwrites every field, so with several rows the last one wins, and with
            // none the fields keep their current values.
            while (db.ReadReader(0))
            {
                _ID = System.Convert.ToString(db.GetReaderValue(0, 0));
                // Pattern for optional columns: test for DBNull first, then convert and cast to
                // the nullable type so that the conditional expression type-checks.
                _USER_ID = db.IsReaderValue_DBNull(0, 1) ? null : (decimal?)System.Convert.ToDecimal(db.GetReaderValue(0, 1));
                _IP = System.Convert.ToString(db.GetReaderValue(0, 2));
                // Convert.ToInt16 throws OverflowException outside -32768..32767, and it rounds
                // decimals to the nearest even number, so 2.5 becomes 2 and 3.5 becomes 4.
                _KATNR = System.Convert.ToInt16(db.GetReaderValue(0, 3));
                _FLTNR = db.IsReaderValue_DBNull(0, 4) ? null : (short?)System.Convert.ToInt16(db.GetReaderValue(0, 4));
                _HKATNR = db.IsReaderValue_DBNull(0, 5) ? null : (short?)System.Convert.ToInt16(db.GetReaderValue(0, 5));
                _SPRACHNR = System.Convert.ToInt16(db.GetReaderValue(0, 6));
                _LKZ = db.IsReaderValue_DBNull(0, 7) ? null : System.Convert.ToString(db.GetReaderValue(0, 7));
                _BINLKZ = db.IsReaderValue_DBNull(0, 8) ? null : (long?)System.Convert.ToInt64(db.GetReaderValue(0, 8));
                _URLSTR = db.IsReaderValue_DBNull(0, 9) ? null : System.Convert.ToString(db.GetReaderValue(0, 9));
                _URLPATH = db.IsReaderValue_DBNull(0, 10) ? null : System.Convert.ToString(db.GetReaderValue(0, 10));
                _CNT_INFO = db.IsReaderValue_DBNull(0, 11) ? null : (decimal?)System.Convert.ToDecimal(db.GetReaderValue(0, 11));
                _CNT = System.Convert.ToInt32(db.GetReaderValue(0, 12));
                _SHOW_TK = System.Convert.ToInt16(db.GetReaderValue(0, 13));
                _SHOW_AW = System.Convert.ToInt16(db.GetReaderValue(0, 14));
                _SHOW_INSP = System.Convert.ToInt16(db.GetReaderValue(0, 15));
                _SHOW_TD = System.Convert.ToInt16(db.GetReaderValue(0, 16));
                _SHOW_PREIS = System.Convert.ToInt16(db.GetReaderValue(0, 17));
                _SHOW_ETS = System.Convert.ToInt16(db.GetReaderValue(0, 18));
                _SHOW_DEBUG = System.Convert.ToInt16(db.GetReaderValue(0, 19));
                _ORDINFO_ID = db.IsReaderValue_DBNull(0, 20) ? null : (short?)System.Convert.ToInt16(db.GetReaderValue(0, 20));
                _USER_NAME = db.IsReaderValue_DBNull(0, 21) ? null : System.Convert.ToString(db.GetReaderValue(0, 21));
                _USER_CID = db.IsReaderValue_DBNull(0, 22) ? null : System.Convert.ToString(db.GetReaderValue(0, 22));
                _ZAHLWEISE_ID = db.IsReaderValue_DBNull(0, 23) ? null : (short?)System.Convert.ToInt16(db.GetReaderValue(0, 23));
                _VERSAND_ID = db.IsReaderValue_DBNull(0, 24) ? null : (short?)System.Convert.ToInt16(db.GetReaderValue(0, 24));
            }
            sqlParams = null;
        }
    }
}
