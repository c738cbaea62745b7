/*
 * Session check against a session store for web methods marked with its attribute. After
 * deserialization it looks up the header's session id through the service's ManagedSessionManager
 * and stores the result on the service as ManagedSession. The call goes on only if that session's
 * Items.ID is non-empty. Otherwise, or when no ManagedSoapHeader was sent, it throws a
 * client-fault SoapException.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

using MILATIA.Web.Sessions;

namespace MILATIA.Web.Services
{
  /// <summary>
  /// Put this on a web method to run ManagedSoapExtensionDb for it. The priority defaults to 1.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public class ManagedSoapExtensionDbAttribute : SoapExtensionAttribute
  {
    private int _priority = 1;

    public override Type ExtensionType
    {
      get
      {
        return typeof(ManagedSoapExtensionDb);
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

  public class ManagedSoapExtensionDb : SoapExtension
  {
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
      if (message.Stage == SoapMessageStage.AfterDeserialize)
      {
        foreach (SoapHeader header in message.Headers)
        {
          if (header is ManagedSoapHeader)
          {
            ManagedSoapHeader msh = (ManagedSoapHeader)header;
            // The cast requires the service to derive from ManagedWebServiceDb, which supplies
            // SessionManager and ManagedSession.
            ManagedWebServiceDb ws = (ManagedWebServiceDb)((SoapServerMessage)message).Server;

              // The looked-up session is assigned before the check, so the web method body can
              // read it through ws.ManagedSession.
              ws.ManagedSession = ws.SessionManager.GetSession(msh._SID);
              // Only a call whose session id is not found is rejected.
              if (!String.IsNullOrEmpty(ws.ManagedSession.Items.ID))
                return;

          }
        }

     
          // Reached when no ManagedSoapHeader arrived or the looked-up session has an empty ID.
          throw new SoapException("Unauthorized", SoapException.ClientFaultCode);
       

      }
    }
  }
}
