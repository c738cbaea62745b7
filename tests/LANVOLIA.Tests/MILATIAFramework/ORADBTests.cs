/*
 * Runs ORADB against an in-process Oracle session provider, chosen through the static
 * ProviderName, with ManageConnection on. Both tests check that the connection ends up closed.
 * That holds after a procedure without a cursor returns, after a cursor has been read to its end,
 * and after a procedure fails.
 */
using System;
using MILATIA.Data.MsOra;
using OracleSession;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    /// <summary>
    /// ORADB over the ADO.NET provider named by ProviderName: here the Oracle session stand-in.
    /// </summary>
    public class ORADBTests
    {
        private static ORADB Open()
        {
            // ProviderName is static, so it holds for every ORADB created afterwards in the test
            // run.
            ORADB.ProviderName = typeof(OracleSessionFactory).AssemblyQualifiedName;
            var db = new ORADB("Data Source=oradb-test") { ManageConnection = true };
            db.OpenDB();
            return db;
        }

        [Fact]
        public void ProcedureWritesAndCursorReadsBackThenTheConnectionCloses()
        {
            ORADB db = Open();
            var p = new OracleParameterCollection();
            p.Add("i_session_id", ORADBType.Varchar, "S9", Direction.Input);
            p.Add("i_paramstr", ORADBType.Varchar, "stored", Direction.Input);
            // The parameters stay on the db until RemoveAllParameters clears them.
            db.AddParamaters(p);
            db.ExecuteStoredProc("web.pk_sess.update_session_param");
            // With ManageConnection on, the connection closes once a procedure without a cursor
            // returns.
            Assert.False(db.IsConnected);

            db.RemoveAllParameters();
            p = new OracleParameterCollection();
            p.Add("i_session_id", ORADBType.Varchar, "S9", Direction.Input);
            db.AddParamaters(p);
            // The connection has to be opened again before the next procedure.
            db.OpenDB();
            // Reader slot 0 receives the cursor that the procedure returns in o_cv.
            db.ExecuteStoredProc(0, "web.pk_sess.read_session_param", "o_cv");
            Assert.True(db.ReadReader(0));
            // Column 1 holds the string written above, and column 0 is not null.
            Assert.Equal("stored", db.GetReaderValue_String(0, 1));
            Assert.False(db.IsReaderValue_DBNull(0, 0));
            Assert.False(db.ReadReader(0));
            // Reading past the last row closes the connection.
            Assert.False(db.IsConnected);
        }

        [Fact]
        public void FailingProcedureLeavesNoOpenConnection()
        {
            ORADB db = Open();
            Assert.ThrowsAny<Exception>(() => db.ExecuteStoredProc(0, "web.pk_sess.no_such_proc", "o_cv"));
            Assert.False(db.IsConnected);
        }
    }
}
