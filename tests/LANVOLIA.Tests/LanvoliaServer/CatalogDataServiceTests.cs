/*
 * Calls the CatalogDataService of the server started by ServerFixture, through the DataModule's
 * SOAP proxy logged in as admin. It covers online systems and their time slots, creating and
 * moving import jobs, revoking jobs, and trade references with duplicate online IDs. A new proxy
 * is built for each test, but the server instance is shared by the class, so jobs and references
 * one test creates stay for the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANVOLIA.DataModule.Services;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaServer
{
    /// <summary>The stand-in's CatalogDataService (trade references, online systems, import jobs) through the DataModule's proxy.</summary>
    public class CatalogDataServiceTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Proxy logged in with the admin account; created for each test through
        /// UserServiceTests.Proxy.
        /// </summary>
        private readonly CatalogDataService service;

        public CatalogDataServiceTests(ServerFixture server)
        {
            service = UserServiceTests.Proxy<CatalogDataService>(server, CatalogDataService.Asmx, "admin");
        }

        /// <summary>
        /// One placement of a job: online system, day and slot ID; PlannedTime takes the slot ID
        /// here, not a time.
        /// </summary>
        private static ImportJobOnlineSystemDefinition At(int system, DateTime day, int slot)
        {
            return new ImportJobOnlineSystemDefinition { OnlineSystemID = system, PlannedDate = day, PlannedTime = slot };
        }

        [Fact]
        public void EveryOnlineSystemOffersTimeSlots()
        {
            // The loading-time grid asks again until a slot comes back.
            var systems = service.GetTradeFilterOnlineSystems(new GetTradeFilterOnlineSystemsRequest { TradeFilterID = 1 }).Value.OnlineSystems;
            // Trade filter 1 has online systems 1 and 2; slot 2 of system 1 starts at minute 1080,
            // which is 18:00.
            Assert.Equal(new[] { 1, 2 }, systems.Keys.OrderBy(k => k).ToArray());
            Assert.All(systems.Values, s => Assert.NotEmpty(s.TimeSpans));
            Assert.Equal(18 * 60, systems[1].TimeSpans.Single(t => t.ID == 2).StartMinute);
        }

        [Fact]
        public void MovingAGroupToATakenSlotLeavesItWhereItWas()
        {
            // A week ahead, so the slots lie beyond any lead time before now.
            DateTime day = DateTime.Today.AddDays(7);
            // The upload returns the stored file name, which the job info then refers to.
            string file = service.UploadImportFile("filter.csv", 1, 2, new byte[] { 1 }).Value;
            var info = new List<ImportJobInfo> { new ImportJobInfo { FileName = file, JobType = EJobType.TradeFilterDataSupplier } };
            Assert.True(service.CreateImportJob(new CreateImportJobRequest { TradeFilterID = 1, ImportJobInfos = info, OnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition> { At(1, day, 1) } }).Value.Success);
            Assert.True(service.CreateImportJob(new CreateImportJobRequest { TradeFilterID = 1, ImportJobInfos = info, OnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition> { At(1, day, 2) } }).Value.Success);
            var jobs = service.GetImportJobs(new GetImportJobsRequest { TradeFilterID = 1 }).Value.ImportJobs.Values;
            // Slot 2 starts at 18:00, so the evening job is the one planned at the day plus 18
            // hours.
            ImportJob evening = jobs.Single(j => j.PlannedTime == day.AddHours(18));

            var moved = service.ChangeImportJobTime(new ChangeImportJobTimeRequest { ImportJobGroupID = evening.ImportGroupID, OnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition> { At(1, day, 1) } }).Value;
            // The target slot 1 is already taken by the first job, so the move reports online
            // system 1 as invalid.
            Assert.Equal(new[] { 1 }, moved.InvalidOnlineSystemIDs.ToArray());
            // The refused group keeps its 18:00 time.
            Assert.Equal(day.AddHours(18), service.GetImportJobs(new GetImportJobsRequest { TradeFilterID = 1 }).Value.ImportJobs[evening.ID].PlannedTime);
            // A slot of another online system is no slot of this one.
            Assert.NotEqual(EError.None, service.CreateImportJob(new CreateImportJobRequest { TradeFilterID = 1, ImportJobInfos = info, OnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition> { At(1, day, 3) } }).Code);
            // A file of another trade filter is refused.
            Assert.NotEqual(EError.None, service.CreateImportJob(new CreateImportJobRequest { TradeFilterID = 2, ImportJobInfos = info, OnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition> { At(1, day.AddDays(1), 1) } }).Code);
        }

        [Fact]
        public void AFinishedJobCannotBeRevoked()
        {
            // Job 1 is already finished on the server, so revoking leaves its status Finished.
            Assert.Equal(EJobStatus.Finished, service.RevokeImportJob(new RevokeImportJobRequest { ImportJobID = 1 }).Value.JobStatus);
        }

        [Fact]
        public void DuplicateOnlineIDsComeBackUnlessIgnored()
        {
            // Online ID 4712 is expected to belong already to reference 2 on the server.
            TradeReference reference = new TradeReference { TraderID = 2000, OnlineID = 4712, Description = "Second filter reference", DataReferenceType = EDataReferenceType.TradeFilter };
            var refused = service.SetTradeReference(new SetTradeReferenceRequest { TradeReference = reference }).Value;
            // Without the ignore flag the save is refused and returns the conflicting references;
            // the total stays at 2.
            Assert.Equal(new int?[] { 2 }, refused.DuplicateTradeReferenceOnlineIDs.Select(r => r.ID).ToArray());
            Assert.Equal(2, service.GetTradeReferences(new GetTradeReferencesRequest()).Value.TradeReferences.Count);

            // With IgnoreDuplicateOnlineID the reference is saved and its new ID comes back.
            int id = service.SetTradeReference(new SetTradeReferenceRequest { TradeReference = reference, IgnoreDuplicateOnlineID = true }).Value.TradeReferenceID;
            Assert.Equal("Second filter reference", service.GetTradeReferences(new GetTradeReferencesRequest()).Value.TradeReferences[id].Description);
        }
    }
}
