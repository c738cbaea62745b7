using System.Xml.Serialization;

namespace MILATIA.Web.Services.V31.BackTypes
{
}
