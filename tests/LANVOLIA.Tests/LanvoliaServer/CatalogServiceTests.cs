/*
 * Calls the CatalogService of the server started by ServerFixture, through the DataModule's proxy.
 * It covers which catalogues each user sees, assigning and excluding data suppliers, importing
 * suppliers, exporting a search tree from a node, and exporting and copying trade filter versions.
 * Service builds a proxy for a given user, admin by default. The server instance is shared by the
 * class, so changes such as a copied filter version persist for later tests.
 */
using System.Collections.Generic;
using System.Linq;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.DataModule.Services;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Request.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaServer
{
    /// <summary>The stand-in's CatalogService (Katalog, Einspeiser, DataCache, Searchtree, TradeFilter) through the DataModule's proxy.</summary>
    public class CatalogServiceTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Kept so each test can build proxies for different users.
        /// </summary>
        private readonly ServerFixture server;

        public CatalogServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Builds a new proxy on every call, logged in as the given user.
        /// </summary>
        private CatalogService Service(string user = "admin")
        {
            return UserServiceTests.Proxy<CatalogService>(server, CatalogService.Asmx, user);
        }

        [Fact]
        public void UsersSeeTheCataloguesOfTheirAddOn()
        {
            // Admin sees catalogues 101, 102 and 201; the editor account sees only 201.
            Assert.Equal(new short[] { 101, 102, 201 }, Service().GetKIDs().Value.Select(c => c.ID).ToArray());
            Assert.Equal(new short[] { 201 }, Service("editor").GetKIDs().Value.Select(c => c.ID).ToArray());
        }

        [Fact]
        public void CatalogueDataSuppliersAreReplacedAsAWhole()
        {
            CatalogService service = Service();
            // Supplier 102 goes into the assigned list with LID 0, and supplier 501 of licensee 10
            // into the excluded list.
            AssignEinspeiser filters = new AssignEinspeiser { LID = 0, ID = 102 }, own = new AssignEinspeiser { LID = 10, ID = 501 };
            // SetEinsps replaces both lists of catalogue 102 in one call.
            Assert.True(service.SetEinsps(102, new List<AssignEinspeiser> { filters }, new List<AssignEinspeiser> { own }).Value);
            // The two lists are read back separately, each holding only what was set.
            Assert.Equal(new[] { 102 }, service.GetEinspsAssigned(2, 102).Value.Select(a => a.ID).ToArray());
            Assert.Equal(new[] { 501 }, service.GetEinspsExclude(102).Value.Select(a => a.ID).ToArray());
            // The catalogue's lists pick their rows (with the licensee) out of every supplier.
            Assert.Contains(service.GetKIDEinsps(102).Value, a => a.ID == 501 && a.Licensee.ID == 10 && a.Licensee.Bez != null);
            // An unknown supplier refuses the whole change.
            Assert.NotEqual(EError.None, service.SetEinsps(102, new List<AssignEinspeiser> { new AssignEinspeiser { LID = 0, ID = 999 } }, null).Code);
            // After the refused change the earlier assignment is still in place.
            Assert.Equal(new[] { 102 }, service.GetEinspsAssigned(2, 102).Value.Select(a => a.ID).ToArray());
        }

        [Fact]
        public void ImportedSuppliersKeepTheirNumberOnce()
        {
            CatalogService service = Service();
            EinspeiserInfo imported = new EinspeiserInfo { LID = 20, ID = 777, Match = "IMP777", Alias = "Imported" };
            // ImportEinsp keeps the given ID 777 and stores 5150 as its HerNr.
            Assert.Equal(777, service.ImportEinsp(imported, 5150).Value);
            Assert.Equal(5150, service.GetEinspExtraData(20, 777).Value.HerNr);
            // Importing the same supplier a second time is refused with Duplicate.
            Assert.Equal(EError.Duplicate, service.ImportEinsp(imported, 5150).Code);
        }

        [Fact]
        public void SearchTreeExportStartsAtTheGivenNode()
        {
            // Starting at node 4 gives a tree whose only child is node 4, with its generic
            // articles 9 and 10 and, in language 4, the description "Filters".
            var export = Service().GetSearchTreeForExport(new GetSearchTreeForExportRequest { SearchTreeID = 1, SearchTreeNodeID = 4, LanguageID = 4 }).Value;
            Assert.Equal(new[] { 4 }, export.SearchTree.ChildNodes.Keys.ToArray());
            Assert.Equal(new[] { 9, 10 }, export.SearchTree.ChildNodes[4].GenericArticles.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("Filters", export.SearchTree.ChildNodes[4].Description);
        }

        [Fact]
        public void TradeFilterExportOfGenericArticlesNamesEachArticle()
        {
            // Filter 2, version 2, exported per supplier and generic article, has one row:
            // supplier 101 with article 7.
            var rows = Service().GetTradeFilterExport(new GetTradeFilterExportRequest { TradeFilterID = 2, VersionID = 2, FilterType = (int)EFilterType.DataSupplierGenericArticle }).Value.TradeFilterExportData;
            Assert.Equal(new[] { "101/7" }, rows.Select(r => r.DataSupplierID + "/" + r.GenericArticleNumber).ToArray());
            // Filter 1 has no version 3.
            Assert.NotEqual(EError.None, Service().GetTradeFilterExport(new GetTradeFilterExportRequest { TradeFilterID = 1, VersionID = 3, FilterType = (int)EFilterType.DataSupplier }).Code);
        }

        [Fact]
        public void CopyingATradeFilterVersionReplacesTheTarget()
        {
            CatalogService service = Service();
            // Export request for the copy target, version 1 of filter 2, reused to check both
            // copies.
            GetTradeFilterExportRequest target = new GetTradeFilterExportRequest { TradeFilterID = 2, VersionID = 1, FilterType = (int)EFilterType.DataSupplierGenericArticle };
            // With RestoreDefaultValues the copied rows get priority 1, and version 1 is then
            // listed for filter 2.
            Assert.True(service.CopyTradeFilter(new CopyTradeFilterRequest { SourceTradeFilterID = 1, SourceVersionID = 2, TargetTradeFilterID = 2, TargetVersionID = 1, RestoreDefaultValues = true }).Value.Success);
            Assert.Contains((short)1, service.GetTradeFilterVersions(new GetTradeFilterVersionsRequest { FilterID = 2 }).Value.FilterVersions.Select(v => v.ID));
            var rows = service.GetTradeFilterExport(target).Value.TradeFilterExportData;
            // The target holds exactly the source's three rows afterwards.
            Assert.Equal(new[] { "101/7", "101/8", "102/9" }, rows.Select(r => r.DataSupplierID + "/" + r.GenericArticleNumber).ToArray());
            Assert.All(rows, r => Assert.Equal(1, r.Prioritization));
            // Without the defaults the source's priorities come along; a version onto itself is refused.
            Assert.True(service.CopyTradeFilter(new CopyTradeFilterRequest { SourceTradeFilterID = 1, SourceVersionID = 2, TargetTradeFilterID = 2, TargetVersionID = 1 }).Value.Success);
            // Copying again without defaults brings over the source's priority 2 for article 9.
            Assert.Equal(2, service.GetTradeFilterExport(target).Value.TradeFilterExportData.Single(r => r.GenericArticleNumber == 9).Prioritization);
            // A copy whose source and target are the same version is refused.
            Assert.NotEqual(EError.None, service.CopyTradeFilter(new CopyTradeFilterRequest { SourceTradeFilterID = 2, SourceVersionID = 2, TargetTradeFilterID = 2, TargetVersionID = 2 }).Code);
        }
    }
}
