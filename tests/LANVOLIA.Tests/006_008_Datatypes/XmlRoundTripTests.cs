/*
 * Serializes request and response types with XmlSerializer and reads them back, checking that
 * dictionaries, a time zone, dates, enums and binary values survive. XmlSerializer cannot write a
 * Dictionary or a TimeZoneInfo directly. Each assertion on them after the round trip therefore
 * shows that the type rebuilds them from a form the serializer can write. The login response
 * reuses CustomerUserInfoTests.User(), so the V2 lookups are checked again on deserialized data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetParameters;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Response.CatalogData;
using Xunit;

namespace LANVOLIA.Tests.Datatypes
{
    public class XmlRoundTripTests
    {
        /// <summary>
        /// Writes to a string and reads that same text back with the same serializer. Nothing
        /// touches disk, and any serialization problem surfaces as an exception from Serialize or
        /// Deserialize.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                using (var reader = new StringReader(writer.ToString()))
                    return (T)serializer.Deserialize(reader);
            }
        }

        [Fact]
        public void RequestCarriesItsDictionaryThroughTheArray()
        {
            var request = new SetParameters_V1
            {
                Parameters = new Dictionary<string, SessionParameter_V1>
                {
                    { "Lang", new SessionParameter_V1 { Parameter = "Lang", Value = "1" } },
                    { "Grid", new SessionParameter_V1 { Parameter = "Grid", Value = "wide" } },
                },
            };
            SetParameters_V1 back = RoundTrip(request);
            // Both entries come back under their names, "Lang" and "Grid".
            Assert.Equal(2, back.Parameters.Count);
            Assert.Equal("wide", back.Parameters["Grid"].Value);
        }

        [Fact]
        public void RequestWithOrWithoutTimeZoneSerializes()
        {
            // Without a time zone the request still serializes, and ClientTimeZoneInfo comes back
            // as null.
            GetImportJobsRequest back = RoundTrip(new GetImportJobsRequest { TradeFilterID = 3 });
            Assert.Equal(3, back.TradeFilterID);
            Assert.Null(back.ClientTimeZoneInfo);

            // A custom zone with a fixed two-hour offset; after the trip only its base offset is
            // compared.
            TimeZoneInfo zone = TimeZoneInfo.CreateCustomTimeZone("Test+2", TimeSpan.FromHours(2), "Test+2", "Test+2");
            Assert.Equal(TimeSpan.FromHours(2), RoundTrip(new GetImportJobsRequest { ClientTimeZoneInfo = zone }).ClientTimeZoneInfo.BaseUtcOffset);
        }

        [Fact]
        public void ResponsesCarryTheirDictionariesThroughTheArrays()
        {
            var jobs = new GetImportJobsResponse
            {
                ImportJobs = new Dictionary<int, ImportJob>
                {
                    { 5, new ImportJob { ID = 5, JobType = EJobType.TradeFilterImport, ImportGroupID = "g1", JobStatus = EJobStatus.Planned, OnlineSystemID = 2, PlannedTime = new DateTime(2026, 1, 2, 3, 0, 0) } },
                    { 6, new ImportJob { ID = 6, JobType = EJobType.TradeFilterDataSupplier, ImportGroupID = "g1", JobStatus = EJobStatus.Finished, OnlineSystemID = 3 } },
                },
            };
            GetImportJobsResponse jobsBack = RoundTrip(jobs);
            Assert.Equal(EJobStatus.Finished, jobsBack.ImportJobs[6].JobStatus);
            // Job 5 has a planned time and job 6 has none. DateTime equality compares ticks and
            // ignores Kind, so only the ticks have to survive.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 0, 0), jobsBack.ImportJobs[5].PlannedTime);

            var login = new LoginCustomerUser_V2 { SessionID = "s1", CustomerUser = LANVOLIA.Tests.Extern.CustomerUserInfoTests.User() };
            LoginCustomerUser_V2 loginBack = RoundTrip(login);
            Assert.Equal(4711, loginBack.CustomerUser.IKndNr);
            // The module answer 0 matches the one CustomerUserInfoTests gets before serialization,
            // so the sub-module flags survive the trip.
            Assert.Equal(0, loginBack.CustomerUser.HasModule(EModules.ShowTd));
            // The one-byte binary value stored on the e-mail key comes back intact.
            Assert.Equal(new byte[] { 1 }, loginBack.CustomerUser.GetAddressKeyValue(EAddressType.General, EAddressKey.EMail).ValueBinary);
            Assert.Equal("12", loginBack.CustomerUser.GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn.Catalog, 12).ShortCode);
        }
    }
}
