// Client proxy of the server's old/krit.asmx service (SOAP, document/literal); the session id
// travels in the ManagedSoapHeader of every call. Services.Set_URL gives it its address.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Program.Service.Krit
{
    /// <summary>
    /// Binding name and namespace match the other service classes. Operations are told apart by the
    /// SOAPAction built from Ns and the operation name.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Krit, Keytable and Keyvalue below take their XmlType namespace from this constant, so
        /// the objects are serialized in the same namespace as the request wrappers.
        /// </summary>
        internal const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// Blocks until the server answers. The empty parameter array produces an empty Init
        /// wrapper, with the session header still attached.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Init", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Init()
        {
            Invoke("Init", new object[0]);
        }

        /// <summary>
        /// pattern comes first here, whereas the GenArt searches put it after the user and language
        /// values.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_All_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_All_Bez(string pattern, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Search_All_Bez", new object[] { pattern, userLid, sprache })[0];
        }

        /// <summary>
        /// Takes exactly the same arguments as Search_All_Bez and differs only in the operation
        /// invoked.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_Key_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_Key_Bez(string pattern, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Search_Key_Bez", new object[] { pattern, userLid, sprache })[0];
        }

        /// <summary>
        /// from and to lead here, followed by userLid and sprache. Their order is not checked on
        /// this side.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_All_No", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_All_No(decimal from, decimal to, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Search_All_No", new object[] { from, to, userLid, sprache })[0];
        }

        /// <summary>
        /// Same argument list as Search_All_No, sent to a different operation.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_Key_No", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_Key_No(decimal from, decimal to, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Search_Key_No", new object[] { from, to, userLid, sprache })[0];
        }

        /// <summary>
        /// Sends only the pattern, with no user or language value.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_Tab_Bez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_Tab_Bez(string pattern)
        {
            return (DataSet)Invoke("Search_Tab_Bez", new object[] { pattern })[0];
        }

        /// <summary>
        /// Sends only the from and to range.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Search_Tab_No", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Search_Tab_No(decimal from, decimal to)
        {
            return (DataSet)Invoke("Search_Tab_No", new object[] { from, to })[0];
        }

        /// <summary>
        /// targetLid precedes the source pair lid and kritNr. The new decimal is unboxed from the
        /// first slot and throws if the reply is empty.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Copy_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Copy_Krit(decimal targetLid, decimal lid, decimal kritNr)
        {
            return (decimal)Invoke("Copy_Krit", new object[] { targetLid, lid, kritNr })[0];
        }

        /// <summary>
        /// Takes the pair lid and kritNr and returns nothing, so a failure can only show up as a
        /// SOAP fault raised by Invoke.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Krit(decimal lid, decimal kritNr)
        {
            Invoke("Delete_Krit", new object[] { lid, kritNr });
        }

        /// <summary>
        /// The reply is deserialized into a new Krit. If it is absent, the cast returns null
        /// instead of throwing.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Info_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Krit Get_Info_Krit(decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            return (Krit)Invoke("Get_Info_Krit", new object[] { lid, kritNr, userLid, sprache })[0];
        }

        /// <summary>
        /// The whole Krit is serialized, including TabLID and TabNr, which as decimals are always
        /// written. Null strings such as Tab_Bez are omitted.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Create_Krit(Krit krit, decimal sprache)
        {
            return (decimal)Invoke("Create_Krit", new object[] { krit, sprache })[0];
        }

        /// <summary>
        /// Same object and language value as Create_Krit, plus the delTrans flag. Nothing is
        /// returned.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Krit(Krit krit, decimal sprache, bool delTrans)
        {
            Invoke("Save_Krit", new object[] { krit, sprache, delTrans });
        }

        /// <summary>
        /// Takes lid and bez and returns a decimal unboxed from the first slot. A null bez is left
        /// out of the request.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Tab", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Create_Tab(decimal lid, string bez)
        {
            return (decimal)Invoke("Create_Tab", new object[] { lid, bez })[0];
        }

        /// <summary>
        /// Keytable is addressed by the pair tabLid and tabNr. The object comes back through its
        /// XmlType mapping, or as null.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Info_Tab", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Keytable Get_Info_Tab(decimal tabLid, decimal tabNr)
        {
            return (Keytable)Invoke("Get_Info_Tab", new object[] { tabLid, tabNr })[0];
        }

        /// <summary>
        /// Addresses keys by the table pair tabLid/tabNr, followed by user and language values.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Keys", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Keys(decimal tabLid, decimal tabNr, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_Keys", new object[] { tabLid, tabNr, userLid, sprache })[0];
        }

        /// <summary>
        /// Addresses by the criterion pair lid/kritNr instead of a table pair, with the same
        /// trailing user and language values as Get_Keys.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Keys_by_Krit_incl_AddOn", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Keys_by_Krit_incl_AddOn(decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_Keys_by_Krit_incl_AddOn", new object[] { lid, kritNr, userLid, sprache })[0];
        }

        /// <summary>
        /// Unlike Create_Krit and Create_Tab, this returns a string, which is null rather than an
        /// exception when the reply is empty.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_KeyVal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Create_KeyVal(Keyvalue keyval, decimal sprache)
        {
            return (string)Invoke("Create_KeyVal", new object[] { keyval, sprache })[0];
        }

        /// <summary>
        /// Same Keyvalue and language value as Create_KeyVal, plus delTrans.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_KeyVal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_KeyVal(Keyvalue keyval, decimal sprache, bool delTrans)
        {
            Invoke("Save_KeyVal", new object[] { keyval, sprache, delTrans });
        }

        /// <summary>
        /// Takes the whole Keyvalue rather than separate numbers, so every set property goes out,
        /// Bez included.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_KeyVal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_KeyVal(Keyvalue keyval)
        {
            Invoke("Delete_KeyVal", new object[] { keyval });
        }

        /// <summary>
        /// Five decimals, ending in sprache and sprNrApp as in the GenArt translation call.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_Krit_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_Krit_Trans(decimal lid, decimal kritNr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Bez_Krit_Trans", new object[] { lid, kritNr, userLid, sprache, sprNrApp })[0];
        }

        /// <summary>
        /// The table pair plus the string key select the entry. A null key is omitted from the
        /// request.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_KeyVal_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_KeyVal_Trans(decimal tabLid, decimal tabNr, string key, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Bez_KeyVal_Trans", new object[] { tabLid, tabNr, key, userLid, sprache, sprNrApp })[0];
        }

        /// <summary>
        /// Get_Bez_ABK_Trans and Get_Bez_Unit_Trans below share one layout: nr, userLid, sprache,
        /// sprNrApp.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_ABK_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_ABK_Trans(decimal nr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Bez_ABK_Trans", new object[] { nr, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Bez_Unit_Trans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Bez_Unit_Trans(decimal nr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Bez_Unit_Trans", new object[] { nr, userLid, sprache, sprNrApp })[0];
        }

        /// <summary>
        /// trans leads and its values are sent with their runtime types. The reply string comes
        /// from the first slot.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_Krit(object[][] trans, decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            return (string)Invoke("Save_Trans_Krit", new object[] { trans, lid, kritNr, userLid, sprache })[0];
        }

        /// <summary>
        /// Adds the string key after the table pair, mirroring Get_Bez_KeyVal_Trans.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_KeyVal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_KeyVal(object[][] trans, decimal tabLid, decimal tabNr, string key, decimal userLid, decimal sprache)
        {
            return (string)Invoke("Save_Trans_KeyVal", new object[] { trans, tabLid, tabNr, key, userLid, sprache })[0];
        }

        /// <summary>
        /// Save_Trans_ABK and Save_Trans_Unit below take the same trans, nr, userLid and sprache
        /// and differ only in the operation invoked.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_ABK", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_ABK(object[][] trans, decimal nr, decimal userLid, decimal sprache)
        {
            return (string)Invoke("Save_Trans_ABK", new object[] { trans, nr, userLid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Trans_Unit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Save_Trans_Unit(object[][] trans, decimal nr, decimal userLid, decimal sprache)
        {
            return (string)Invoke("Save_Trans_Unit", new object[] { trans, nr, userLid, sprache })[0];
        }
    }

    /// <summary>A criterion with its key table (TabLID/TabNr are 0 when it has none).</summary>
    [XmlType(Namespace = Service.Ns)]
    public class Krit
    {
        /// <summary>
        /// Each public property maps to a same-named element. Decimals are always written, and null
        /// strings are omitted.
        /// </summary>
        public decimal LID { get; set; }
        public decimal KritNr { get; set; }
        public string LID_Bez { get; set; }
        public string Bez { get; set; }
        /// <summary>
        /// Typ is a plain string. Nothing in this class limits which values it may hold.
        /// </summary>
        public string Typ { get; set; }
        public decimal TabLID { get; set; }
        public decimal TabNr { get; set; }
        public string Tab_Bez { get; set; }
        /// <summary>
        /// AbkNr and UnitNr are decimals, so when unset they go out as 0 rather than being left
        /// out.
        /// </summary>
        public decimal AbkNr { get; set; }
        public decimal UnitNr { get; set; }
    }

    /// <summary>A key table.</summary>
    [XmlType(Namespace = Service.Ns)]
    public class Keytable
    {
        /// <summary>
        /// Serialized under Service.Ns like the other classes here. Only Name and Typ are strings
        /// besides LID_Bez.
        /// </summary>
        public decimal LID { get; set; }
        public string LID_Bez { get; set; }
        public decimal TabNr { get; set; }
        public string Name { get; set; }
        public string Typ { get; set; }
    }

    /// <summary>A key of a key table with its name.</summary>
    [XmlType(Namespace = Service.Ns)]
    public class Keyvalue
    {
        /// <summary>
        /// Delete_KeyVal sends this whole object. LID, TabNr and Key identify the entry in the same
        /// way that tabLid, tabNr and key do in the translation calls.
        /// </summary>
        public decimal LID { get; set; }
        public decimal TabNr { get; set; }
        public string Typ { get; set; }
        public string Key { get; set; }
        public string Bez { get; set; }
    }
}
