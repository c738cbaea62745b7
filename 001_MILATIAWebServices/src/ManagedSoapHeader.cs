/*
 * SOAP header whose public _SID field carries the caller's session id. The session-checking
 * extensions read this field.
 */
using System.Web.Services.Protocols;

namespace MILATIA.Web.Services
{
  public  class ManagedSoapHeader : SoapHeader
  {
    public string _SID;
  }
}
