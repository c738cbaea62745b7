/*
 * A database-backed web session made of three parts that share one session id and one
 * ManagedSessionManager. Items holds a single row read from web.pk_sess.read_session, Params holds
 * a serialized dictionary, and Logs writes log entries. Each part gets a fresh ORADB from the
 * manager and runs its stored procedure through ExecuteStoredProc. Load reads items and then
 * params, and Save writes params before calling update_session.
 */
namespace MILATIA.Web.Sessions
{
    public class ManagedSession
    {
        private ManagedSessionManager _sessionManager;
        private ManagedSessionParams _params;
        private ManagedSessionLogs _logs;
        private ManagedSessionItems _items;

        public ManagedSessionManager SessionManager
        {
            get { return _sessionManager; }
            set { _sessionManager = value; }
        }

        public ManagedSessionParams Params
        {
            get { return _params; }
            set { _params = value; }
        }

        public ManagedSessionLogs Logs
        {
            get { return _logs; }
            set { _logs = value; }
        }

        public ManagedSessionItems Items
        {
            get { return _items; }
            set { _items = value; }
        }

        private string _sessionId = "";
        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        /// <summary>
        /// The child objects receive a back-reference to this session and nothing is loaded here;
        /// ManagedSessionManager.GetSession calls Load afterwards.
        /// </summary>
        public ManagedSession(string SessionId, ManagedSessionManager SessionManager)
        {
            _sessionId = SessionId;
            _sessionManager = SessionManager;
            _logs = new ManagedSessionLogs(this);
            _items = new ManagedSessionItems(this);
            _params = new ManagedSessionParams(this);
        }

        public void Load()
        {
            _items.Load();
            _params.Load();
        }

        /// <summary>
        /// Only the parameter dictionary and the session id are sent to the database. i_shw and
        /// i_url are passed as empty strings, and no Items values are written back.
        /// </summary>
        public void Save()
        {
            _params.Save();
            MILATIA.Data.MsOra.ORADB db = SessionManager.GetDb();
            MILATIA.Data.MsOra.OracleParameterCollection sqlParams = null;
            sqlParams = new Data.MsOra.OracleParameterCollection();
            sqlParams.Add("i_id", MILATIA.Data.MsOra.ORADBType.Varchar, SessionId, MILATIA.Data.MsOra.Direction.Input);
            sqlParams.Add("i_shw", MILATIA.Data.MsOra.ORADBType.Varchar, "", MILATIA.Data.MsOra.Direction.Input);
            sqlParams.Add("i_url", MILATIA.Data.MsOra.ORADBType.Varchar, "", MILATIA.Data.MsOra.Direction.Input);
            ExecuteStoredProc(db, "web.pk_sess.update_session", sqlParams, false);
            sqlParams = null;
        }
        /// <summary>
        /// The parameter list is cleared before the new one is added, and the connection is opened
        /// only when it is closed. When o_cv is true, the results from the o_cv cursor land in
        /// reader 0, which callers walk with ReadReader(0). Any failure is rethrown as a generic
        /// Exception with the original as its inner exception.
        /// </summary>
        internal void ExecuteStoredProc(MILATIA.Data.MsOra.ORADB Db, string StoredPorcName, MILATIA.Data.MsOra.OracleParameterCollection oParams, bool o_cv)
        {
            try
            {
                Db.RemoveAllParameters();
                Db.AddParamaters(oParams);
                if (!Db.IsConnected)
                {
                    Db.OpenDB();
                }
                if (o_cv)
                {
                    Db.ExecuteStoredProc(0, StoredPorcName, "o_cv");
                }
                else
                {
                    Db.ExecuteStoredProc(StoredPorcName);
                }
            }
            catch (System.Exception exc)
            {
                throw new System.Exception("Error Executing Stored Procedure", exc);
            }
        }
    }
}
