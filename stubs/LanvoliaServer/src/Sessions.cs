// Stands in for the product's server: the sessions. A login checks user name and password against
// the CustomerUser table and opens a row in Session; each call with that session id renews it;
// a session not used for SESSION_IDLE_MINUTES (config.xml) has ended; a logout ends it at once.
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LanvoliaServer.Data;

namespace LanvoliaServer
{
    /// <summary>
    /// Login picks the first CustomerUser whose name matches, ignoring case, and compares the
    /// password exactly. The user must be active, and its customer's trader must exist and not be
    /// deactivated. Login then adds a Session row with a fresh Guid id, using the trader's
    /// catalogue when none is given. Find renews LastAccess on each call; once a session has been
    /// idle longer than IdleMinutes, Find removes it together with its SessionParameter rows
    /// instead. Every store access runs under Store.Lock, and Current keeps the checked session in
    /// the request's HttpContext items.
    /// </summary>
    public enum LoginOutcome
    {
        Ok,
        UserNotFound,
        WrongPassword,
        Disabled,
    }

    /// <summary>The session a call runs in: who is logged in, for which catalogue.</summary>
    public class SessionInfo
    {
        public string SID { get; set; }
        public int IKndNr { get; set; }
        public short LfdNr { get; set; }
        public int TraderID { get; set; }
        public short? CatalogID { get; set; }
        public string Username { get; set; }
    }

    public static class Sessions
    {
        private const string ItemKey = "LanvoliaServer.Session";

        /// <summary>Minutes a session lives without a call; set at application start.</summary>
        public static int IdleMinutes = 60;

        /// <summary>The session of the running call (set by SessionCheckExtension).</summary>
        public static SessionInfo Current
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Items[ItemKey] as SessionInfo; }
            internal set { HttpContext.Current.Items[ItemKey] = value; }
        }

        public static LoginOutcome Login(string username, string password, short? catalogID, out SessionInfo session)
        {
            session = null;
            lock (Store.Lock)
            {
                DataRow user = null;
                foreach (DataRow row in Store.Table("CustomerUser").Rows)
                {
                    if (string.Equals((string)row["Username"], username ?? "", StringComparison.OrdinalIgnoreCase))
                    {
                        user = row;
                        break;
                    }
                }
                if (user == null)
                {
                    return LoginOutcome.UserNotFound;
                }
                if ((string)user["Password"] != (password ?? ""))
                {
                    return LoginOutcome.WrongPassword;
                }
                DataRow customer = Store.Table("Customer").Rows.Find(user["IKndNr"]);
                DataRow trader = customer == null ? null : Store.Table("Trader").Rows.Find(customer["TraderID"]);
                if (!(bool)user["Active"] || trader == null || (bool)trader["Deactivated"])
                {
                    return LoginOutcome.Disabled;
                }
                session = new SessionInfo
                {
                    SID = Guid.NewGuid().ToString("N"),
                    IKndNr = (int)user["IKndNr"],
                    LfdNr = (short)user["LfdNr"],
                    TraderID = (int)trader["TraderID"],
                    CatalogID = catalogID ?? (short)trader["CatalogID"],
                    Username = (string)user["Username"],
                };
                DateTime now = DateTime.Now;
                Store.Table("Session").Rows.Add(session.SID, session.IKndNr, session.LfdNr, (object)session.CatalogID ?? DBNull.Value, now, now);
                return LoginOutcome.Ok;
            }
        }

        /// <summary>The session with this id if it is still open (and renews it), else null.</summary>
        public static SessionInfo Find(string sid)
        {
            if (string.IsNullOrEmpty(sid))
            {
                return null;
            }
            lock (Store.Lock)
            {
                DataTable sessions = Store.Table("Session");
                DataRow row = sessions.Rows.Find(sid);
                if (row == null)
                {
                    return null;
                }
                DateTime now = DateTime.Now;
                if (now - (DateTime)row["LastAccess"] > TimeSpan.FromMinutes(IdleMinutes))
                {
                    Remove(sid);
                    return null;
                }
                row["LastAccess"] = now;
                DataRow user = Store.Table("CustomerUser").Rows.Find(new object[] { row["IKndNr"], row["LfdNr"] });
                DataRow customer = Store.Table("Customer").Rows.Find(row["IKndNr"]);
                return new SessionInfo
                {
                    SID = sid,
                    IKndNr = (int)row["IKndNr"],
                    LfdNr = (short)row["LfdNr"],
                    TraderID = customer == null ? 0 : (int)customer["TraderID"],
                    CatalogID = row["CatalogID"] == DBNull.Value ? (short?)null : (short)row["CatalogID"],
                    Username = user == null ? null : (string)user["Username"],
                };
            }
        }

        /// <summary>Ends the session; false when it was not open.</summary>
        public static bool Logout(string sid)
        {
            lock (Store.Lock)
            {
                return Remove(sid);
            }
        }

        private static bool Remove(string sid)
        {
            DataTable sessions = Store.Table("Session");
            DataRow row = sid == null ? null : sessions.Rows.Find(sid);
            if (row == null)
            {
                return false;
            }
            sessions.Rows.Remove(row);
            DataTable parameters = Store.Table("SessionParameter");
            foreach (DataRow p in parameters.Select("SID = '" + sid.Replace("'", "''") + "'"))
            {
                parameters.Rows.Remove(p);
            }
            return true;
        }

        /// <summary>Sets the session's parameters (a null value removes one).</summary>
        public static void SetParameters(string sid, IEnumerable<KeyValuePair<string, string>> values)
        {
            lock (Store.Lock)
            {
                DataTable parameters = Store.Table("SessionParameter");
                foreach (KeyValuePair<string, string> value in values)
                {
                    DataRow row = parameters.Rows.Find(new object[] { sid, value.Key });
                    if (value.Value == null)
                    {
                        if (row != null)
                        {
                            parameters.Rows.Remove(row);
                        }
                    }
                    else if (row == null)
                    {
                        parameters.Rows.Add(sid, value.Key, value.Value);
                    }
                    else
                    {
                        row["Value"] = value.Value;
                    }
                }
            }
        }

        /// <summary>A parameter of the session, or null.</summary>
        public static string GetParameter(string sid, string name)
        {
            lock (Store.Lock)
            {
                DataRow row = Store.Table("SessionParameter").Rows.Find(new object[] { sid, name });
                return row == null || row["Value"] == DBNull.Value ? null : (string)row["Value"];
            }
        }
    }
}
