// Stands in for the product's server: the search tree service (old/tree_parts.asmx). Trees hold
// nodes (Parent 0 = the tree's root), nodes hold generic articles, an article under a node holds
// criteria with values; beside them a tree has quick starts and groups of nodes. Names are kept
// per language (Translation kinds TREE, NODE, QS, QSINFO, GROUP).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using LanvoliaServer.Data;
using MILATIA.Web.Services;
using static LanvoliaServer.Services.Old.OldData;

namespace LanvoliaServer.Services.Old
{
    [WebService(Namespace = StandIn.Namespace)]
    public class Tree_Parts : ManagedWebService
    {
        /// <summary>Opens the service for the session (the session check has let the call in).</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Init()
        {
        }

        private static string NodeKey(object tree, object node) { return Store.Key(tree, node); }

        private static DataRow TreeRow(decimal tree)
        {
            return Store.Table("Tree").Rows.Find((short)tree);
        }

        private static DataRow[] Children(decimal tree, decimal node)
        {
            return Store.Table("TreeNode").Select("TreeID = " + tree + " AND [Parent] = " + node, "SortNr, Node");
        }

        private static DataRow[] GenArts(decimal tree, decimal node)
        {
            return Store.Table("TreeNodeGenArt").Select("TreeID = " + tree + " AND Node = " + node, "SortNr, GenArtNr");
        }

        private static DataRow[] Krits(decimal tree, decimal node, decimal gaLid, decimal gaNr)
        {
            return Store.Table("TreeNodeCriterion").Select("TreeID = " + tree + " AND Node = " + node + " AND GenArtLID = " + gaLid + " AND GenArtNr = " + gaNr, "KritNr, KritVal");
        }

        private static string GenArtBez(object lid, object nr, decimal sprache)
        {
            DataRow ga = Store.Table("GenArt").Rows.Find(new object[] { Convert.ToInt16(lid), Convert.ToInt32(nr) });
            return Text("GENART", Store.Key(lid, nr), sprache, ga == null ? "" : (string)ga["Bez"]);
        }

        private static string TreeBez(DataRow tree, decimal sprache)
        {
            return Text("TREE", Convert.ToString(tree["TreeID"]), sprache, (string)tree["Bez"]);
        }

        private static decimal MaxSort(decimal tree, decimal node)
        {
            decimal max = 0;
            foreach (DataRow r in Children(tree, node).Concat(GenArts(tree, node)))
            {
                max = Math.Max(max, D(r["SortNr"]));
            }
            return max;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Trees(decimal lid, decimal userLid, decimal kid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("trees", "treeid", "typeid", "sort_abc", "upd_type", "have_nodes", "bez$", "is_assigned", "max_sortnr", "has_graphical_child_nodes",
                    "export", "ga_node_combi_allowed", "graphical_child_nodes_allowed", "max_genarts", "max_groups", "max_level", "max_nodes", "exp_beznr");
                foreach (DataRow t in Store.Table("Tree").Select("LID = " + lid, "TreeID"))
                {
                    short id = (short)t["TreeID"];
                    bool assigned = Store.Table("CatalogTree").Rows.Find(new object[] { (short)kid, id }) != null;
                    Row(ds.Tables[0], id, t["TypeID"], t["SortABC"], t["UpdType"], Children(id, 0).Length > 0, TreeBez(t, sprache), assigned, MaxSort(id, 0),
                        t["HasGraphicalChildNodes"], t["Export"], t["GANodeCombiAllowed"], t["GraphicalChildNodesAllowed"],
                        Limit(t["MaxGenArts"]), Limit(t["MaxGroups"]), Limit(t["MaxLevel"]), Limit(t["MaxNodes"]), IsNull(t["ExpBezNr"]) ? 0 : t["ExpBezNr"]);
                }
                return ds;
            }
        }

