/*
 * Base class for web services that use a session store. Construction reads the CONFIG hashtable
 * and builds a ManagedSessionManager from its DB_CONNECT_KAT entry. ManagedSoapExtensionDb then
 * fills ManagedSession for each checked call. The class offers the same tick, availability and
 * version members as ManagedWebService.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Web.Services;
using System.Web;

using MILATIA.Web.Services;

using MILATIA.Web.Sessions;

namespace MILATIA.Web.Services
{
  public class ManagedWebServiceDb : WebService
  {
    public  ManagedSoapHeader _Header;
    protected Hashtable  _Config;
    protected ManagedSessionManager _mSessionManager;
    protected ManagedSession _mSession;

    public ManagedWebServiceDb()
    {
      // There is no try/catch here, so a missing CONFIG makes the constructor throw.
      _Config = Application["CONFIG"] as Hashtable;
      _mSessionManager = new ManagedSessionManager((String) _Config["DB_CONNECT_KAT"]);
    }

    /// <summary>
    /// Null until ManagedSoapExtensionDb assigns the looked-up session.
    /// </summary>
    public  ManagedSession ManagedSession
    {
      get
      {
        return _mSession;
      }
      set
      {
        _mSession = value;
      }
    }

    public  ManagedSessionManager SessionManager
    {
      get
      {
        return _mSessionManager;
      }
      set
      {
        _mSessionManager = value;
      }
    }

    public virtual double Tick
    {
      get
      {
        return new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds;
      }
    }

    [WebMethod]
    public virtual bool IsAvailable()
    {
      return true;
    }

    AssemblyName assemblyName;

    public  AssemblyName AssemblyName
    {
      get
      {
        // Resolved once from the concrete service's assembly. Version caches its text from this on
        // the first call.
        if (assemblyName == null)
        {
          assemblyName = this.GetType().Assembly.GetName();
        }
        return assemblyName;
      }
      set
      {
        assemblyName = value;
      }
    }

    string versionText;
    [WebMethod]
		public virtual string Version()
    {
      if (versionText == null)
      {
        versionText = AssemblyName.Version.ToString();
      }
      return versionText;
    }
  }
}
