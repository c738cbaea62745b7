// Stands in for the product's server: the user service (Services/UserService.asmx): login data by
// mail, the session's statistics, the internal parameters and the error reports of the clients.
// The stand-in sends no mail: a mail goes into the store's Mail table. Login data and statistics
// answer with the plain success flag and statistic id, since their request and response classes
// share one XML type name.
using System;
using System.Collections.Generic;
using System.Data;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Request.Intern;
using LANVOLIA.V2.Datatypes.Request.Intern.SendError;
using LANVOLIA.V2.Datatypes.Response.Intern;
using LANVOLIA.V2.Datatypes.Response.Intern.SendError;
using LanvoliaServer.Data;
using MILATIA.Enums;
using LoginDataRequest = LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1;

namespace LanvoliaServer.Services
{
    public partial class UserService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "Mail", "ID:int*", "Created:DateTime", "Sender?", "Receiver", "Subject?", "Body?");
            StoreSchema.Table(ds, "Statistic", "StatisticID*", "KeyID:short*", "Created:DateTime", "IKndNr:int", "LfdNr:short", "StatisticType:short", "IPAddress?", "Value?");
            StoreSchema.Table(ds, "ErrorReport", "ID:int*", "Created:DateTime", "IKndNr:int?", "LfdNr:short?", "ProgramVersion?", "Message?", "StackTrace?",
                "InnerMessage?", "InnerStackTrace?", "ScreenshotBytes:int");
        }

        /// <summary>Mails the user his login data (to the e-mail address of his user entry).</summary>
        private static bool DoSendCustomerUserLoginData(LoginDataRequest request)
        {
            DataRow user = null;
            foreach (DataRow row in Store.Table("CustomerUser").Rows)
                if (string.Equals((string)row["Username"], request.Username ?? "", StringComparison.OrdinalIgnoreCase))
                    user = row;
            if (user == null)
                throw new ServiceError(EError.LOGIN_USER_NOT_FOUND_1, "unknown user " + request.Username);
            string receiver = Text(user, "EMail");
            if (string.IsNullOrEmpty(receiver))
                throw new ServiceError(EError.API_MAILSERVER_ERROR, "user " + request.Username + " has no e-mail address");

            string body = (request.MailBody ?? "{0}\n{1}")
                .Replace("{0}", (string)user["Username"]).Replace("{1}", (string)user["Password"]);
            DataTable mail = Store.Table("Mail");
            mail.Rows.Add(Store.NextId(mail, "ID"), DateTime.Now, Db(request.MailSender), receiver, Db(request.MailSubject), body);
            return true;
        }

        /// <summary>Keeps one statistic entry of the session's user: its key values under a new id.</summary>
        private static string DoSetStatistic(SetStatistic_V2 request)
        {
            string statisticID = Guid.NewGuid().ToString("N");
            DateTime now = DateTime.Now;
            foreach (KeyValue_V2 value in request.KeyValues ?? new List<KeyValue_V2>())
                Store.Table("Statistic").Rows.Add(statisticID, value.KeyID, now, Session.IKndNr, Session.LfdNr, request.StatisticType, Db(request.IPAddress), Db(value.Value));
            return statisticID;
        }

        private static GetInternalParameterResponse DoGetInternalParameter(GetInternalParameterRequest request)
        {
            Dictionary<string, InternalParameter> parameters = new Dictionary<string, InternalParameter>();
            foreach (DataRow row in Store.Table("InternalParameter").Rows)
                parameters[(string)row["Key"]] = new InternalParameter { Key = (string)row["Key"], Value = Text(row, "Value") };
            return new GetInternalParameterResponse { Parameter = parameters };
        }

        /// <summary>Files the error report of a client.</summary>
        private static SendErrorResponse_V1 DoSendError(SendErrorRequest_V1 request)
        {
            DataTable reports = Store.Table("ErrorReport");
            reports.Rows.Add(Store.NextId(reports, "ID"), DateTime.Now, Session.IKndNr, Session.LfdNr, Db(request.ProgramVersion), Db(request.ExceptionMessage),
                Db(request.ExceptionStackTrace), Db(request.InnerExceptionMessage), Db(request.InnerExceptionStackTrace),
                request.ProgramScreenshot == null ? 0 : request.ProgramScreenshot.Length);
            return new SendErrorResponse_V1 { Success = true };
        }
    }
}
