// Stands in for the product's server: the session check on every SOAP call. Web.config runs this
// extension for every web method of every service: it takes the session id from the
// ManagedSoapHeader (_SID) and refuses the call when no open session has it. Methods marked
// [NoSession] (the login) and those ManagedWebService itself declares (IsAvailable, Version)
// are let through. A web method must declare [SoapHeader("_Header")] for the header to be read.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using MILATIA.Web.Services;

namespace LanvoliaServer
{
    /// <summary>Marks a web method that runs without a session.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class NoSessionAttribute : Attribute
    {
    }

    public class SessionCheckExtension : SoapExtension
    {
        public override object GetInitializer(Type serviceType)
        {
            return null;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
            SoapServerMessage server = message as SoapServerMessage;
            if (server == null || message.Stage != SoapMessageStage.AfterDeserialize)
            {
                return;
            }
            LogicalMethodInfo method = message.MethodInfo;
            if (method.MethodInfo.IsDefined(typeof(NoSessionAttribute), true)
                || method.MethodInfo.GetBaseDefinition().DeclaringType.Assembly == typeof(ManagedSoapHeader).Assembly)
            {
                return;
            }
            string sid = null;
            foreach (SoapHeader header in message.Headers)
            {
                if (header is ManagedSoapHeader)
                {
                    sid = ((ManagedSoapHeader)header)._SID;
                }
            }
            SessionInfo session = Sessions.Find(sid);
            if (session == null)
            {
                throw new SoapException(sid == null ? "Unauthorized: no session id" : "Unauthorized: no open session " + sid, SoapException.ClientFaultCode);
            }
            Sessions.Current = session;
        }
    }
}
