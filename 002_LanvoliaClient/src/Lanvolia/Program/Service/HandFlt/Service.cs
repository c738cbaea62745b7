// Client proxy of the server's old/handflt.asmx service (SOAP, document/literal); the session id
// travels in the ManagedSoapHeader of every call. Services.Set_URL gives it its address.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Program.Service.HandFlt
{
    /// <summary>
    /// Uses the same binding name and namespace string as the other service classes. Requests reach
    /// a different operation set only through the operations this class declares and the address it
    /// is given.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// This namespace declares no data classes. Every call here sends scalars or arrays and
        /// gets back a DataSet, string, decimal or byte[].
        /// </summary>
        internal const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// Invoke runs synchronously, so this call blocks the calling thread until the server
        /// answers or the request fails.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Init", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Init()
        {
            Invoke("Init", new object[0]);
        }

        /// <summary>
        /// dummy is sent as a real element named dummy, so the caller must still supply a decimal
        /// value for it.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_All_Flt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_All_Flt(decimal dummy)
        {
            return (DataSet)Invoke("Get_All_Flt", new object[] { dummy })[0];
        }

        /// <summary>
        /// version, kid and fid are all decimals here, while Create_Flt takes version and kid as
        /// short. On the wire both forms are plain numbers in the element text.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Flt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Flt(decimal version, decimal kid, decimal fid)
        {
            return (DataSet)Invoke("Get_Flt", new object[] { version, kid, fid })[0];
        }

        /// <summary>
        /// Eight values go out in this order. onlineFilterId is a nullable short: a null is boxed
        /// as null in the array and handed to the serializer as such, not turned into 0. The
        /// decimal reply is unboxed from the first slot and throws if it is missing.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Create_Flt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Create_Flt(short versionId, short kid, string bez, short? onlineFilterId, short filterType, short prioEnabled, short filterCategory, short exportCategory)
        {
            return (decimal)Invoke("Create_Flt", new object[] { versionId, kid, bez, onlineFilterId, filterType, prioEnabled, filterCategory, exportCategory })[0];
        }

        /// <summary>
        /// The shorts follow a different order than in Create_Flt, with filterCategory before
        /// prioEnabled. They share one type, so an argument list copied from Create_Flt compiles
        /// and sends prioEnabled's value in the filterCategory element.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Save_Flt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Save_Flt(decimal fid, string bez, short? onlineFilterId, short filterType, short filterCategory, short prioEnabled, short exportCategory)
        {
            Invoke("Save_Flt", new object[] { fid, bez, onlineFilterId, filterType, filterCategory, prioEnabled, exportCategory });
        }

        /// <summary>
        /// dummy precedes fid, and the operation returns nothing.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_Flt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_Flt(decimal dummy, decimal fid)
        {
            Invoke("Delete_Flt", new object[] { dummy, fid });
        }

        /// <summary>
        /// Takes dummy and fid in the same order as Delete_Flt, but returns a DataSet.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Flt_User", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Flt_User(decimal dummy, decimal fid)
        {
            return (DataSet)Invoke("Get_Flt_User", new object[] { dummy, fid })[0];
        }

        /// <summary>
        /// users is written as a sequence of string elements inside a users element. An empty array
        /// still produces that wrapper element, whereas a null array leaves it out.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Assign_Flt_User", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Assign_Flt_User(decimal dummy, decimal fid, string[] users)
        {
            Invoke("Assign_Flt_User", new object[] { dummy, fid, users });
        }

        /// <summary>
        /// Takes the same dummy, fid and users arguments as Assign_Flt_User and differs only in the
        /// operation invoked.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "UAssign_Flt_User", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UAssign_Flt_User(decimal dummy, decimal fid, string[] users)
        {
            Invoke("UAssign_Flt_User", new object[] { dummy, fid, users });
        }

        /// <summary>
        /// The reply is cast to string, so a missing value gives null rather than an exception.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Einsp_NotIn_EinspGA", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Get_Einsp_NotIn_EinspGA(decimal version, decimal kid)
        {
            return (string)Invoke("Get_Einsp_NotIn_EinspGA", new object[] { version, kid })[0];
        }

        /// <summary>
        /// newVersion comes first and oldVersion last, with fid between them. Swapping the two
        /// versions still compiles, since all three are decimals.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Transfer", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Transfer(decimal newVersion, decimal fid, decimal oldVersion)
        {
            Invoke("Transfer", new object[] { newVersion, fid, oldVersion });
        }

        /// <summary>
        /// Only version and fltId are sent.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Flt_Einsp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Flt_Einsp(decimal version, decimal fltId)
        {
            return (DataSet)Invoke("Get_Flt_Einsp", new object[] { version, fltId })[0];
        }

        /// <summary>
        /// Set_Mode_Einsp and Set_Prio_Einsp share the layout version, fltId, value, lidEinsp,
        /// dlnr. Only the name of the third element, mode or prio, tells them apart.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Set_Mode_Einsp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Set_Mode_Einsp(decimal version, decimal fltId, decimal mode, decimal lidEinsp, decimal dlnr)
        {
            Invoke("Set_Mode_Einsp", new object[] { version, fltId, mode, lidEinsp, dlnr });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Set_Prio_Einsp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Set_Prio_Einsp(decimal version, decimal fltId, decimal prio, decimal lidEinsp, decimal dlnr)
        {
            Invoke("Set_Prio_Einsp", new object[] { version, fltId, prio, lidEinsp, dlnr });
        }

        /// <summary>
        /// Six decimals, with einspLid and einspNr placed before the user and language values.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Flt_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Flt_GenArt(decimal version, decimal fltId, decimal einspLid, decimal einspNr, decimal userLid, decimal sprache)
        {
            return (DataSet)Invoke("Get_Flt_GenArt", new object[] { version, fltId, einspLid, einspNr, userLid, sprache })[0];
        }

        /// <summary>
        /// genartLid and genartNr take the place that einspLid and einspNr hold in Get_Flt_GenArt,
        /// and no user or language values are sent.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Flt_GenArt_Einsp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Flt_GenArt_Einsp(decimal version, decimal fltId, decimal genartLid, decimal genartNr)
        {
            return (DataSet)Invoke("Get_Flt_GenArt_Einsp", new object[] { version, fltId, genartLid, genartNr })[0];
        }

        /// <summary>
        /// Seven decimals: after mode come the pair einspLid/einspNr, then genartLid/genartNr.
        /// Set_Prio_GenArt below uses the same layout with prio in third place.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Set_Mode_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Set_Mode_GenArt(decimal version, decimal fltId, decimal mode, decimal einspLid, decimal einspNr, decimal genartLid, decimal genartNr)
        {
            Invoke("Set_Mode_GenArt", new object[] { version, fltId, mode, einspLid, einspNr, genartLid, genartNr });
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Set_Prio_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Set_Prio_GenArt(decimal version, decimal fltId, decimal prio, decimal einspLid, decimal einspNr, decimal genartLid, decimal genartNr)
        {
            Invoke("Set_Prio_GenArt", new object[] { version, fltId, prio, einspLid, einspNr, genartLid, genartNr });
        }

        /// <summary>
        /// version is a short here. bitmaskNew and bitmaskUnchanged are nullable decimals passed
        /// through unchanged, so a null reaches the serializer as null.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_All_Flt_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_All_Flt_GenArt(short version, decimal fltId, decimal userLid, decimal sprache, decimal? bitmaskNew, decimal? bitmaskUnchanged)
        {
            return (DataSet)Invoke("Get_All_Flt_GenArt", new object[] { version, fltId, userLid, sprache, bitmaskNew, bitmaskUnchanged })[0];
        }

        /// <summary>
        /// Sends only the version, as a short.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_EinspInFlts", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_EinspInFlts(short version)
        {
            return (DataSet)Invoke("Get_EinspInFlts", new object[] { version })[0];
        }

        /// <summary>
        /// Sends a short version followed by the decimal pair lid and einspNr.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_FltsHasEinsp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_FltsHasEinsp(short version, decimal lid, decimal einspNr)
        {
            return (DataSet)Invoke("Get_FltsHasEinsp", new object[] { version, lid, einspNr })[0];
        }

        /// <summary>
        /// The order is short version, then decimal fid, lid and einspNr. The same pair follows a
        /// filter id here, unlike in Get_FltsHasEinsp.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Delete_EinspFromFlt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Delete_EinspFromFlt(short version, decimal fid, decimal lid, decimal einspNr)
        {
            Invoke("Delete_EinspFromFlt", new object[] { version, fid, lid, einspNr });
        }

        /// <summary>
        /// The byte[] reply travels as base64 text and is decoded back into bytes by the
        /// deserializer. If no content came back, the cast yields null.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Export", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_Export(short version, decimal fltId)
        {
            return (byte[])Invoke("Get_Export", new object[] { version, fltId })[0];
        }

        /// <summary>
        /// Get_New, Get_NotProcessed and Get_All take the same five decimals in the same order:
        /// vid, fltId, userLid, sprache, sprNrApp.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_New", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_New(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_New", new object[] { vid, fltId, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_NotProcessed", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_NotProcessed(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_NotProcessed", new object[] { vid, fltId, userLid, sprache, sprNrApp })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_All", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_All(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_All", new object[] { vid, fltId, userLid, sprache, sprNrApp })[0];
        }

        /// <summary>
        /// Inserts oldVid right after vid, making six values. Among these four calls, it is the
        /// only one that sends two version values.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Deleted", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Deleted(decimal vid, decimal oldVid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            return (DataSet)Invoke("Get_Deleted", new object[] { vid, oldVid, fltId, userLid, sprache, sprNrApp })[0];
        }
    }
}
