// Client proxy of the server's old/genart.asmx service (SOAP, document/literal); the session id
// travels in the ManagedSoapHeader of every call. Services.Set_URL gives it its address.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Program.Service.GenArt
{
    /// <summary>
    /// The binding name and namespace declared here tie the proxy to one WSDL binding. Ns feeds the
    /// binding, every SOAPAction, the request and response wrappers and the GenArt XmlType, so
    /// changing it moves all of them at once.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Each SOAPAction below is this string with the operation name appended. For Init the
        /// action is Ns + "Init", and the server has to expect exactly that concatenation.
        /// </summary>
        internal const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// With no arguments, the body holds an empty Init wrapper element while the session header
        /// still goes along. Whatever the server answers is dropped, because the array Invoke
        /// returns is never read.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Init", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Init()
        {
            // The name given to Invoke is used to find this method's SOAP attributes, so it must
            // stay equal to the C# method name. The empty array means no child elements are
            // written.
            Invoke("Init", new object[0]);
        }

        /// <summary>
        /// In wrapped literal style each argument becomes a child element named after its C#
        /// parameter (userLid, lid, genartNr), in this order. Renaming a parameter therefore
        /// renames the element the server reads.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Add_GenArt_NoExp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_GenArt_NoExp(decimal userLid, decimal lid, decimal genartNr)
        {
            Invoke("Add_GenArt_NoExp", new object[] { userLid, lid, genartNr });
        }

        /// <summary>
        /// Takes the same three decimals, in the same order, as Add_GenArt_NoExp. Only the
        /// operation name and SOAPAction differ, so which of the two operations runs depends
        /// entirely on which method is called.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Del_GenArt_NoExp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Del_GenArt_NoExp(decimal userLid, decimal lid, decimal genartNr)
        {
            Invoke("Del_GenArt_NoExp", new object[] { userLid, lid, genartNr });
        }

        /// <summary>
        /// Unlike the two calls above, this one has no userLid. lid and genartNr keep their usual
        /// leading positions, and newAssLid goes out as the third element.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Assign_GenArt_LID", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Assign_GenArt_LID(decimal lid, decimal genartNr, decimal newAssLid)
        {
            Invoke("Assign_GenArt_LID", new object[] { lid, genartNr, newAssLid });
        }

        /// <summary>
        /// The GenArt argument is serialized property by property into one element in the Ns
        /// namespace. The new decimal is taken from the first slot of the result array.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Create_GenArt(GenArt genArt, decimal sprache)
        {
            // Unboxing with (decimal) throws a NullReferenceException if the reply carried no
            // value, and an InvalidCastException if it was read as another type. Callers therefore
            // get an exception rather than 0.
            return (decimal)Invoke("Create_GenArt", new object[] { genArt, sprache })[0];
        }

        /// <summary>
        /// Sends the same object and language value as Create_GenArt, plus delTrans written as an
        /// xsd:boolean element. Nothing comes back.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_GenArt(GenArt genArt, decimal sprache, bool delTrans)
        {
            Invoke("Save_GenArt", new object[] { genArt, sprache, delTrans });
        }

        /// <summary>
        /// The reply element is deserialized into a new GenArt through the XmlType mapping below.
        /// If no element came back, casting the null reference yields null instead of throwing, so
        /// callers must test for null before reading properties.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Info", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GenArt Get_Info(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            return (GenArt)Invoke("Get_Info", new object[] { lid, genartNr, userLid, sprache })[0];
        }

        /// <summary>
        /// A null bez is left out of the request rather than sent empty. The returned number is
        /// unboxed from the first slot, with the same exceptions as in Create_GenArt.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Syn", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Create_Syn(decimal lid, decimal genartNr, string bez, decimal sprache)
        {
            return (decimal)Invoke("Create_Syn", new object[] { lid, genartNr, bez, sprache })[0];
        }

        /// <summary>
        /// Unlike Create_Syn, this call takes no language value, and lfdNr sits between genartNr
        /// and bez.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Syn", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Syn(decimal lid, decimal genartNr, decimal lfdNr, string bez)
        {
            Invoke("Save_Syn", new object[] { lid, genartNr, lfdNr, bez });
        }

        /// <summary>
        /// Sends lid, genartNr and lfdNr, the same leading values as Save_Syn without bez.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Syn", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Syn(decimal lid, decimal genartNr, decimal lfdNr)
        {
            Invoke("Delete_Syn", new object[] { lid, genartNr, lfdNr });
        }

        /// <summary>
        /// The DataSet is rebuilt from the schema and rows the server writes into the reply, so its
        /// tables and column names are whatever that side defines. Nothing here checks them.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Syn", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Syn(decimal lid, decimal genartNr, decimal sprache)
        {
            return (DataSet)Invoke("Get_Syn", new object[] { lid, genartNr, sprache })[0];
        }

        /// <summary>
        /// Returns nothing, so a refusal from the server can only surface as a SOAP fault, which
        /// Invoke raises as an exception.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete(decimal lid, decimal genartNr)
        {
            Invoke("Delete", new object[] { lid, genartNr });
        }

        /// <summary>
        /// sprNrApp is sent as its own element after sprache, and both are decimals. The result is
        /// the DataSet in the first slot.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_Trans(decimal lid, decimal genartNr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Bez_Trans", new object[] { lid, genartNr, userLid, sprache, sprNrApp })[0];
        }

        /// <summary>
        /// trans is a jagged object array, and each inner value is written with its runtime type,
        /// so entries must be types the XML serializer can express. The string reply comes from the
        /// first slot and is null when the server sends none.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans(object[][] trans, decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            return (string)Invoke("Save_Trans", new object[] { trans, lid, genartNr, userLid, sprache })[0];
        }

        /// <summary>
        /// Get_PfKrit and Get_DefKrit below take identical arguments in identical order and differ
        /// only in the operation invoked.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_PfKrit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_PfKrit(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_PfKrit", new object[] { lid, genartNr, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_DefKrit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_DefKrit(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_DefKrit", new object[] { lid, genartNr, userLid, sprache })[0];
        }

        /// <summary>
        /// Only userLid and sprache are sent here, with no lid or genartNr.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_GenArt_NoExp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_GenArt_NoExp(decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_GenArt_NoExp", new object[] { userLid, sprache })[0];
        }

        /// <summary>
        /// pattern is passed exactly as given, with no escaping or wildcard handling on this side.
        /// variants travels as a boolean element.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_AllGenArt_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_AllGenArt_Bez(decimal userLid, decimal sprache, string pattern, bool variants)
        {
            return (DataSet)Invoke("Search_AllGenArt_Bez", new object[] { userLid, sprache, pattern, variants })[0];
        }

        /// <summary>
        /// from and to are separate decimal elements, and nothing here checks their order. from =
        /// 500 with to = 100 reaches the server unchanged.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_AllGenArt_Nr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_AllGenArt_Nr(decimal userLid, decimal sprache, decimal from, decimal to, bool variants)
        {
            return (DataSet)Invoke("Search_AllGenArt_Nr", new object[] { userLid, sprache, from, to, variants })[0];
        }

        /// <summary>
        /// The order differs from Search_AllGenArt_Bez: tree comes first and processVariants
        /// precedes pattern. Arguments cannot simply be copied across from the other search.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_TreeGenArt_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_TreeGenArt_Bez(decimal tree, decimal userLid, decimal sprache, bool processVariants, string pattern)
        {
            return (DataSet)Invoke("Search_TreeGenArt_Bez", new object[] { tree, userLid, sprache, processVariants, pattern })[0];
        }

        /// <summary>
        /// Starts with the same four values as Search_TreeGenArt_Bez, with from and to replacing
        /// pattern at the end.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_TreeGenArt_Nr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_TreeGenArt_Nr(decimal tree, decimal userLid, decimal sprache, bool processVariants, decimal from, decimal to)
        {
            return (DataSet)Invoke("Search_TreeGenArt_Nr", new object[] { tree, userLid, sprache, processVariants, from, to })[0];
        }

        /// <summary>
        /// version is a short here, so values above 32767 cannot be passed, and a caller holding a
        /// decimal must convert it first. fltId follows as a decimal.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_FltGenArt_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_FltGenArt_Bez(short version, decimal fltId, decimal userLid, decimal sprache, string pattern)
        {
            return (DataSet)Invoke("Search_FltGenArt_Bez", new object[] { version, fltId, userLid, sprache, pattern })[0];
        }

        /// <summary>
        /// Same first four values as Search_FltGenArt_Bez, followed by from and to.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_FltGenArt_Nr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_FltGenArt_Nr(short version, decimal fltId, decimal userLid, decimal sprache, decimal from, decimal to)
        {
            return (DataSet)Invoke("Search_FltGenArt_Nr", new object[] { version, fltId, userLid, sprache, from, to })[0];
        }
    }

    /// <summary>A generic article as the service sends and takes it.</summary>
    [XmlType(Namespace = Service.Ns)]
    public class GenArt
    {
        /// <summary>
        /// Every property is public with get and set, which the XML serializer needs to both write
        /// and read it. Each one maps to an element of the same name, so renaming a property
        /// changes the wire format.
        /// </summary>
        public decimal LID { get; set; }
        public decimal Ass_LID { get; set; }
        public decimal GenArtNr { get; set; }
        /// <summary>
        /// String properties left null are omitted from the serialized object. The decimal and bool
        /// properties are always written, as 0 or false when unset.
        /// </summary>
        public string LID_Bez { get; set; }
        public string Bez { get; set; }
        public string NormBez { get; set; }
        public string Baugru { get; set; }
        public decimal Verw { get; set; }
        /// <summary>
        /// PKW through Achse are seven independent bool elements. Nothing in this class keeps them
        /// mutually exclusive or requires one of them to be set.
        /// </summary>
        public bool PKW { get; set; }
        public bool NKW { get; set; }
        public bool Motor { get; set; }
        public bool Motorrad { get; set; }
        public bool Uni { get; set; }
        public bool FzgUnAb { get; set; }
        public bool Achse { get; set; }
    }
}
