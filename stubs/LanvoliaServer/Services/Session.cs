// Stands in for the product's server: the session service (Services/Session.asmx): login with user
// name and password, session check, logout and session parameters. The session id travels in the
// ManagedSoapHeader (_SID) of every call after the login.
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;
using MILATIA.Web.Services;

namespace LanvoliaServer.Services
{
    [WebService(Namespace = StandIn.Namespace)]
    public class Session : ManagedWebService
    {
        /// <summary>
        /// Opens a session. Unknown user: LOGIN_USER_NOT_FOUND_1; wrong password:
        /// LOGIN_PASSWORT_WRONG_1; user or trader switched off: GET_KUNDENNUMMER_MANDANT_DISABLED_1.
        /// </summary>
        [WebMethod, NoSession]
        public Result<LoginCustomerUser_V2> LoginCustomerUser(string username, string password, short? catalogID)
        {
            SessionInfo session;
            switch (Sessions.Login(username, password, catalogID, out session))
            {
                case LoginOutcome.Ok:
                    return new Result<LoginCustomerUser_V2>
                    {
                        Code = EError.None,
                        Value = new LoginCustomerUser_V2 { SessionID = session.SID, CustomerUser = CustomerUsers.Info(session, StandIn.BaseUrl) },
                    };
                case LoginOutcome.UserNotFound:
                    return StandIn.Error<LoginCustomerUser_V2>(EError.LOGIN_USER_NOT_FOUND_1, "unknown user " + username);
                case LoginOutcome.WrongPassword:
                    return StandIn.Error<LoginCustomerUser_V2>(EError.LOGIN_PASSWORT_WRONG_1, "wrong password");
                default:
                    return StandIn.Error<LoginCustomerUser_V2>(EError.GET_KUNDENNUMMER_MANDANT_DISABLED_1, "user switched off");
            }
        }

        /// <summary>Whether the session of the header is open (a closed one is no fault here).</summary>
        [WebMethod, NoSession, SoapHeader("_Header")]
        public Result<Check_V1> Check()
        {
            return new Result<Check_V1> { Value = new Check_V1 { Valid = Sessions.Find(StandIn.SID(_Header)) != null } };
        }

        /// <summary>Ends the session of the header; Success is false when it was not open.</summary>
        [WebMethod, NoSession, SoapHeader("_Header")]
        public Result<LogoutCustomerUser_V1> LogoutCustomerUser()
        {
            return new Result<LogoutCustomerUser_V1> { Value = new LogoutCustomerUser_V1 { Success = Sessions.Logout(StandIn.SID(_Header)) } };
        }

        /// <summary>Sets the session's parameters (a null value removes one).</summary>
        [WebMethod, SoapHeader("_Header")]
        public Result<SetParameters_V1> SetParameters(SessionParameter_V1[] parameters)
        {
            Sessions.SetParameters(Sessions.Current.SID, (parameters ?? new SessionParameter_V1[0])
                .Select(p => new KeyValuePair<string, string>(p.Parameter, p.Value)));
            return new Result<SetParameters_V1> { Value = new SetParameters_V1 { Success = true } };
        }
    }
}