        /// <summary>A tree's limit; without one, the largest the client's Int16 takes.</summary>
        private static object Limit(object value) { return IsNull(value) ? short.MaxValue : value; }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Nodes(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("nodes", "node", "upd_type", "have_nodes", "have_genarts", "bez$", "max_sortnr", "has_graphical_child_nodes");
                foreach (DataRow n in Children(tree, node))
                {
                    int id = (int)n["Node"];
                    Row(ds.Tables[0], id, n["UpdType"], Children(tree, id).Length > 0, GenArts(tree, id).Length > 0,
                        Text("NODE", NodeKey(tree, id), sprache, (string)n["Bez"]), MaxSort(tree, id), n["HasGraphicalChildNodes"]);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_TreeRef(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("treeref", "genart_lid", "genartnr", "upd_type", "have_krits", "bez$", "ass_lid");
                foreach (DataRow g in GenArts(tree, node))
                {
                    DataRow ga = Store.Table("GenArt").Rows.Find(new object[] { g["GenArtLID"], g["GenArtNr"] });
                    Row(ds.Tables[0], g["GenArtLID"], g["GenArtNr"], g["UpdType"], Krits(tree, node, D(g["GenArtLID"]), D(g["GenArtNr"])).Length > 0,
                        GenArtBez(g["GenArtLID"], g["GenArtNr"], sprache), ga == null ? g["GenArtLID"] : ga["AssLID"]);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("treerefkrit", "krit_lid", "kritnr", "kritval$", "upd_type", "bez_krit$", "bez_key$");
                foreach (DataRow k in Krits(tree, parent, gaLid, gaNr))
                {
                    DataRow krit = Store.Table("Criterion").Rows.Find(new object[] { k["KritLID"], k["KritNr"] });
                    string bezKrit = krit == null ? "" : Text("KRIT", Store.Key(k["KritLID"], k["KritNr"]), sprache, (string)krit["Bez"]);
                    string bezKey = (string)k["KritVal"];
                    if (krit != null && !IsNull(krit["TabNr"]))
                    {
                        DataRow key = Store.Table("KeyValue").Rows.Find(new object[] { krit["TabLID"], krit["TabNr"], k["KritVal"] });
                        if (key != null)
                        {
                            bezKey = Text("KEYVAL", Store.Key(krit["TabLID"], krit["TabNr"], k["KritVal"]), sprache, (string)key["Bez"]);
                        }
                    }
                    Row(ds.Tables[0], k["KritLID"], k["KritNr"], k["KritVal"], k["UpdType"], bezKrit, bezKey);
                }
                return ds;
            }
        }

        /// <summary>The articles under a node as {lid, genartnr}; null when there are none.</summary>
        [WebMethod, SoapHeader("_Header")]
        public object[] Get_TreeRef_Small(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                object[] rows = GenArts(tree, node).Select(g => (object)new object[] { D(g["GenArtLID"]), D(g["GenArtNr"]) }).ToArray();
                return rows.Length == 0 ? null : rows;
            }
        }

        /// <summary>The criteria of an article under a node as {lid, kritnr, kritval}; null when there are none.</summary>
        [WebMethod, SoapHeader("_Header")]
        public object[] Get_TreeRef_Krit_Small(decimal tree, decimal parent, decimal gaLid, decimal gaNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                object[] rows = Krits(tree, parent, gaLid, gaNr).Select(k => (object)new object[] { D(k["KritLID"]), D(k["KritNr"]), (string)k["KritVal"] }).ToArray();
                return rows.Length == 0 ? null : rows;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_UpdTypes(decimal sprNrApp)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("updtypes", "typeid", "bez$");
                foreach (DataRow r in Store.Table("UpdateType").Select("", "UpdType"))
                {
                    Row(ds.Tables[0], r["UpdType"], Text("UPDTYPE", Convert.ToString(r["UpdType"]), sprNrApp, (string)r["Bez"]));
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_TreeTypes(decimal sprNrApp)
        {
            lock (Store.Lock)
            {
                // A type allows graphical child nodes when a tree of it does.
                DataSet ds = Set("treetypes", "typeid", "bez$", "graphical_child_nodes_allowed");
                foreach (DataRow r in Store.Table("TreeType").Select("", "TypeID"))
                {
                    Row(ds.Tables[0], r["TypeID"], Text("TREETYPE", Convert.ToString(r["TypeID"]), sprNrApp, (string)r["Bez"]),
                        Store.Table("Tree").Select("TypeID = " + r["TypeID"] + " AND GraphicalChildNodesAllowed = true").Length > 0);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Get_Tree_Bez(decimal lid, decimal treeId, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataRow t = TreeRow(treeId);
                return t == null ? "" : TreeBez(t, sprache);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public bool Have_Nodes(decimal tree, decimal node)
        {
            lock (Store.Lock) { return Children(tree, node).Length > 0; }
        }

        [WebMethod, SoapHeader("_Header")]
        public bool Have_GenArts(decimal tree, decimal node)
        {
            lock (Store.Lock) { return GenArts(tree, node).Length > 0; }
        }

        [WebMethod, SoapHeader("_Header")]
        public bool Have_Krits(decimal tree, decimal parent, decimal gaLid, decimal gaNr)
        {
            lock (Store.Lock) { return Krits(tree, parent, gaLid, gaNr).Length > 0; }
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Max_SortNr(decimal tree, decimal node)
        {
            lock (Store.Lock) { return MaxSort(tree, node); }
        }

        private static short NewTree(decimal type, decimal lid, string bez, bool sortAbc, bool graphical, DataRow like)
        {
            DataTable trees = Store.Table("Tree");
            short id = (short)Store.NextId(trees, "TreeID");
            DataRow t = trees.NewRow();
            if (like != null)
            {
                t.ItemArray = like.ItemArray;
            }
            t["TreeID"] = id;
            t["LID"] = (short)lid;
            t["TypeID"] = (short)type;
            t["Bez"] = bez ?? "";
            t["SortABC"] = sortAbc;
            t["UpdType"] = 1;
            if (like == null)
            {
                t["HasGraphicalChildNodes"] = graphical;
                t["GraphicalChildNodesAllowed"] = graphical;
                // The server sets the link limit: a new tree takes the one its type's trees carry.
                t["AllowedNumberOfLinks"] = Where("Tree", "TypeID", (short)type).Select(r => r["AllowedNumberOfLinks"]).FirstOrDefault() ?? t["AllowedNumberOfLinks"];
            }
            trees.Rows.Add(t);
            return id;
        }

        [WebMethod, SoapHeader("_Header")]
        public void Create_Tree(decimal type, decimal userLid, decimal sprache, string bez, bool sortAbc, bool hasGraphicalChildNodes)
        {
            lock (Store.Lock)
            {
                short id = NewTree(type, userLid, bez, sortAbc, hasGraphicalChildNodes, null);
                Store.SetText("TREE", id.ToString(), (short)sprache, bez);
            }
        }

        /// <summary>Copies a tree with its nodes, articles and criteria for the user's licensee; returns the new id.</summary>
        [WebMethod, SoapHeader("_Header")]
        public decimal Copy_Tree(decimal tree, decimal userLid, decimal sprache, string bez, bool sortAbc)
        {
            lock (Store.Lock)
            {
                DataRow source = TreeRow(tree);
                if (source == null)
                {
                    throw new SoapException("no tree " + tree, SoapException.ClientFaultCode);
                }
                short id = NewTree(D(source["TypeID"]), userLid, bez, sortAbc, false, source);
                Store.SetText("TREE", id.ToString(), (short)sprache, bez);
                CopyNodes(tree, 0, id, 0, Children(tree, 0).Select(n => (int)n["Node"]), false);
                return id;
            }
        }

        /// <summary>Copies nodes (with all below them) under another node; returns the new node ids.</summary>
        private static List<int> CopyNodes(decimal fromTree, int fromParent, decimal toTree, int toParent, IEnumerable<int> nodes, bool append)
        {
            List<int> created = new List<int>();
            DataTable table = Store.Table("TreeNode");
            short sort = (short)(append ? MaxSort(toTree, toParent) : 0);
            foreach (int node in nodes.ToList())
            {
                DataRow n = table.Rows.Find(new object[] { (short)fromTree, node });
                if (n == null)
                {
                    continue;
                }
                // The children are taken before the copy, so a node pasted below itself is copied once.
                List<int> children = Children(fromTree, node).Select(c => (int)c["Node"]).ToList();
                int id = table.Select("TreeID = " + toTree).Select(r => (int)r["Node"]).DefaultIfEmpty(0).Max() + 1;
                DataRow copy = table.NewRow();
                copy.ItemArray = n.ItemArray;
                copy["TreeID"] = (short)toTree;
                copy["Node"] = id;
                copy["Parent"] = toParent;
                copy["SortNr"] = append ? ++sort : n["SortNr"];
                table.Rows.Add(copy);
                CopyTexts("NODE", NodeKey(fromTree, node), NodeKey(toTree, id));
                foreach (DataRow g in GenArts(fromTree, node))
                {
                    DataRow gc = Store.Table("TreeNodeGenArt").NewRow();
                    gc.ItemArray = g.ItemArray;
                    gc["TreeID"] = (short)toTree;
                    gc["Node"] = id;
                    Store.Table("TreeNodeGenArt").Rows.Add(gc);
                    foreach (DataRow k in Krits(fromTree, node, D(g["GenArtLID"]), D(g["GenArtNr"])))
                    {
                        DataRow kc = Store.Table("TreeNodeCriterion").NewRow();
                        kc.ItemArray = k.ItemArray;
                        kc["TreeID"] = (short)toTree;
                        kc["Node"] = id;
                        Store.Table("TreeNodeCriterion").Rows.Add(kc);
                    }
                }
                created.Add(id);
                CopyNodes(fromTree, node, toTree, id, children, false);
            }
            return created;
        }

        [WebMethod, SoapHeader("_Header")]
        public void Create_Node(decimal tree, decimal parentNode, decimal userLid, decimal sprache, string bez, bool hasGraphicalChildNodes)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("TreeNode");
                int id = table.Select("TreeID = " + tree).Select(r => (int)r["Node"]).DefaultIfEmpty(0).Max() + 1;
                table.Rows.Add((short)tree, id, (int)parentNode, bez ?? "", (short)(MaxSort(tree, parentNode) + 1), 1, hasGraphicalChildNodes);
                Store.SetText("NODE", NodeKey(tree, id), (short)sprache, bez);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Trees(object[] treeIds)
        {
            lock (Store.Lock)
            {
                foreach (object o in treeIds ?? new object[0])
                {
                    decimal tree = D(o);
                    // The names go with the tree, or a later tree that gets its id would show them.
                    foreach (DataRow n in Store.Table("TreeNode").Select("TreeID = " + tree))
                    {
                        DeleteTexts("NODE", NodeKey(tree, n["Node"]));
                    }
                    foreach (DataRow q in Store.Table("TreeQS").Select("TreeID = " + tree))
                    {
                        Delete_QS_Tree(tree, D(q["QSID"]));
                    }
                    foreach (DataRow g in Store.Table("TreeGroup").Select("TreeID = " + tree))
                    {
                        Delete_Tree_Group(tree, D(g["GrpID"]));
                    }
                    foreach (string table in new[] { "TreeNode", "TreeNodeGenArt", "TreeNodeCriterion", "TreeQS", "TreeQSNode", "TreeGroup", "TreeGroupNode", "CatalogTree" })
                    {
                        Delete(Store.Table(table).Select("TreeID = " + tree));
                    }
                    DataRow t = TreeRow(tree);
                    if (t != null)
                    {
                        Delete(new[] { t });
                    }
                    DeleteTexts("TREE", Convert.ToString(tree));
                }
            }
        }

        private static void DeleteNode(decimal tree, int node)
        {
            foreach (DataRow c in Children(tree, node))
            {
                DeleteNode(tree, (int)c["Node"]);
            }
            string where = "TreeID = " + tree + " AND Node = " + node;
            Delete(Store.Table("TreeNodeCriterion").Select(where));
            Delete(Store.Table("TreeNodeGenArt").Select(where));
            Delete(Store.Table("TreeQSNode").Select(where));
            Delete(Store.Table("TreeGroupNode").Select(where));
            Delete(Store.Table("TreeNode").Select(where));
            DeleteTexts("NODE", NodeKey(tree, node));
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Nodes(decimal tree, decimal parent, object[] nodeIds)
        {
            lock (Store.Lock)
            {
                foreach (object o in nodeIds ?? new object[0])
                {
                    DeleteNode(tree, Convert.ToInt32(o));
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_TreeRef(decimal tree, decimal parent, object[] genArts)
        {
            lock (Store.Lock)
            {
                foreach (object[] g in Entries(genArts))
                {
                    string where = "TreeID = " + tree + " AND Node = " + parent + " AND GenArtLID = " + D(g[0]) + " AND GenArtNr = " + D(g[1]);
                    Delete(Store.Table("TreeNodeCriterion").Select(where));
                    Delete(Store.Table("TreeNodeGenArt").Select(where));
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, object[] krits)
        {
            lock (Store.Lock)
            {
                foreach (object[] k in Entries(krits))
                {
                    DataRow row = Store.Table("TreeNodeCriterion").Rows.Find(new object[] { (short)tree, (int)parent, (short)gaLid, (int)gaNr, Convert.ToInt16(k[0]), Convert.ToInt16(k[1]), Convert.ToString(k[2]) });
                    if (row != null)
                    {
                        Delete(new[] { row });
                    }
                }
            }
        }

        private static int Depth(decimal tree, int node)
        {
            int depth = 0;
            while (node != 0)
            {
                DataRow n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, node });
                if (n == null)
                {
                    break;
                }
                node = (int)n["Parent"];
                depth++;
            }
            return depth;
        }

        private static int Height(decimal tree, int node)
        {
            return 1 + Children(tree, node).Select(c => Height(tree, (int)c["Node"])).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// Pastes copied nodes {source tree, node ids} with all below them under a node. Nodes that
        /// would go deeper than the tree allows are left out; the answer names them ("" = all pasted).
        /// </summary>
        [WebMethod, SoapHeader("_Header")]
        public string Paste_Nodes(decimal userLid, decimal sprache, decimal tree, decimal node, int level, object[] entries)
        {
            lock (Store.Lock)
            {
                if (entries == null || entries.Length < 2)
                {
                    return "";
                }
                decimal source = D(entries[0]);
                DataRow target = TreeRow(tree);
                int maxLevel = target == null || IsNull(target["MaxLevel"]) ? int.MaxValue : Convert.ToInt32(target["MaxLevel"]);
                List<string> refused = new List<string>();
                List<int> paste = new List<int>();
                foreach (object o in (object[])entries[1] ?? new object[0])
                {
                    int n = Convert.ToInt32(o);
                    if (Depth(tree, (int)node) + Height(source, n) > maxLevel)
                    {
                        DataRow row = Store.Table("TreeNode").Rows.Find(new object[] { (short)source, n });
                        refused.Add(row == null ? n.ToString() : Text("NODE", NodeKey(source, n), sprache, (string)row["Bez"]));
                    }
                    else
                    {
                        paste.Add(n);
                    }
                }
                CopyNodes(source, 0, tree, (int)node, paste, true);
                return refused.Count == 0 ? "" : string.Join(", ", refused);
            }
        }

        private static void AddGenArt(decimal tree, decimal node, object lid, object nr)
        {
            DataTable table = Store.Table("TreeNodeGenArt");
            object[] key = { (short)tree, (int)node, Convert.ToInt16(lid), Convert.ToInt32(nr) };
            if (table.Rows.Find(key) == null)
            {
                table.Rows.Add(key[0], key[1], key[2], key[3], (short)(MaxSort(tree, node) + 1), 1);
            }
        }

        private static void AddKrits(decimal tree, decimal node, decimal gaLid, decimal gaNr, object krits)
        {
            DataTable table = Store.Table("TreeNodeCriterion");
            foreach (object[] k in Entries(krits as object[]))
            {
                object[] key = { (short)tree, (int)node, (short)gaLid, (int)gaNr, Convert.ToInt16(k[0]), Convert.ToInt16(k[1]), Convert.ToString(k[2]) };
                if (table.Rows.Find(key) == null)
                {
                    table.Rows.Add(key[0], key[1], key[2], key[3], key[4], key[5], key[6], 1);
                }
            }
        }

        /// <summary>Pastes copied articles {lid, genartnr, BinaryFormatter of their criteria} under a node.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Paste_TreeRef(decimal tree, decimal node, object[] entries)
        {
            lock (Store.Lock)
            {
                foreach (object[] e in Entries(entries))
                {
                    AddGenArt(tree, node, e[0], e[1]);
                    if (e.Length > 2)
                    {
                        AddKrits(tree, node, D(e[0]), D(e[1]), Deserialize(e[2] as byte[]));
                    }
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Add_TreeRef(decimal tree, decimal node, object[] genArts)
        {
            lock (Store.Lock)
            {
                foreach (object[] g in Entries(genArts))
                {
                    AddGenArt(tree, node, g[0], g[1]);
                }
            }
        }

        /// <summary>Adds criteria given as BinaryFormatter of object[] {lid, kritnr, value}.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Add_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, byte[] krits)
        {
            lock (Store.Lock)
            {
                AddKrits(tree, parent, gaLid, gaNr, Deserialize(krits));
            }
        }

        private static void Renumber(IEnumerable<DataRow> rows)
        {
            short i = 0;
            foreach (DataRow r in rows.ToList())
            {
                r["SortNr"] = ++i;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Sort_Child_GenArt_ABC(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                Renumber(GenArts(tree, node).OrderBy(g => GenArtBez(g["GenArtLID"], g["GenArtNr"], sprache), StringComparer.CurrentCultureIgnoreCase));
            }
        }

        private static void SortNodes(decimal tree, decimal node, decimal sprache, bool sub)
        {
            DataRow[] children = Children(tree, node);
            Renumber(children.OrderBy(n => Text("NODE", NodeKey(tree, n["Node"]), sprache, (string)n["Bez"]), StringComparer.CurrentCultureIgnoreCase));
            if (sub)
            {
                foreach (DataRow c in children)
                {
                    SortNodes(tree, (int)c["Node"], sprache, true);
                    Renumber(GenArts(tree, (int)c["Node"]).OrderBy(g => GenArtBez(g["GenArtLID"], g["GenArtNr"], sprache), StringComparer.CurrentCultureIgnoreCase));
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Sort_Child_Node_ABC(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { SortNodes(tree, node, sprache, false); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Sort_Node_ABC_With_Sub(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { SortNodes(tree, node, sprache, true); }
        }

        /// <summary>The paths (node ids from the root, ';' between them, '|' between paths) to the nodes holding the article; null when none does.</summary>
        [WebMethod, SoapHeader("_Header")]
        public string Search_GenArt(decimal tree, decimal gaLid, decimal gaNr)
        {
            lock (Store.Lock)
            {
                List<string> paths = new List<string>();
                foreach (DataRow g in Store.Table("TreeNodeGenArt").Select("TreeID = " + tree + " AND GenArtLID = " + gaLid + " AND GenArtNr = " + gaNr, "Node"))
                {
                    List<string> path = new List<string>();
                    for (int node = (int)g["Node"]; node != 0;)
                    {
                        path.Insert(0, node.ToString());
                        DataRow n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, node });
                        node = n == null ? 0 : (int)n["Parent"];
                    }
                    paths.Add(string.Join(";", path));
                }
                return paths.Count == 0 ? null : string.Join("|", paths);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Nodes_Sort(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("sort", "node", "bez$", "sortnr");
                foreach (DataRow n in Children(tree, node))
                {
                    Row(ds.Tables[0], n["Node"], Text("NODE", NodeKey(tree, n["Node"]), sprache, (string)n["Bez"]), n["SortNr"]);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_TreeRef_Sort(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("sort", "genart_lid", "genartnr", "ass_lid", "bez$", "sortnr");
                foreach (DataRow g in GenArts(tree, node))
                {
                    DataRow ga = Store.Table("GenArt").Rows.Find(new object[] { g["GenArtLID"], g["GenArtNr"] });
                    Row(ds.Tables[0], g["GenArtLID"], g["GenArtNr"], ga == null ? g["GenArtLID"] : ga["AssLID"], GenArtBez(g["GenArtLID"], g["GenArtNr"], sprache), g["SortNr"]);
                }
                return ds;
            }
        }

        private static string QSBez(DataRow treeQs, decimal sprache)
        {
            DataRow qs = Store.Table("QuickStart").Rows.Find(treeQs["QSID"]);
            string own = IsNull(treeQs["Bez"]) ? (qs == null ? "" : Text("QSINFO", Convert.ToString(qs["QSID"]), sprache, (string)qs["Bez"])) : (string)treeQs["Bez"];
            return Text("QS", Store.Key(treeQs["TreeID"], treeQs["QSID"]), sprache, own);
        }

        private static byte[] QSImage(object qsid)
        {
            DataRow qs = Store.Table("QuickStart").Rows.Find(qsid);
            return qs == null || IsNull(qs["Img"]) ? new byte[0] : Convert.FromBase64String((string)qs["Img"]);
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_QS_Tree(decimal tree, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                // The sort dialog adds the picture (IMG_QS) itself, from the icons loaded at start.
                DataSet ds = Set("qs", "qsid", "bez$", "sortnr", "have_nodes");
                foreach (DataRow q in Store.Table("TreeQS").Select("TreeID = " + tree, "SortNr, QSID"))
                {
                    Row(ds.Tables[0], q["QSID"], QSBez(q, sprache), q["SortNr"], Store.Table("TreeQSNode").Select("TreeID = " + tree + " AND QSID = " + q["QSID"]).Length > 0);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_QS_Tree_Nodes(decimal qsid, decimal tree, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                return MemberNodes("TreeQSNode", "QSID", tree, qsid, sprache);
            }
        }

        private static DataSet MemberNodes(string table, string idColumn, decimal tree, decimal id, decimal sprache)
        {
            DataSet ds = Set("nodes", "node", "bez$", "sortnr");
            foreach (DataRow m in Store.Table(table).Select("TreeID = " + tree + " AND " + idColumn + " = " + id, "SortNr, Node"))
            {
                DataRow n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, m["Node"] });
                Row(ds.Tables[0], m["Node"], n == null ? "" : Text("NODE", NodeKey(tree, m["Node"]), sprache, (string)n["Bez"]), m["SortNr"]);
            }
            return ds;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Tree_Groups(decimal tree, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("groups", "grpid", "bez$", "sortnr", "have_nodes");
                foreach (DataRow g in Store.Table("TreeGroup").Select("TreeID = " + tree, "SortNr, GrpID"))
                {
                    Row(ds.Tables[0], g["GrpID"], Text("GROUP", Store.Key(tree, g["GrpID"]), sprache, (string)g["Bez"]), g["SortNr"],
                        Store.Table("TreeGroupNode").Select("TreeID = " + tree + " AND GrpID = " + g["GrpID"]).Length > 0);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Tree_Group_Nodes(decimal tree, decimal grpId, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                return MemberNodes("TreeGroupNode", "GrpID", tree, grpId, sprache);
            }
        }

        /// <summary>Sets the sort numbers from rows {key…, sortnr} (the last item is the number).</summary>
        private static void SaveSort(object[] sort, Func<object[], DataRow> find)
        {
            foreach (object[] s in Entries(sort))
            {
                DataRow row = find(s);
                if (row != null && !IsNull(s[s.Length - 1]))
                {
                    row["SortNr"] = Convert.ToInt16(s[s.Length - 1]);
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_Nodes(object[] sort, decimal key1, decimal key2)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeNode").Rows.Find(new object[] { (short)key1, Convert.ToInt32(s[0]) })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_TreeRef(object[] sort, decimal key1, decimal key2)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeNodeGenArt").Rows.Find(new object[] { (short)key1, (int)key2, Convert.ToInt16(s[0]), Convert.ToInt32(s[1]) })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_QS_Tree_Node(object[] sort, decimal key1, decimal key2)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeQSNode").Rows.Find(new object[] { (short)key1, (short)key2, Convert.ToInt32(s[0]) })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_Tree_Group_Nodes(object[] sort, decimal key1, decimal key2)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeGroupNode").Rows.Find(new object[] { (short)key1, (int)key2, Convert.ToInt32(s[0]) })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_QS_Tree(object[] sort, decimal tree)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeQS").Rows.Find(new object[] { (short)tree, Convert.ToInt16(s[0]) })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Sort_Tree_Groups(object[] sort, decimal tree)
        {
            lock (Store.Lock) { SaveSort(sort, s => Store.Table("TreeGroup").Rows.Find(new object[] { (short)tree, Convert.ToInt32(s[0]) })); }
        }

        private static string NodeName(decimal tree, decimal node)
        {
            DataRow n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, (int)node });
            return n == null ? "" : (string)n["Bez"];
        }

        private static string QSName(decimal tree, decimal qsid)
        {
            DataRow q = Store.Table("TreeQS").Rows.Find(new object[] { (short)tree, (short)qsid });
            return q == null ? "" : QSBez(q, -1);
        }

        private static string GroupName(decimal tree, decimal grpId)
        {
            DataRow g = Store.Table("TreeGroup").Rows.Find(new object[] { (short)tree, (int)grpId });
            return g == null ? "" : (string)g["Bez"];
        }

        private static string QSInfoName(decimal qsid)
        {
            DataRow q = Store.Table("QuickStart").Rows.Find((short)qsid);
            return q == null ? "" : (string)q["Bez"];
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_TreeNode_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("NODE", NodeKey(key1, key2), NodeName(key1, key2), sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_QS_Tree_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("QS", Store.Key(key1, key2), QSName(key1, key2), sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_Tree_Group_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("GROUP", Store.Key(key1, key2), GroupName(key1, key2), sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_QS_Info_Trans(decimal qsid)
        {
            lock (Store.Lock) { return Trans("QSINFO", Convert.ToString(qsid), QSInfoName(qsid), (short)Store.Table("Language").Select("", "SprNr")[0]["SprNr"]); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_TreeNode(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "NODE", NodeKey(key1, key2), sprache, NodeName(key1, key2)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_QS_Tree(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "QS", Store.Key(key1, key2), sprache, QSName(key1, key2)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_Tree_Group(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "GROUP", Store.Key(key1, key2), sprache, GroupName(key1, key2)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_QS_Info(object[][] trans, decimal qsid)
        {
            lock (Store.Lock) { return SaveTrans(trans, "QSINFO", Convert.ToString(qsid), -1, QSInfoName(qsid)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_All_QS_Icon()
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("icons", "qsid", "img#");
                foreach (DataRow q in Store.Table("QuickStart").Select("Img IS NOT NULL", "QSID"))
                {
                    Row(ds.Tables[0], q["QSID"], QSImage(q["QSID"]));
                }
                return ds;
            }
        }

        /// <summary>The quick starts of the user's licensee (and the master data's) not yet in the tree.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_LID_QS(decimal userLid, decimal tree, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("qs", "qsid", "bez$");
                foreach (DataRow q in Store.Table("QuickStart").Select("LID = " + userLid + " OR LID = " + LID_TCD, "QSID"))
                {
                    if (Store.Table("TreeQS").Rows.Find(new object[] { (short)tree, q["QSID"] }) == null)
                    {
                        Row(ds.Tables[0], q["QSID"], Text("QSINFO", Convert.ToString(q["QSID"]), sprache, (string)q["Bez"]));
                    }
                }
                return ds;
            }
        }

        /// <summary>Adds a quick start to a tree, under its standard name (stdBez) or its own.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Add_QS_Tree(decimal tree, decimal qsid, decimal userLid, decimal sprache, string bez, bool stdBez)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("TreeQS");
                short sort = (short)(table.Select("TreeID = " + tree).Select(r => (int)(short)r["SortNr"]).DefaultIfEmpty(0).Max() + 1);
                table.Rows.Add((short)tree, (short)qsid, sort, stdBez ? null : bez);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Add_Tree_Group(decimal tree, decimal userLid, decimal sprache, string bez)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("TreeGroup");
                DataRow[] rows = table.Select("TreeID = " + tree);
                int id = rows.Select(r => (int)r["GrpID"]).DefaultIfEmpty(0).Max() + 1;
                table.Rows.Add((short)tree, id, bez ?? "", (short)(rows.Select(r => (int)(short)r["SortNr"]).DefaultIfEmpty(0).Max() + 1));
                Store.SetText("GROUP", Store.Key(tree, id), (short)sprache, bez);
            }
        }

        /// <summary>Puts a node of the tree into a quick start or group (at its end) or takes it out.</summary>
        private static void Member(string table, string idColumn, decimal tree, decimal id, decimal node, bool add)
        {
            DataTable t = Store.Table(table);
            DataRow[] rows = t.Select("TreeID = " + tree + " AND " + idColumn + " = " + id);
            DataRow row = rows.FirstOrDefault(r => D(r["Node"]) == node);
            if (add && row == null)
            {
                if (Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, (int)node }) == null)
                {
                    throw new SoapException("no node " + node + " in tree " + tree, SoapException.ClientFaultCode);
                }
                DataRow r = t.NewRow();
                r["TreeID"] = (short)tree;
                r[idColumn] = Convert.ChangeType(id, t.Columns[idColumn].DataType);
                r["Node"] = (int)node;
                r["SortNr"] = (short)(rows.Select(x => (int)(short)x["SortNr"]).DefaultIfEmpty(0).Max() + 1);
                t.Rows.Add(r);
            }
            else if (!add && row != null)
            {
                Delete(new[] { row });
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Add_QS_Tree_Node(decimal tree, decimal id, decimal node)
        {
            lock (Store.Lock) { Member("TreeQSNode", "QSID", tree, id, node, true); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_QS_Tree_Node(decimal tree, decimal id, decimal node)
        {
            lock (Store.Lock) { Member("TreeQSNode", "QSID", tree, id, node, false); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Add_Tree_Group_Node(decimal tree, decimal id, decimal node)
        {
            lock (Store.Lock) { Member("TreeGroupNode", "GrpID", tree, id, node, true); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Tree_Group_Node(decimal tree, decimal id, decimal node)
        {
            lock (Store.Lock) { Member("TreeGroupNode", "GrpID", tree, id, node, false); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_QS_Tree(decimal tree, decimal id)
        {
            lock (Store.Lock)
            {
                Delete(Store.Table("TreeQSNode").Select("TreeID = " + tree + " AND QSID = " + id));
                Delete(Store.Table("TreeQS").Select("TreeID = " + tree + " AND QSID = " + id));
                DeleteTexts("QS", Store.Key(tree, id));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Tree_Group(decimal tree, decimal id)
        {
            lock (Store.Lock)
            {
                Delete(Store.Table("TreeGroupNode").Select("TreeID = " + tree + " AND GrpID = " + id));
                Delete(Store.Table("TreeGroup").Select("TreeID = " + tree + " AND GrpID = " + id));
                DeleteTexts("GROUP", Store.Key(tree, id));
            }
        }
    }
}
