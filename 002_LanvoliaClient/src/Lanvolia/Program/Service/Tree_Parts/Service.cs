// Client proxy of the server's old/tree_parts.asmx service (SOAP, document/literal); the session id
// travels in the ManagedSoapHeader of every call. Services.Set_URL gives it its address.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Program.Service.Tree_Parts
{
    /// <summary>
    /// Turns each public method into one synchronous SOAP request. The method passes its own name
    /// and its arguments, in signature order, to the inherited Invoke. Invoke serializes them into
    /// a request element of that name, posts it and deserializes the reply into an object array.
    /// Element 0 of that array is then cast to DataSet, string, bool, decimal or object[]. Every
    /// call carries the same header attribute and uses Ns for its action and XML namespace, so all
    /// of them share the base class's ManagedSoapHeaderValue. Treenode is a plain property bag, and
    /// the CompletedEventArgs classes wrap a string result behind AsyncCompletedEventArgs' error
    /// and cancel checks.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : ManagedSoapHttpClientProtocol
    {
        internal const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// The header attribute names a member of the base class. With the default direction In,
        /// its value is written into each outgoing envelope and nothing is read back from the
        /// response headers. Wrapped style makes the body one element named after the operation,
        /// with one child per parameter named after the C# parameter. Renaming a parameter in any
        /// method here therefore changes the XML the server receives.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Init", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Init()
        {
            // Invoke looks up the method description by this string, so it has to equal the C#
            // method name. The empty array sends an empty Init element, and the returned array is
            // dropped because there is no result. A server fault surfaces here as a SoapException.
            Invoke("Init", new object[0]);
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Trees", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Trees(decimal lid, decimal userLid, decimal kid, decimal sprache)
        {
            // Invoke returns the return value followed by any out values, so element 0 is the
            // return value. The cast throws InvalidCastException if the reply deserializes to
            // another type. The values must follow the parameter list (lid, userLid, kid,
            // sprache), because Invoke pairs them with parameters by position.
            return (DataSet)Invoke("Get_Trees", new object[] { lid, userLid, kid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Nodes(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Get_Nodes, Get_TreeRef, Get_Nodes_Sort and Get_TreeRef_Sort all take tree, node,
            // userLid, sprache. Only the name string tells them apart, so copying a line with the
            // wrong name would call another server operation with the same arguments and no error.
            return (DataSet)Invoke("Get_Nodes", new object[] { tree, node, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeRef", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_TreeRef(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Same argument order and cast as Get_Nodes; only the operation name differs.
            return (DataSet)Invoke("Get_TreeRef", new object[] { tree, node, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Nodes_Sort", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Nodes_Sort(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // The sorted variant of Get_Nodes; the server, not this proxy, decides the row order
            // of the returned DataSet.
            return (DataSet)Invoke("Get_Nodes_Sort", new object[] { tree, node, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeRef_Sort", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_TreeRef_Sort(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Differs from Get_TreeRef only in the operation name sent.
            return (DataSet)Invoke("Get_TreeRef_Sort", new object[] { tree, node, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeRef_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, decimal userLid, decimal sprache)
        {
            // Six values go out as six child elements in this order. gaLid and gaNr travel as two
            // separate decimals, the same pair Have_Krits, Add_TreeRef_Krit and
            // Delete_TreeRef_Krit take.
            return (DataSet)Invoke("Get_TreeRef_Krit", new object[] { tree, parent, gaLid, gaNr, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeRef_Small", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] Get_TreeRef_Small(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Element 0 is cast to object[] here, not to DataSet. The serializer reads the result
            // as an array of anyType items, each typed by its own xsi:type, so callers must cast
            // every item themselves.
            return (object[])Invoke("Get_TreeRef_Small", new object[] { tree, node, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeRef_Krit_Small", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public object[] Get_TreeRef_Krit_Small(decimal tree, decimal parent, decimal gaLid, decimal gaNr, decimal userLid, decimal sprache)
        {
            // Same object[] handling as Get_TreeRef_Small, keyed by the six arguments of
            // Get_TreeRef_Krit.
            return (object[])Invoke("Get_TreeRef_Krit_Small", new object[] { tree, parent, gaLid, gaNr, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_UpdTypes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_UpdTypes(decimal sprNrApp)
        {
            // Takes only sprNrApp, which becomes the single child of the request element; no
            // userLid or sprache is sent.
            return (DataSet)Invoke("Get_UpdTypes", new object[] { sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeTypes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_TreeTypes(decimal sprNrApp)
        {
            // Same single-argument shape as Get_UpdTypes.
            return (DataSet)Invoke("Get_TreeTypes", new object[] { sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Tree_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Get_Tree_Bez(decimal lid, decimal treeId, decimal userLid, decimal sprache)
        {
            // Casting to string also accepts null, so a reply without a value reaches the caller
            // as null rather than as an exception.
            return (string)Invoke("Get_Tree_Bez", new object[] { lid, treeId, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Have_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Have_Nodes(decimal tree, decimal node)
        {
            // Unboxing element 0 to bool throws NullReferenceException when the reply holds no
            // value, and InvalidCastException when it holds anything other than a boxed bool. A
            // malformed reply therefore ends in an exception, never in false.
            return (bool)Invoke("Have_Nodes", new object[] { tree, node })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Have_GenArts", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Have_GenArts(decimal tree, decimal node)
        {
            // Same bool unboxing rule as Have_Nodes.
            return (bool)Invoke("Have_GenArts", new object[] { tree, node })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Have_Krits", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Have_Krits(decimal tree, decimal parent, decimal gaLid, decimal gaNr)
        {
            // Takes the four-part key (tree, parent, gaLid, gaNr); the result is unboxed like
            // Have_Nodes.
            return (bool)Invoke("Have_Krits", new object[] { tree, parent, gaLid, gaNr })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Max_SortNr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Max_SortNr(decimal tree, decimal node)
        {
            // Unboxes to decimal, so a sort number such as 12 arrives as 12m with no
            // floating-point rounding. An empty reply throws just as in Have_Nodes.
            return (decimal)Invoke("Max_SortNr", new object[] { tree, node })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Create_Tree(decimal type, decimal userLid, decimal sprache, string bez, bool sortAbc, bool hasGraphicalChildNodes)
        {
            // bez is sent as a string element and both flags as xs:boolean. Nothing is returned,
            // so a caller that needs the new tree has to look it up with another call.
            Invoke("Create_Tree", new object[] { type, userLid, sprache, bez, sortAbc, hasGraphicalChildNodes });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Copy_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Copy_Tree(decimal tree, decimal userLid, decimal sprache, string bez, bool sortAbc)
        {
            // Unlike Create_Tree, this unboxes a decimal from element 0 and sends no
            // hasGraphicalChildNodes flag.
            return (decimal)Invoke("Copy_Tree", new object[] { tree, userLid, sprache, bez, sortAbc })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Create_Node(decimal tree, decimal parentNode, decimal userLid, decimal sprache, string bez, bool hasGraphicalChildNodes)
        {
            // parentNode is sent under the element name parentNode, not node. Like Create_Tree, it
            // returns nothing.
            Invoke("Create_Node", new object[] { tree, parentNode, userLid, sprache, bez, hasGraphicalChildNodes });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Trees", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Trees(object[] treeIds)
        {
            // treeIds is placed inside a new outer array so that Invoke sees one argument. Because
            // object[] converts implicitly, passing treeIds directly would spread its items over
            // parameters that do not exist. Each item is written as an anyType element carrying
            // its own xsi:type.
            Invoke("Delete_Trees", new object[] { treeIds });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Nodes(decimal tree, decimal parent, object[] nodeIds)
        {
            // tree and parent precede nodeIds, as in the signature. An empty nodeIds array is
            // still sent, as an empty element.
            Invoke("Delete_Nodes", new object[] { tree, parent, nodeIds });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_TreeRef", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_TreeRef(decimal tree, decimal parent, object[] genArts)
        {
            // Same shape as Delete_Nodes, with genArts as the anyType array.
            Invoke("Delete_TreeRef", new object[] { tree, parent, genArts });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_TreeRef_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, object[] krits)
        {
            // krits goes out as separate anyType items after the four key values, unlike
            // Add_TreeRef_Krit, which sends a byte array.
            Invoke("Delete_TreeRef_Krit", new object[] { tree, parent, gaLid, gaNr, krits });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Paste_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Paste_Nodes(decimal userLid, decimal sprache, decimal tree, decimal node, int level, object[] entries)
        {
            // userLid and sprache lead here, unlike most calls where tree comes first. level is an
            // int, so it is written as xs:int rather than xs:decimal. The string reply is cast
            // without checks and may be null.
            return (string)Invoke("Paste_Nodes", new object[] { userLid, sprache, tree, node, level, entries })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Paste_TreeRef", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Paste_TreeRef(decimal tree, decimal node, object[] entries)
        {
            // entries is serialized as an anyType array, as in Paste_Nodes, but no result is read.
            Invoke("Paste_TreeRef", new object[] { tree, node, entries });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_TreeRef", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_TreeRef(decimal tree, decimal node, object[] genArts)
        {
            // genArts is wrapped into the outer array the same way as in Delete_Trees, and the
            // call returns nothing.
            Invoke("Add_TreeRef", new object[] { tree, node, genArts });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_TreeRef_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_TreeRef_Krit(decimal tree, decimal parent, decimal gaLid, decimal gaNr, byte[] krits)
        {
            // krits is a byte array, which the serializer writes as one base64Binary element
            // instead of a list of items. The server therefore receives a single encoded value,
            // whereas Delete_TreeRef_Krit sends its krits as separate items.
            Invoke("Add_TreeRef_Krit", new object[] { tree, parent, gaLid, gaNr, krits });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Sort_Child_GenArt_ABC", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Sort_Child_GenArt_ABC(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // The three sort calls share one argument list and return nothing, so any new order
            // becomes visible only after fetching the nodes again.
            Invoke("Sort_Child_GenArt_ABC", new object[] { tree, node, userLid, sprache });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Sort_Child_Node_ABC", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Sort_Child_Node_ABC(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Same arguments as Sort_Child_GenArt_ABC; only the operation name changes what the
            // server sorts.
            Invoke("Sort_Child_Node_ABC", new object[] { tree, node, userLid, sprache });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Sort_Node_ABC_With_Sub", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Sort_Node_ABC_With_Sub(decimal tree, decimal node, decimal userLid, decimal sprache)
        {
            // Same arguments again; the name string alone selects this variant.
            Invoke("Sort_Node_ABC_With_Sub", new object[] { tree, node, userLid, sprache });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Search_GenArt(decimal tree, decimal gaLid, decimal gaNr)
        {
            // Keyed by tree plus the gaLid and gaNr pair, with no node. The string result may be
            // null.
            return (string)Invoke("Search_GenArt", new object[] { tree, gaLid, gaNr })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_QS_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_QS_Tree(decimal tree, decimal userLid, decimal sprache)
        {
            // Takes tree, userLid and sprache, with no node or parent.
            return (DataSet)Invoke("Get_QS_Tree", new object[] { tree, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Tree_Groups", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Tree_Groups(decimal tree, decimal userLid, decimal sprache)
        {
            // Same three arguments as Get_QS_Tree.
            return (DataSet)Invoke("Get_Tree_Groups", new object[] { tree, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_QS_Tree_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_QS_Tree_Nodes(decimal qsid, decimal tree, decimal userLid, decimal sprache)
        {
            // qsid comes before tree here, while Get_Tree_Group_Nodes puts tree before grpId.
            // Swapping the two orders would send each id under the other element name.
            return (DataSet)Invoke("Get_QS_Tree_Nodes", new object[] { qsid, tree, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Tree_Group_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Tree_Group_Nodes(decimal tree, decimal grpId, decimal userLid, decimal sprache)
        {
            // tree leads and grpId follows, the reverse of Get_QS_Tree_Nodes.
            return (DataSet)Invoke("Get_Tree_Group_Nodes", new object[] { tree, grpId, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_Nodes(object[] sort, decimal key1, decimal key2)
        {
            // sort leads and the two keys follow. Four Save_Sort_* calls share exactly this shape,
            // so the name string is the only thing that picks the target.
            Invoke("Save_Sort_Nodes", new object[] { sort, key1, key2 });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_TreeRef", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_TreeRef(object[] sort, decimal key1, decimal key2)
        {
            // Same (sort, key1, key2) shape as Save_Sort_Nodes.
            Invoke("Save_Sort_TreeRef", new object[] { sort, key1, key2 });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_QS_Tree_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_QS_Tree_Node(object[] sort, decimal key1, decimal key2)
        {
            // Same shape again; only the operation name differs.
            Invoke("Save_Sort_QS_Tree_Node", new object[] { sort, key1, key2 });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_Tree_Group_Nodes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_Tree_Group_Nodes(object[] sort, decimal key1, decimal key2)
        {
            // Last of the four calls with the (sort, key1, key2) shape.
            Invoke("Save_Sort_Tree_Group_Nodes", new object[] { sort, key1, key2 });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_QS_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_QS_Tree(object[] sort, decimal tree)
        {
            // Keyed by tree alone, with sort still first in the argument order.
            Invoke("Save_Sort_QS_Tree", new object[] { sort, tree });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Sort_Tree_Groups", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Sort_Tree_Groups(object[] sort, decimal tree)
        {
            // Same (sort, tree) shape as Save_Sort_QS_Tree.
            Invoke("Save_Sort_Tree_Groups", new object[] { sort, tree });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_TreeNode_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_TreeNode_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            // Sends both sprache and sprNrApp, five values in all, in signature order.
            return (DataSet)Invoke("Get_Bez_TreeNode_Trans", new object[] { key1, key2, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_QS_Tree_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_QS_Tree_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            // Same five-value shape as Get_Bez_TreeNode_Trans.
            return (DataSet)Invoke("Get_Bez_QS_Tree_Trans", new object[] { key1, key2, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_Tree_Group_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_Tree_Group_Trans(decimal key1, decimal key2, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            // Same five-value shape; only the name differs.
            return (DataSet)Invoke("Get_Bez_Tree_Group_Trans", new object[] { key1, key2, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_QS_Info_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_QS_Info_Trans(decimal qsid)
        {
            // Keyed by qsid alone.
            return (DataSet)Invoke("Get_Bez_QS_Info_Trans", new object[] { qsid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_TreeNode", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_TreeNode(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            // trans is a jagged array, serialized as nested arrays with one inner array per row,
            // so each row can carry values of differing types. The string reply is returned
            // unchecked.
            return (string)Invoke("Save_Trans_TreeNode", new object[] { trans, key1, key2, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_QS_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_QS_Tree(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            // Same jagged trans array and keys as Save_Trans_TreeNode.
            return (string)Invoke("Save_Trans_QS_Tree", new object[] { trans, key1, key2, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_Tree_Group", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_Tree_Group(object[][] trans, decimal key1, decimal key2, decimal userLid, decimal sprache)
        {
            // Same argument shape as the other Save_Trans_* calls that take key1 and key2.
            return (string)Invoke("Save_Trans_Tree_Group", new object[] { trans, key1, key2, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_QS_Info", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_QS_Info(object[][] trans, decimal qsid)
        {
            // Sends only trans and qsid.
            return (string)Invoke("Save_Trans_QS_Info", new object[] { trans, qsid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_All_QS_Icon", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_All_QS_Icon()
        {
            // Sends an empty request element like Init, but reads element 0 as a DataSet.
            return (DataSet)Invoke("Get_All_QS_Icon", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_LID_QS", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_LID_QS(decimal userLid, decimal tree, decimal sprache)
        {
            // userLid comes first and tree second, an order that differs from Get_QS_Tree.
            return (DataSet)Invoke("Get_LID_QS", new object[] { userLid, tree, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_QS_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_QS_Tree(decimal tree, decimal qsid, decimal userLid, decimal sprache, string bez, bool stdBez)
        {
            // stdBez goes out as xs:boolean alongside bez; no result is read.
            Invoke("Add_QS_Tree", new object[] { tree, qsid, userLid, sprache, bez, stdBez });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_Tree_Group", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_Tree_Group(decimal tree, decimal userLid, decimal sprache, string bez)
        {
            // No id is returned for the new group.
            Invoke("Add_Tree_Group", new object[] { tree, userLid, sprache, bez });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_QS_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_QS_Tree(decimal tree, decimal id)
        {
            // The pair (tree, id) is sent as-is; no result is read.
            Invoke("Delete_QS_Tree", new object[] { tree, id });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Tree_Group", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Tree_Group(decimal tree, decimal id)
        {
            // Same (tree, id) pair as Delete_QS_Tree, under a different operation name.
            Invoke("Delete_Tree_Group", new object[] { tree, id });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_QS_Tree_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_QS_Tree_Node(decimal tree, decimal id, decimal node)
        {
            // Add_QS_Tree_Node and Delete_QS_Tree_Node send the same three values in the same
            // order; only the operation name tells the server which one to carry out.
            Invoke("Add_QS_Tree_Node", new object[] { tree, id, node });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_QS_Tree_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_QS_Tree_Node(decimal tree, decimal id, decimal node)
        {
            // Mirror of Add_QS_Tree_Node.
            Invoke("Delete_QS_Tree_Node", new object[] { tree, id, node });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_Tree_Group_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_Tree_Group_Node(decimal tree, decimal id, decimal node)
        {
            // Same three values as Add_QS_Tree_Node.
            Invoke("Add_Tree_Group_Node", new object[] { tree, id, node });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Tree_Group_Node", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Tree_Group_Node(decimal tree, decimal id, decimal node)
        {
            // Mirror of Add_Tree_Group_Node.
            Invoke("Delete_Tree_Group_Node", new object[] { tree, id, node });
        }
    }

    /// <summary>
    /// What a node of the search tree view stands for (tree, node, generic article or criterion);
    /// kept in the node's Tag on the client, never sent.
    /// </summary>
    public class Treenode
    {
        /// <summary>
        /// Every property is a plain auto-property with no checks. A new instance therefore has 0
        /// in each number, false in each flag and null in each string and in TreeMetaData. The
        /// class does not stop several Is flags from being true at once.
        /// </summary>
        public decimal LID { get; set; }
        public decimal TreeID { get; set; }
        public decimal Type { get; set; }
        public decimal Node { get; set; }
        public decimal Parent { get; set; }
        public decimal GenArt_LID { get; set; }
        public decimal GenArt_Nr { get; set; }
        public decimal Krit_LID { get; set; }
        public decimal Krit_Nr { get; set; }
        public decimal MaxSortNr { get; set; }
        public string Bez { get; set; }
        public string Bez_Krit { get; set; }
        public string Bez_KeyVal { get; set; }
        public string Krit_Val { get; set; }
        /// <summary>
        /// An int, unlike the decimal numbers around it, so a decimal value needs an explicit cast
        /// before it is stored here.
        /// </summary>
        public int UpdType { get; set; }
        public bool IsTree { get; set; }
        public bool IsNode { get; set; }
        public bool IsGenArt { get; set; }
        public bool IsKrit { get; set; }
        public bool IsAssigned { get; set; }
        public bool SortABC { get; set; }
        public bool HaveNodes { get; set; }
        public bool HaveGenArts { get; set; }
        public bool HaveKrits { get; set; }
        public bool HasGraphicalChildNodes { get; set; }
        /// <summary>
        /// A reference type written with its full namespace; it stays null until assigned.
        /// </summary>
        public LANVOLIA.V2.Datatypes.MasterData.SearchTreeMetaData TreeMetaData { get; set; }
    }

    public class Save_Trans_QS_InfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The result array handed to the constructor; Result only ever reads element 0.
        /// </summary>
        private readonly object[] results;
        /// <summary>
        /// Internal, so only this assembly can create the object. exception, cancelled and
        /// userState go to AsyncCompletedEventArgs, which Result checks before touching results.
        /// </summary>
        internal Save_Trans_QS_InfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error if the call
        /// failed, or InvalidOperationException if it was cancelled. results[0] is therefore read
        /// only after a successful completion.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class Save_Trans_QS_TreeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the result array; only element 0 is used.
        /// </summary>
        private readonly object[] results;
        internal Save_Trans_QS_TreeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same check-then-cast order as Save_Trans_QS_InfoCompletedEventArgs.Result, so a failed
        /// or cancelled call throws before any cast.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class Save_Trans_TreeNodeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the completion's result array; Result reads its first element.
        /// </summary>
        private readonly object[] results;
        internal Save_Trans_TreeNodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Accessing Result rethrows a failure or cancellation first; otherwise it casts element 0
        /// to string, which may be null.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class Save_Trans_Tree_GroupCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the result array; only element 0 matters.
        /// </summary>
        private readonly object[] results;
        internal Save_Trans_Tree_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guard as the other Result properties: error and cancellation are raised before the
        /// string cast.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class Search_GenArtCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the result array passed in by the creator.
        /// </summary>
        private readonly object[] results;
        internal Search_GenArtCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Raises any stored error or cancellation, then casts element 0 to string.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }
}
