namespace MILATIA.Web.Sessions
{
    /// <summary>
    /// Creates session objects and a database object per call, all using one connection string.
    /// </summary>
    public class ManagedSessionManager
    {
        private string _dbConnectionString = "";

        public ManagedSessionManager(string ConnectionString)
        {
            _dbConnectionString = ConnectionString;
        }

        /// <summary>
        /// A new database object is returned on every call, with ManageConnection set.
        /// </summary>
        internal MILATIA.Data.MsOra.ORADB GetDb()
        {
            return new Data.MsOra.ORADB(_dbConnectionString) { ManageConnection = true };
        }

        /// <summary>
        /// The session returned is loaded; for an unknown id its Items.ID stays null.
        /// </summary>
        public ManagedSession GetSession(string SessionId)
        {
            ManagedSession tmpSesssion = new ManagedSession(SessionId, this);
            tmpSesssion.Load();
            return tmpSesssion;
        }


    }
}
