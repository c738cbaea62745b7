/*
 * Session check for web methods marked with its attribute. After the request is deserialized, the
 * call proceeds only if some ManagedSoapHeader carries a non-empty session id. Otherwise it fails
 * with a client-fault SoapException, including when no such header was sent.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MILATIA.Web.Services
{
  /// <summary>
  /// Put this on a web method to run ManagedSoapExtension for it. The priority defaults to 1.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class ManagedSoapExtensionAttribute : SoapExtensionAttribute
  {
    private int _priority = 1;

    public override Type ExtensionType
    {
      get
      {
        return typeof(ManagedSoapExtension);
      }
    }

    public override int Priority
    {
      get
      {
        return _priority;
      }
      set
      {
        _priority = value;
      }
    }
  }

  public class ManagedSoapExtension : SoapExtension
  {
    /// <summary>
    /// The initializer is only the type, and Initialize ignores it, so the extension keeps no
    /// per-method state.
    /// </summary>
    public override object GetInitializer(Type type)
    {
      return this.GetType();
    }

    public override object GetInitializer(LogicalMethodInfo info, SoapExtensionAttribute attribute)
    {
      return null;
    }

    public override void Initialize(object initializer)
    {
    }
    public override void ProcessMessage(SoapMessage message)
    {
      // Headers are available only after deserialization, so this stage is the one that checks
      // them.
      if (message.Stage == SoapMessageStage.AfterDeserialize)
      {

        foreach (SoapHeader header in message.Headers)
        {

          if (header is ManagedSoapHeader)
          {
            ManagedSoapHeader msh = (ManagedSoapHeader)header;
            // The cast requires the service class to derive from ManagedWebService.
            ManagedWebService ws = (ManagedWebService)((SoapServerMessage)message).Server;
            // Only a call without a session id is rejected.
            if (!String.IsNullOrEmpty(msh._SID))
              return;
          }
        }
          // Reached when no ManagedSoapHeader arrived or every one had an empty session id.
          throw new SoapException("Unauthorized", SoapException.ClientFaultCode);

      }
    }
  }
}
