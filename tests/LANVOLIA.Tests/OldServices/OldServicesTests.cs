/*
 * Calls the tree, generic article, criteria, trade filter and export services through their client
 * proxies and checks the answers against the server's seed data. Every proxy comes from the shared
 * OldServiceFixture and carries its one logged-in session. Several tests delete the nodes, quick
 * starts, articles, keys, criteria and filters they create before they end. Binary export results
 * are turned into typed tables by Load, which needs the exact column types in order. The last test
 * shows that a session ID the server does not know brings a SOAP fault.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Services.Protocols;
using Xunit;
using ExportService = LANVOLIA.Program.Service.Export.Service;
using GenArtService = LANVOLIA.Program.Service.GenArt.Service;
using HandFltService = LANVOLIA.Program.Service.HandFlt.Service;
using KritService = LANVOLIA.Program.Service.Krit.Service;
using TreeService = LANVOLIA.Program.Service.Tree_Parts.Service;

namespace LANVOLIA.Tests.OldServices
{
    /// <summary>The five old services of the stand-in server, called through 002's proxies as the seed user (licensee 10, catalogue 101).</summary>
    public class OldServicesTests : IClassFixture<OldServiceFixture>
    {
        /// <summary>
        /// Seed values: the licensee of the logged-in user, the catalogue, and the language numbers
        /// for English (4) and German (1) passed to the services.
        /// </summary>
        private const decimal UserLid = 10, Kid = 101, En = 4, De = 1;
        private readonly OldServiceFixture server;

        public OldServicesTests(OldServiceFixture server)
        {
            this.server = server;
        }

        /// <summary>As Export.Add_ToTable reads a result: a BinaryFormatter stream of object[] rows added to a typed table.</summary>
        private static DataTable Load(byte[] file, params Type[] columns)
        {
            // Columns are named c0, c1 and so on and typed from the arguments in order; each
            // deserialized row must fit that count and those types, or Rows.Add throws.
            DataTable table = new DataTable();
            for (int i = 0; i < columns.Length; i++)
            {
                table.Columns.Add("c" + i, columns[i]);
            }
            // The stream holds one object array whose elements are themselves object arrays, one
            // per row.
            foreach (object[] data in (object[])new BinaryFormatter().Deserialize(new MemoryStream(file)))
            {
                table.Rows.Add(data);
            }
            return table;
        }

        [Fact]
        public void TreeNodesAreCreatedSortedCopiedAndDeleted()
        {
            TreeService trees = server.Open<TreeService>("tree_parts.asmx");
            trees.Init();
            // Single fails the test if tree 1 appears zero times or more than once in the list.
            DataRow tree = trees.Get_Trees(0, UserLid, Kid, De).Tables[0].Rows.Cast<DataRow>().Single(r => (decimal)r["treeid"] == 1);
            Assert.Equal(1m, (decimal)tree["is_assigned"]);
            // The nodes asked for with parent 0 in tree 1, German names in the order returned.
            Assert.Equal(new[] { "Bremsanlage", "Filters" }, trees.Get_Nodes(1, 0, UserLid, De).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]));

            // A third child under node 1 gets sort number 3, which Max_SortNr reports; the
            // alphabetic sort then places it between the two seeded children.
            trees.Create_Node(1, 1, UserLid, En, "Brake lines", false);
            Assert.Equal(3m, trees.Max_SortNr(1, 1));
            trees.Sort_Child_Node_ABC(1, 1, UserLid, En);
            Assert.Equal(new[] { "Brake discs", "Brake lines", "Brake pads" }, trees.Get_Nodes(1, 1, UserLid, En).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]));

            // The pads node (2) with its article and criteria pasted below the filters node (4).
            object[] krits = trees.Get_TreeRef_Krit_Small(1, 2, 0, 7, UserLid, En);
            // Two criteria rows for node 2 and article 7 are expected to go along with the pasted
            // node.
            Assert.Equal(2, krits.Length);
            // An empty string means nothing was refused; the last argument names tree 1 with node
            // 2 as the one node to copy.
            Assert.Equal("", trees.Paste_Nodes(UserLid, En, 1, 4, 1, new object[] { 1m, new object[] { 2m } }));
            // Single holds because node 4 had no children before the paste; the copy's new node
            // number is kept for the checks below.
            decimal copy = trees.Get_Nodes(1, 4, UserLid, En).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["node"]).Single();
            Assert.True(trees.Have_Krits(1, copy, 0, 7));
            // Each place article 7 hangs is written as parent;node and joined by |: the pads node
            // 2 under 1, and now the copy under 4.
            Assert.Equal("1;2|4;" + copy, trees.Search_GenArt(1, 0, 7));

            trees.Delete_Nodes(1, 4, new object[] { copy });
            Assert.False(trees.Have_Nodes(1, 4));
            Assert.Equal("1;2", trees.Search_GenArt(1, 0, 7));
            // Article 1001 hangs nowhere in tree 1, and for that the service answers null rather
            // than an empty string.
            Assert.Null(trees.Search_GenArt(1, 0, 1001));
        }

        [Fact]
        public void QuickStartNodesAreAddedSortedAndRemoved()
        {
            TreeService trees = server.Open<TreeService>("tree_parts.asmx");
            Assert.Equal(new[] { 2m, 3m }, trees.Get_LID_QS(UserLid, 1, En).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["qsid"]));
            // Creates quick start 2 of tree 1 named Filter parts; nodes 4 and 3 are then added to
            // it in that order.
            trees.Add_QS_Tree(1, 2, UserLid, En, "Filter parts", false);
            trees.Add_QS_Tree_Node(1, 2, 4);
            trees.Add_QS_Tree_Node(1, 2, 3);
            // Each pair is a node and its new sort number: node 3 gets 1 and node 4 gets 2, the
            // reverse of the order they were added.
            trees.Save_Sort_QS_Tree_Node(new object[] { new object[] { 4m, 2m }, new object[] { 3m, 1m } }, 1, 2);
            Assert.Equal(new[] { 3m, 4m }, trees.Get_QS_Tree_Nodes(2, 1, UserLid, En).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["node"]));
            Assert.Equal("Filter parts", trees.Get_QS_Tree(1, UserLid, En).Tables[0].Rows.Cast<DataRow>().Single(r => (decimal)r["qsid"] == 2)["bez"]);
            // Node 99 does not exist, and the service's error reaches the client as a
            // SoapException.
            Assert.Throws<SoapException>(() => trees.Add_QS_Tree_Node(1, 2, 99));

            trees.Delete_QS_Tree_Node(1, 2, 3);
            Assert.Equal(new[] { 4m }, trees.Get_QS_Tree_Nodes(2, 1, UserLid, En).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["node"]));
            trees.Delete_QS_Tree(1, 2);
            // After quick start 2 is deleted, only quick start 1 is left.
            Assert.Equal(new[] { 1m }, trees.Get_QS_Tree(1, UserLid, En).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["qsid"]));
        }

        [Fact]
        public void PastingNodesDeeperThanTheTreeAllowsIsRefusedByName()
        {
            // Tree 2 allows three levels; the brake system (two levels) below its level-2 node would make four.
            TreeService trees = server.Open<TreeService>("tree_parts.asmx");
            // Instead of an empty string, the refused node's name comes back, and Have_Nodes shows
            // nothing was inserted.
            Assert.Equal("Brake system", trees.Paste_Nodes(UserLid, En, 2, 2, 2, new object[] { 1m, new object[] { 1m } }));
            Assert.False(trees.Have_Nodes(2, 2));
        }

        [Fact]
        public void GenericArticlesAreFoundCreatedTranslatedAndDeleted()
        {
            GenArtService genArts = server.Open<GenArtService>("genart.asmx");
            // The pattern %filter yields articles 9 and 10, and the number range 7 to 8 yields 7
            // and 8, both in ascending order.
            Assert.Equal(new[] { 9m, 10m }, genArts.Search_AllGenArt_Bez(UserLid, En, "%filter", false).Tables["genarts"].Rows.Cast<DataRow>().Select(r => (decimal)r["genartnr"]));
            Assert.Equal(new[] { 7m, 8m }, genArts.Search_AllGenArt_Nr(UserLid, En, 7, 8, false).Tables["genarts"].Rows.Cast<DataRow>().Select(r => (decimal)r["genartnr"]));
            // Article 10 is on the licensee's no-export list.
            Assert.False((bool)genArts.Search_TreeGenArt_Nr(1, UserLid, En, false, 10, 10).Tables["genarts"].Rows[0]["must_exp"]);

            // The service returns the new article number, and every call below uses it.
            decimal nr = genArts.Create_GenArt(new LANVOLIA.Program.Service.GenArt.GenArt { LID = UserLid, Ass_LID = UserLid, Bez = "Clutch kit", NormBez = "Kit", PKW = true }, En);
            LANVOLIA.Program.Service.GenArt.GenArt info = genArts.Get_Info(UserLid, nr, UserLid, En);
            Assert.Equal("Clutch kit", info.Bez);
            Assert.True(info.PKW);
            // LID_Bez is expected to carry the seeded name of licensee 10, filled in by the
            // service.
            Assert.Equal("North Parts Group", info.LID_Bez);

            // The returned name is the German one just saved, matching the De passed as the last
            // argument.
            Assert.Equal("Kupplungssatz", genArts.Save_Trans(new[] { new object[] { De, "Kupplungssatz" } }, UserLid, nr, UserLid, De));
            DataRow german = genArts.Get_Bez_Trans(UserLid, nr, UserLid, En, En).Tables[0].Rows.Cast<DataRow>().Single(r => (decimal)r["sprnr"] == De);
            Assert.Equal("Kupplungssatz", german["bez"]);
            Assert.Equal(DBNull.Value, german["substspr"]);

            // Create_Syn returns the synonym number that Delete_Syn needs to remove it again.
            decimal syn = genArts.Create_Syn(UserLid, nr, "Clutch set", En);
            Assert.Equal("Clutch set", genArts.Get_Syn(UserLid, nr, En).Tables[0].Rows[0]["bez"]);
            genArts.Delete_Syn(UserLid, nr, syn);

            genArts.Delete(UserLid, nr);
            // Once the article is deleted, the number search finds no row and Get_Info faults
            // instead of returning an empty object.
            Assert.Empty(genArts.Search_AllGenArt_Nr(UserLid, En, nr, nr, false).Tables["genarts"].Rows);
            Assert.Throws<SoapException>(() => genArts.Get_Info(UserLid, nr, UserLid, En));
        }

        [Fact]
        public void CriteriaAndKeysAreFoundAndKeysCreatedSavedAndDeleted()
        {
            KritService krits = server.Open<KritService>("krit.asmx");
            // One call fills two tables: no criterion name matches %axle%, but keys H and V do.
            DataSet found = krits.Search_All_Bez("%axle%", UserLid, En);
            Assert.Empty(found.Tables["krits"].Rows);
            Assert.Equal(new[] { "H", "V" }, found.Tables["keys"].Rows.Cast<DataRow>().Select(r => (string)r["key"]));
            // Between 100 and 250 only criterion 200 is found, and Get_Info_Krit then reports
            // table number 10 for it.
            Assert.Equal(new[] { 200m }, krits.Search_Key_No(100, 250, UserLid, En).Tables["krits"].Rows.Cast<DataRow>().Select(r => (decimal)r["kritnr"]));
            Assert.Equal(10m, krits.Get_Info_Krit(0, 200, UserLid, En).TabNr);

            LANVOLIA.Program.Service.Krit.Keyvalue key = new LANVOLIA.Program.Service.Krit.Keyvalue { LID = 0, TabNr = 11, Typ = "N", Bez = "Inline filter" };
            // Table 11 holds two keys, so the created key is "3"; it is written back into key
            // before Save_KeyVal and Delete_KeyVal are called with that object.
            key.Key = krits.Create_KeyVal(key, En);
            Assert.Equal("3", key.Key);
            key.Bez = "In-line filter";
            krits.Save_KeyVal(key, En, false);
            Assert.Equal("In-line filter", krits.Get_Keys(0, 11, UserLid, En).Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["key"] == "3")["bez"]);
            krits.Delete_KeyVal(key);
            Assert.Equal(2, krits.Get_Keys(0, 11, UserLid, En).Tables[0].Rows.Count);

            // The copy is read back under 9999, the first argument, and keeps the name Width.
            decimal copy = krits.Copy_Krit(9999, 0, 100);
            Assert.Equal("Width", krits.Get_Info_Krit(9999, copy, UserLid, En).Bez);
            krits.Delete_Krit(9999, copy);
            Assert.Throws<SoapException>(() => krits.Get_Info_Krit(9999, copy, UserLid, En));
        }

        [Fact]
        public void TradeFilterModesAndPrioritiesReachItsExport()
        {
            HandFltService filters = server.Open<HandFltService>("handflt.asmx");
            // The returned filter number is looked up in the filter list for licensee 2 and
            // catalogue Kid.
            decimal fid = filters.Create_Flt(2, 101, "Test filter", null, 1, 1, 1, 0);
            Assert.Contains(fid, filters.Get_Flt(2, Kid, -1).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["fid"]));
            // Nothing processed yet: the export holds no rows.
            Assert.Equal(0, Load(filters.Get_Export(2, fid), typeof(short)).Rows.Count);

            filters.Set_Mode_Einsp(2, fid, 0, 0, 101);
            filters.Set_Prio_Einsp(2, fid, 2, 0, 101);
            filters.Set_Mode_GenArt(2, fid, 2, 0, 101, 0, 8);
            DataRow supplier = filters.Get_Flt_Einsp(2, fid).Tables[0].Rows.Cast<DataRow>().Single(r => (decimal)r["dlnr"] == 101);
            Assert.Equal(4m, supplier["mode_gen"]);
            Assert.Equal(2m, supplier["prio"]);

            // As DlgHandFltExp reads it: lid_genart, genartnr, genart_cdate, tm_main_pool_id, tm_product_id, lid_einsp, einspnr, einsp_cdate, tm_dspool_id, tm_datasupplier_id, kkz, modeid.
            DataTable flt = Load(filters.Get_Export(2, fid), typeof(short), typeof(int), typeof(DateTime), typeof(uint), typeof(uint), typeof(short), typeof(short), typeof(DateTime), typeof(uint), typeof(uint), typeof(string), typeof(short));
            // Column 1 is genartnr and column 11 is modeid, so each row prints as article:mode,
            // here article 7 with mode 0 and article 8 with mode 2.
            Assert.Equal(new[] { "7:0", "8:2" }, flt.Rows.Cast<DataRow>().Select(r => r[1] + ":" + r[11]));

            filters.Delete_Flt(0, fid);
            Assert.DoesNotContain(fid, filters.Get_All_Flt(0).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["fid"]));
        }

        [Fact]
        public void ExportTablesAreReadableAsTheExportReadsThem()
        {
            ExportService export = server.Open<ExportService>("export.asmx");
            export.Start();
            // 320: LID, GENARTNR, NORMBEZNR, BAUGRUNR, VERWNR, BEZNR, OKPKW, OKNKW, OKMOT, OKUNI, OKFZGUNAB, OKACHSE, DEL, normbez_lid, baugru_lid, verw_lid;
            // licensee 10 does not export article 10.
            DataTable t320 = Load(export.Get_320(10, 0), typeof(short), typeof(int), typeof(int), typeof(short), typeof(short), typeof(int), typeof(byte), typeof(byte),
                typeof(byte), typeof(byte), typeof(byte), typeof(byte), typeof(byte), typeof(short), typeof(short), typeof(short));
            // Rows come in article order, so row 0 is article 7, and its BEZNR in column 5 is used
            // to find its German name below.
            Assert.Equal(new[] { 7, 8, 9 }, t320.Rows.Cast<DataRow>().Select(r => (int)r[1]));
            // 030: BEZNR, SPRNR, BEZ, SUBSTSPR; the German name of article 7 by its text number.
            DataTable t030 = Load(export.Get_030_GenArt(0, 1, 10), typeof(int), typeof(short), typeof(string), typeof(short));
            // Picks the 030 row whose BEZNR equals article 7's and reads column 2, BEZ.
            Assert.Equal("Bremsbelagsatz", t030.Rows.Cast<DataRow>().Single(r => (int)r[0] == (int)t320.Rows[0][5])[2]);
            // 301: TREEID, NODE, PARENTNODE, SORTNR, BEZNR, HAVE_GA, LEVEL, CLID.
            DataTable t301 = Load(export.Get_301(1), typeof(short), typeof(int), typeof(int), typeof(byte), typeof(int), typeof(byte), typeof(byte), typeof(short));
            // Node 1 has DBNull as PARENTNODE, and node 2 has LEVEL 2 in column 6, stored as a
            // byte.
            Assert.Equal(DBNull.Value, t301.Rows.Cast<DataRow>().Single(r => (int)r[1] == 1)[2]);
            Assert.Equal((byte)2, t301.Rows.Cast<DataRow>().Single(r => (int)r[1] == 2)[6]);
            Assert.Equal(0m, export.Get_TreeID_LID(1));
            Assert.Equal(new[] { "D", "F", "GB" }, export.Get_LKZs().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["lkz"]));
            // Get_120 for 0 returns an empty row array, which Load turns into a table with no
            // rows.
            Assert.Equal(0, Load(export.Get_120(0), typeof(int)).Rows.Count);
        }

        [Fact]
        public void CallsWithoutAnOpenSessionAreRefused()
        {
            KritService krits = server.Open<KritService>("krit.asmx");
            // The header belongs to this proxy alone, so only its calls use the unknown session
            // ID.
            krits.ManagedSoapHeaderValue._SID = "no-such-session";
            Assert.Contains("Unauthorized", Assert.Throws<SoapException>(() => krits.Search_Tab_Bez("%")).Message);
        }
    }
}
