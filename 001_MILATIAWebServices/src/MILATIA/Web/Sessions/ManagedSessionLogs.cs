/*
 * Writes a log entry tagged with the owning session's id through the stored procedure
 * web.pk_sess.insert_session_log, using a fresh connection from the session manager.
 */
namespace MILATIA.Web.Sessions
{
	public class ManagedSessionLogs
	{
		#region fields
		private ManagedSession _mSession;
		#endregion

		#region properties
		protected ManagedSession Session
		{
			get { return _mSession; }
			set { _mSession = value; }
		}
		#endregion

		#region constructors
		public ManagedSessionLogs( ManagedSession mSession )
		{
			this.Session = mSession;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Each call sends the host, application name, message and numeric log type as input
		/// parameters. Errors surface as the wrapped exception from
		/// ManagedSession.ExecuteStoredProc.
		/// </summary>
		public void SaveToLog( string Host, string AppName, string LogMessage, int LogTypeId )
		{
			MILATIA.Data.MsOra.ORADB db = this.Session.SessionManager.GetDb();
			MILATIA.Data.MsOra.OracleParameterCollection sqlParams = null;
			sqlParams = new MILATIA.Data.MsOra.OracleParameterCollection();
			sqlParams.Add( "i_session_id", MILATIA.Data.MsOra.ORADBType.Varchar, this.Session.SessionId, MILATIA.Data.MsOra.Direction.Input );
			sqlParams.Add( "i_host", MILATIA.Data.MsOra.ORADBType.Varchar, Host, MILATIA.Data.MsOra.Direction.Input );
			sqlParams.Add( "i_appname", MILATIA.Data.MsOra.ORADBType.Varchar, AppName, MILATIA.Data.MsOra.Direction.Input );
			sqlParams.Add( "i_logmessage", MILATIA.Data.MsOra.ORADBType.Varchar, LogMessage, MILATIA.Data.MsOra.Direction.Input );
			sqlParams.Add( "i_logtype_id", MILATIA.Data.MsOra.ORADBType.Int32, LogTypeId, MILATIA.Data.MsOra.Direction.Input );
			this.Session.ExecuteStoredProc( db, "web.pk_sess.insert_session_log", sqlParams, false );
			sqlParams = null;
		}
		#endregion

	}
}
