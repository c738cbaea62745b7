// Stands in for the product's server: UserService (Services/UserService.asmx), the user's calls
// beside the session: the internal parameters, error reports sent by the client, the client's
// statistic of its environment, and the mail of a user's login data (lost password). Reports,
// statistics and mails are kept in the store (ErrorReport, Statistic, Mail), nothing is sent.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Response.Intern;
using LANVOLIA.V2.Datatypes.Response.Intern.SendError;
using LanvoliaServer.Data;
using MILATIA.Enums;
using RequestLoginData = LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1;
using RequestStatistic = LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic.SetStatistic_V2;

namespace LanvoliaServer.Services
{
    public partial class UserService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "ErrorReport", "ID:int*", "IKndNr:int", "LfdNr:short", "ProgramVersion?", "Message?", "StackTrace?",
                "InnerMessage?", "InnerStackTrace?", "ScreenshotBytes:int", "Created:DateTime");
            StoreSchema.Table(ds, "Statistic", "ID:int*", "IKndNr:int", "LfdNr:short", "StatisticType:short", "IPAddress?", "Created:DateTime");
            StoreSchema.Table(ds, "StatisticValue", "StatisticID:int*", "KeyID:short*", "Value?");
            StoreSchema.Table(ds, "Mail", "ID:int*", "Receiver", "Sender?", "Subject?", "Body?", "Created:DateTime");
        }

        private static GetInternalParameterResponse DoGetInternalParameter(LANVOLIA.V2.Datatypes.Request.Intern.GetInternalParameterRequest request)
        {
            return new GetInternalParameterResponse
            {
                Parameter = Select("InternalParameter").ToDictionary(r => (string)r["Key"], r => new InternalParameter { Key = (string)r["Key"], Value = Text(r, "Value") }),
            };
        }

        private static SendErrorResponse_V1 DoSendError(LANVOLIA.V2.Datatypes.Request.Intern.SendError.SendErrorRequest_V1 request)
        {
            DataTable reports = Store.Table("ErrorReport");
            reports.Rows.Add(Store.NextId(reports, "ID"), Session.IKndNr, Session.LfdNr, Db(request.ProgramVersion), Db(request.ExceptionMessage),
                Db(request.ExceptionStackTrace), Db(request.InnerExceptionMessage), Db(request.InnerExceptionStackTrace),
                request.ProgramScreenshot == null ? 0 : request.ProgramScreenshot.Length, DateTime.Now);
            return new SendErrorResponse_V1 { Success = true };
        }

        /// <summary>Keeps the statistic; its number is the answer (as text, like SetStatistic_V2.StatisticID).</summary>
        private static string DoSetStatistic(RequestStatistic request)
        {
            DataTable statistics = Store.Table("Statistic");
            int id = Store.NextId(statistics, "ID");
            statistics.Rows.Add(id, Session.IKndNr, Session.LfdNr, request.StatisticType, Db(request.IPAddress), DateTime.Now);
            foreach (KeyValue_V2 value in request.KeyValues ?? new List<KeyValue_V2>())
            {
                Store.Table("StatisticValue").Rows.Add(id, value.KeyID, Db(value.Value));
            }
            return id.ToString();
        }

        /// <summary>
        /// Mails the user's login data to the user's e-mail address. Unknown user:
        /// LOGIN_USER_NOT_FOUND_1; a user without an address gets no mail (false).
        /// </summary>
        private static bool DoSendCustomerUserLoginData(RequestLoginData request)
        {
            DataRow user = Select("CustomerUser", "Username = " + Quote(request.Username)).FirstOrDefault();
            if (user == null)
            {
                Fail(EError.LOGIN_USER_NOT_FOUND_1, "unknown user " + request.Username);
            }
            string receiver = Text(user, "EMail");
            if (string.IsNullOrEmpty(receiver))
            {
                return false;
            }
            string body = (request.MailBody ?? "{0}\n{1}").Replace("{0}", (string)user["Username"]).Replace("{1}", (string)user["Password"]);
            DataTable mails = Store.Table("Mail");
            mails.Rows.Add(Store.NextId(mails, "ID"), receiver, Db(request.MailSender), Db(request.MailSubject), body, DateTime.Now);
            return true;
        }
    }
}
