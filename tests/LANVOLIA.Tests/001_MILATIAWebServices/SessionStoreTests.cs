using System.Data;
using MILATIA.Data.MsOra;
using MILATIA.Web.Sessions;
using OracleSession;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    /// <summary>
    /// The DB session store (web.pk_sess) against the Oracle stand-in.
    /// </summary>
    public class SessionStoreTests
    {
        [Fact]
        public void SessionIsReadItsParametersSavedAndReadBackAndItsLogWritten()
        {
            ORADB.ProviderName = typeof(OracleSessionFactory).AssemblyQualifiedName;
            // Creates the in-memory database under this name; the connection string below names
            // the same data source, so the manager sees the seeded row.
            DataSet db = SessionDatabase.Get("session-store-test");
            DataRow row = db.Tables["SESSIONS"].NewRow();
            // FLTNR is left unset, so it stays DBNull and reads back as null.
            row["ID"] = "S1"; row["USER_ID"] = 42m; row["IP"] = "127.0.0.1"; row["KATNR"] = 3; row["SPRACHNR"] = 1;
            row["CNT"] = 0; row["SHOW_TK"] = 1; row["SHOW_AW"] = 0; row["SHOW_INSP"] = 0; row["SHOW_TD"] = 0;
            row["SHOW_PREIS"] = 1; row["SHOW_ETS"] = 0; row["SHOW_DEBUG"] = 0; row["USER_NAME"] = "anna";
            db.Tables["SESSIONS"].Rows.Add(row);

            var manager = new ManagedSessionManager("Data Source=session-store-test");
            ManagedSession session = manager.GetSession("S1");
            Assert.Equal("S1", session.Items.ID);
            Assert.Equal((short)3, session.Items.KATNR);
            Assert.Null(session.Items.FLTNR);
            Assert.Equal("anna", session.Items.USER_NAME);

            // No parameters stored yet: the session starts with none.
            Assert.False(session.Params.ContainsKey("basket"));
            // An int array and non-ASCII text check that the stored parameter string round-trips
            // both kinds of value.
            session.Params.Add("basket", new[] { 1, 2, 3 });
            session.Params.Add("name", "Größe €");
            session.Save();
            session.Logs.SaveToLog("host", "app", "saved", 2);

            ManagedSession again = manager.GetSession("S1");
            Assert.Equal(new[] { 1, 2, 3 }, (int[])again.Params["basket"]);
            Assert.Equal("Größe €", again.Params["name"]);
            // Rows[0] is this test's entry, since SESSION_LOG starts empty for this data source.
            DataRow log = db.Tables["SESSION_LOG"].Rows[0];
            Assert.Equal(new object[] { "S1", "host", "app", "saved", 2 },
                new[] { log["SESSION_ID"], log["HOST"], log["APPNAME"], log["LOGMESSAGE"], log["LOGTYPE_ID"] });

            // An unknown id gives a session whose ID is null, not an exception.
            Assert.Null(manager.GetSession("unknown").Items.ID);
        }
    }
}
