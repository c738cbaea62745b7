/*
 * Base class for web services. On construction it reads the application-wide CONFIG hashtable to
 * get the app name. It exposes a millisecond tick, an availability probe and the assembly version,
 * the last two as web methods.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Web.Services;

using MILATIA.Base.Helper;


namespace MILATIA.Web.Services
{
  public class ManagedWebService : WebService
  {
    public  ManagedSoapHeader _Header;
    protected Hashtable  _Config;
    protected String _AppName;

    public ManagedWebService()
    {
      // If CONFIG is missing or is not a Hashtable, the indexer throws. The error is logged and
      // swallowed, which leaves _AppName null.
      try
      {
        _Config = Application["CONFIG"] as Hashtable;
        _AppName = _Config["BRUNO_APP_NAME"] as String;
      }
      catch(Exception e)
      {
        LogHelper.Add(e.Message + " - " + e.StackTrace);
      }
      
      
    }
    
    public virtual String AppName
    {
      get
      {
        return _AppName;
      }
    }

    public virtual double Tick
    {
      get
      {
        // Milliseconds since DateTime's zero tick, in local time.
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
        // Resolved once from the concrete service's assembly. The setter replaces this value, but
        // Version keeps the text it has already cached.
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
      // Built on the first call and reused for the rest of this instance's life.
      if (versionText == null)
      {
        versionText = AssemblyName.Version.ToString();
      }
      return versionText;
    }
  }
}
