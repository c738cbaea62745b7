/*
 * A string-keyed bag of arbitrary values kept per session. The whole dictionary is stored as a
 * single serialized string: Load reads it through read_session_param and rebuilds the dictionary,
 * and Save serializes the dictionary and writes it through update_session_param. Changes made
 * through Add, Remove and Clear stay in memory until Save runs.
 */
namespace MILATIA.Web.Sessions
{
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Runtime.Serialization.Formatters.Binary;

    public class ManagedSessionParams
    {
        #region fields
        private ManagedSession _mSession;
        private Dictionary<string, object> _dic = new Dictionary<string, object>();
        /// <summary>
        /// A missing key returns null rather than throwing, so a stored null and an absent key look
        /// the same here; use ContainsKey to tell them apart.
        /// </summary>
        public object this[string Key]
        {
            get
            {
                if (this._dic.ContainsKey(Key))
                {
                    return this._dic[Key];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Inserts or overwrites, so a repeated key replaces the earlier value.
        /// </summary>
        public void Add(string Key, object Value)
        {
            if (!this._dic.ContainsKey(Key))
            {
                this._dic.Add(Key, Value);
            }
            else
            {
                this._dic[Key] = Value;
            }
        }
        /// <summary>
        /// Does nothing when the key is absent.
        /// </summary>
        public void Remove(string Key)
        {
            if (this._dic.ContainsKey(Key))
            {
                this._dic.Remove(Key);
            }
        }
        public bool ContainsKey(string Key)
        {
            return this._dic.ContainsKey(Key);
        }
        public void Clear()
        {
            this._dic.Clear();
        }
        #endregion

        #region properties
        protected ManagedSession Session
        {
            get { return _mSession; }
            set { _mSession = value; }
        }

        #endregion

        #region constructors
        public ManagedSessionParams(ManagedSession mSession)
        {
            Session = mSession;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Decodes column 1 of each returned row. If there is no row, the current dictionary is
        /// left as it is instead of being cleared.
        /// </summary>
        public void Load()
        {
            MILATIA.Data.MsOra.ORADB db = Session.SessionManager.GetDb();
            MILATIA.Data.MsOra.OracleParameterCollection sqlParams = null;
            sqlParams = new Data.MsOra.OracleParameterCollection();
            sqlParams.Add("i_session_id", MILATIA.Data.MsOra.ORADBType.Varchar, Session.SessionId, MILATIA.Data.MsOra.Direction.Input);
            Session.ExecuteStoredProc(db, "web.pk_sess.read_session_param", sqlParams, true);
            while (db.ReadReader(0))
            {
                // Each row replaces the whole dictionary, so the last row wins.
                this._dic = MILATIA.Serialize.BinarySerializer.DeserializeFromByteArray<Dictionary<string, object>>(MILATIA.Serialize.BinarySerializer.StringToByteArray(db.GetReaderValue_String(0, 1)));
            }
            // Guards against a deserialization result of null, so the indexer and Add always have
            // a dictionary to work on.
            if (this._dic == null)
            {
                this._dic = new Dictionary<string, object>();
            }

            sqlParams = null;
        }

        /// <summary>
        /// Every stored value must be something MILATIA.Serialize.BinarySerializer can serialize,
        /// because the whole dictionary is converted in a single call.
        /// </summary>
        public void Save()
        {
            MILATIA.Data.MsOra.ORADB db = Session.SessionManager.GetDb();
            MILATIA.Data.MsOra.OracleParameterCollection sqlParams = null;
            sqlParams = new MILATIA.Data.MsOra.OracleParameterCollection();
            sqlParams.Add("i_session_id", MILATIA.Data.MsOra.ORADBType.Varchar, Session.SessionId, MILATIA.Data.MsOra.Direction.Input);
            sqlParams.Add("i_paramstr", MILATIA.Data.MsOra.ORADBType.Varchar, MILATIA.Serialize.BinarySerializer.ByteArrayToString(MILATIA.Serialize.BinarySerializer.SerializeToByteArray(this._dic)), MILATIA.Data.MsOra.Direction.Input);
            Session.ExecuteStoredProc(db, "web.pk_sess.update_session_param", sqlParams, false);
            sqlParams = null;
        }

        #endregion
    }
}
