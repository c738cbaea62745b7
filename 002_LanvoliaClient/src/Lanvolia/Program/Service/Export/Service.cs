// Client proxy of the server's old/export.asmx service (SOAP, document/literal); the session id
// travels in the ManagedSoapHeader of every call. Services.Set_URL gives it its address.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Program.Service.Export
{
    /// <summary>
    /// Exposes each operation of a SOAP web service as a blocking method that packs its arguments
    /// into an object array, passes them with the operation name to the inherited Invoke, and casts
    /// the first element of the returned array to the declared result type. Every method carries
    /// the same two attributes: one sends the ManagedSoapHeaderValue member as a header, and the
    /// other builds the SOAPAction and the request and response namespaces from Ns. Most operations
    /// return a byte array carried as base64Binary in the XML. Get_TreeID_LID and Get_TreeID_BezNr
    /// return a decimal, Get_LKZs and Get_Types return a DataSet, and Init and Start return
    /// nothing. The class declares no fields of its own, so each call sends whatever header value
    /// and address the instance holds at that moment. Calls share that instance state, so a caller
    /// that changes the header between calls changes what later calls send.
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Used in three places on every method: as the prefix of the SOAPAction, as the namespace
        /// of the wrapper element around the request, and as the namespace of the wrapper around
        /// the response. All three must match the server's declared namespace exactly, trailing
        /// slash included. If they differ, the server rejects the action or the reply elements are
        /// not recognised, so changing this constant affects every operation at once.
        /// </summary>
        internal const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// The SoapHeader attribute names the instance member ManagedSoapHeaderValue, not a type.
        /// No Direction is given, so the default In applies and the member's current value is
        /// written into the request's SOAP header on each call. If the member is null when a call
        /// is made, no header element is written, and the server then gets the call without a
        /// session.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Init", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Init()
        {
            // Init takes no parameters, so an empty array is passed. Invoke still returns a result
            // array, and it is discarded because the operation is void. Any fault reported by the
            // server is raised as an exception from this call rather than returned.
            Invoke("Init", new object[0]);
        }

        /// <summary>
        /// Start has the same shape as Init: a header, an empty argument array and no result.
        /// Nothing shown here enforces an order between Init, Start and the data calls; any
        /// sequence the server needs must be kept by the caller.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Start", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Start()
        {
            Invoke("Start", new object[0]);
        }

        /// <summary>
        /// With ParameterStyle Wrapped, the body of the request is a single element named after the
        /// operation in Ns. The reply is read from the matching Response element, which holds a
        /// Result child. The SOAPAction is Ns followed directly by the operation name, with no
        /// separator.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_010", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_010()
        {
            // Invoke returns an object array whose element 0 is the deserialized return value; out
            // or ref parameters would follow it, but none are declared here. The cast to byte[]
            // accepts null, so an absent result reaches the caller as null rather than an
            // exception.
            return (byte[])Invoke("Get_010", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_013", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_013()
        {
            return (byte[])Invoke("Get_013", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_020", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_020()
        {
            return (byte[])Invoke("Get_020", new object[0])[0];
        }

        /// <summary>
        /// This is the first operation with an argument. The single short lid is serialized as an
        /// element named lid, because the XML element names come from the C# parameter names when
        /// no XmlElement attribute overrides them. Renaming the parameter in C# therefore renames
        /// it on the wire.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_014", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_014(short lid)
        {
            // The short is boxed into the array. Invoke pairs array entries with the method's
            // parameters by position, so the array must list them in signature order and with
            // matching types.
            return (byte[])Invoke("Get_014", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_KeyTab", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_KeyTab(short lid)
        {
            // The first argument to Invoke is looked up among this class's SOAP methods by name.
            // It must equal the C# method name, Get_030_KeyTab here; if the string and the method
            // name drift apart, the call fails at run time rather than at compile time.
            return (byte[])Invoke("Get_030_KeyTab", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_050", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_050(short lid)
        {
            return (byte[])Invoke("Get_050", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_051", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_051(short lid)
        {
            return (byte[])Invoke("Get_051", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_052", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_052(short lid)
        {
            return (byte[])Invoke("Get_052", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_100", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_100(short lid)
        {
            // Get_100 follows the same single lid pattern as the calls above it. Only the
            // operation name differs, and it appears three times: in the SOAPAction, in the method
            // name and in the Invoke string. All three must change together.
            return (byte[])Invoke("Get_100", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_103", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_103(short lid)
        {
            return (byte[])Invoke("Get_103", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_110", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_110(short lid)
        {
            return (byte[])Invoke("Get_110", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_120", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_120(short lid)
        {
            return (byte[])Invoke("Get_120", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_121", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_121(short lid)
        {
            return (byte[])Invoke("Get_121", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_122", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_122(short lid)
        {
            return (byte[])Invoke("Get_122", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_124", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_124(short lid)
        {
            return (byte[])Invoke("Get_124", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_125", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_125(short lid)
        {
            return (byte[])Invoke("Get_125", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_155", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_155(short lid)
        {
            // The short range limits lid to -32768 through 32767 before anything is sent. The
            // compiler rejects a larger constant, and a cast from a wider integer wraps around
            // before the call.
            return (byte[])Invoke("Get_155", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_156", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_156(short lid)
        {
            return (byte[])Invoke("Get_156", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_160", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_160(short lid)
        {
            return (byte[])Invoke("Get_160", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_161", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_161(short lid)
        {
            return (byte[])Invoke("Get_161", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_162", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_162(short lid)
        {
            return (byte[])Invoke("Get_162", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_163", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_163(short lid)
        {
            return (byte[])Invoke("Get_163", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_164", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_164(short lid)
        {
            return (byte[])Invoke("Get_164", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_532", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_532(short lid)
        {
            // Get_532 and the run of calls after it keep the one lid, byte array result shape.
            // Each call is a separate synchronous HTTP round trip, so fetching many tables means
            // one request per table.
            return (byte[])Invoke("Get_532", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_533", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_533(short lid)
        {
            return (byte[])Invoke("Get_533", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_534", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_534(short lid)
        {
            return (byte[])Invoke("Get_534", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_535", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_535(short lid)
        {
            return (byte[])Invoke("Get_535", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_536", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_536(short lid)
        {
            return (byte[])Invoke("Get_536", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_537", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_537(short lid)
        {
            return (byte[])Invoke("Get_537", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_538", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_538(short lid)
        {
            return (byte[])Invoke("Get_538", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_539", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_539(short lid)
        {
            return (byte[])Invoke("Get_539", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_540", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_540(short lid)
        {
            // Get_540 casts its result the same way as Get_010. An empty array and null are
            // different outcomes: null means no result element came back, while an empty array
            // means an element with no content.
            return (byte[])Invoke("Get_540", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_541", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_541(short lid)
        {
            return (byte[])Invoke("Get_541", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_542", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_542(short lid)
        {
            return (byte[])Invoke("Get_542", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_543", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_543(short lid)
        {
            return (byte[])Invoke("Get_543", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_544", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_544(short lid)
        {
            return (byte[])Invoke("Get_544", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_545", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_545(short lid)
        {
            return (byte[])Invoke("Get_545", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_546", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_546(short lid)
        {
            return (byte[])Invoke("Get_546", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_550", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_550(short lid)
        {
            // The Get_55x group differs from its neighbours only in the operation name. Adding
            // another operation of this shape means copying both attributes and the body with the
            // new name in all three places.
            return (byte[])Invoke("Get_550", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_551", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_551(short lid)
        {
            return (byte[])Invoke("Get_551", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_552", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_552(short lid)
        {
            return (byte[])Invoke("Get_552", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_553", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_553(short lid)
        {
            return (byte[])Invoke("Get_553", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_554", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_554(short lid)
        {
            return (byte[])Invoke("Get_554", new object[] { lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_555", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_555(short lid)
        {
            // The last single lid operation. From the next method on, the argument lists grow and
            // their order varies between operations, so positional matching with Invoke needs more
            // care.
            return (byte[])Invoke("Get_555", new object[] { lid })[0];
        }

        /// <summary>
        /// The four arguments are written in this order as elements lid, lkz, sprache and
        /// settingsLid. The server binds wrapped literal parameters by element name and sequence,
        /// so reordering the C# parameters changes the request even though the types stay the same.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_012_KHer", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_012_KHer(short lid, string lkz, short sprache, decimal settingsLid)
        {
            // The string lkz travels as text. settingsLid is a decimal, so it serializes as an
            // xs:decimal value without floating point rounding; for example, 12 is sent as 12 and
            // 12.50 keeps its scale.
            return (byte[])Invoke("Get_012_KHer", new object[] { lid, lkz, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_012_KMod", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_012_KMod(short lid, string lkz, short sprache, decimal settingsLid)
        {
            // Get_012_KMod has the same four parameters as Get_012_KHer. The array below mirrors
            // the signature exactly: lid, lkz, sprache, settingsLid.
            return (byte[])Invoke("Get_012_KMod", new object[] { lid, lkz, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_012_KTyp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_012_KTyp(short lid, string lkz, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_012_KTyp", new object[] { lid, lkz, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_012_FHaus", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_012_FHaus(short lid, string lkz, short sprache, decimal settingsLid)
        {
            // Get_012_FHaus keeps the same four argument layout. Only the operation name differs
            // from its neighbours, so a change to one of them usually has to be made to all five.
            return (byte[])Invoke("Get_012_FHaus", new object[] { lid, lkz, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_012_NTyp", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_012_NTyp(short lid, string lkz, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_012_NTyp", new object[] { lid, lkz, sprache, settingsLid })[0];
        }

        /// <summary>
        /// The Get_030 lookup operations drop lkz and take lid, sprache and settingsLid, in that
        /// order. The array must follow the same sequence so that each value lands in the element
        /// with the right name.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_DokuArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_DokuArt(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_DokuArt", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_GenArt", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_GenArt(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_GenArt", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_GenArt_BauGru", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_GenArt_BauGru(short lid, short sprache, decimal settingsLid)
        {
            // Get_030_GenArt_BauGru uses the same three argument layout. The underscores are part
            // of the operation name and therefore part of the SOAPAction and the wrapper element
            // name.
            return (byte[])Invoke("Get_030_GenArt_BauGru", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_GenArt_NormBez", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_GenArt_NormBez(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_GenArt_NormBez", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_GenArt_Verw", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_GenArt_Verw(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_GenArt_Verw", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Krit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Krit(short lid, short sprache, decimal settingsLid)
        {
            // Get_030_Krit passes lid, sprache and settingsLid like the other calls in its group.
            // Get_030_Krit_Abk and Get_030_Krit_Unit below are separate server operations with
            // their own actions, not variants selected by an argument.
            return (byte[])Invoke("Get_030_Krit", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Krit_Abk", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Krit_Abk(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Krit_Abk", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Krit_Unit", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Krit_Unit(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Krit_Unit", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_KeyVal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_KeyVal(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_KeyVal", new object[] { lid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_KeyValA", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_KeyValA(short lid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_KeyValA", new object[] { lid, sprache, settingsLid })[0];
        }

        /// <summary>
        /// Get_030_Spr, Get_030_Land and Get_030_Land_WKZ take no lid. Only sprache and settingsLid
        /// are sent, so the request has two elements inside the wrapper.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Spr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Spr(short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Spr", new object[] { sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Land", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Land(short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Land", new object[] { sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Land_WKZ", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Land_WKZ(short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Land_WKZ", new object[] { sprache, settingsLid })[0];
        }

        /// <summary>
        /// Here the first argument is an int named tree. It serializes as xs:int under the element
        /// name tree, ahead of sprache and settingsLid.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_Tree", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_Tree(int tree, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_Tree", new object[] { tree, sprache, settingsLid })[0];
        }

        /// <summary>
        /// Get_030_TreeID sends four elements in this order: tree as an int, treeLid as a decimal,
        /// sprache and settingsLid. treeLid and settingsLid are both decimals, so the compiler
        /// cannot catch it if the two are swapped at the call site.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_030_TreeID", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_030_TreeID(int tree, decimal treeLid, short sprache, decimal settingsLid)
        {
            return (byte[])Invoke("Get_030_TreeID", new object[] { tree, treeLid, sprache, settingsLid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_301", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_301(int tree)
        {
            // Get_301 sends tree alone and adds nothing else to the request beyond the header. Its
            // result is returned as raw bytes, the same as the other table calls.
            return (byte[])Invoke("Get_301", new object[] { tree })[0];
        }

        /// <summary>
        /// Get_302 puts settingsLid before tree, the reverse of the Get_030 tree calls where
        /// settingsLid comes last. The element order follows this signature, so the two groups
        /// cannot share an argument array.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_302", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_302(decimal settingsLid, int tree)
        {
            return (byte[])Invoke("Get_302", new object[] { settingsLid, tree })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_304", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_304(decimal settingsLid, int tree)
        {
            return (byte[])Invoke("Get_304", new object[] { settingsLid, tree })[0];
        }

        /// <summary>
        /// From Get_320 on, the pair is settingsLid then lid. The decimal comes first in the array
        /// to match the declared parameter order.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_320", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_320(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_320", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_323", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_323(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_323", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_324", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_324(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_324", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_325", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_325(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_325", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_328", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_328(decimal settingsLid, short lid)
        {
            // Get_328 passes its arguments in the same settingsLid then lid order as Get_320. Each
            // of these operations is a separate round trip that returns its own byte array.
            return (byte[])Invoke("Get_328", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_329", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_329(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_329", new object[] { settingsLid, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_330", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_330(decimal settingsLid, short lid)
        {
            return (byte[])Invoke("Get_330", new object[] { settingsLid, lid })[0];
        }

        /// <summary>
        /// Get_327 adds sprache as a third argument after settingsLid and lid. The source places it
        /// after Get_330, but that has no effect, because each operation is found by name and not
        /// by its position in the class.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_327", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] Get_327(decimal settingsLid, short lid, short sprache)
        {
            return (byte[])Invoke("Get_327", new object[] { settingsLid, lid, sprache })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeID_LID", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Get_TreeID_LID(int tree)
        {
            // The result is unboxed to decimal, and unboxing needs a boxed decimal. If the reply
            // held no value, the cast would throw instead of returning zero.
            return (decimal)Invoke("Get_TreeID_LID", new object[] { tree })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_TreeID_BezNr", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal Get_TreeID_BezNr(int tree, decimal lid)
        {
            // The parameter named lid is a decimal here, unlike the short lid used by the table
            // calls. It is sent as xs:decimal alongside the int tree.
            return (decimal)Invoke("Get_TreeID_BezNr", new object[] { tree, lid })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_LKZs", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_LKZs()
        {
            // The reply is deserialized into a new DataSet on every call, built from the schema
            // and data in the response. Changes the caller makes to it are not sent back.
            return (DataSet)Invoke("Get_LKZs", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Get_Types", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet Get_Types(decimal sprNrApp)
        {
            // sprNrApp is the only argument and is sent as a decimal element with that name. The
            // result is a new DataSet built from the reply, just as in Get_LKZs.
            return (DataSet)Invoke("Get_Types", new object[] { sprNrApp })[0];
        }
    }
}
