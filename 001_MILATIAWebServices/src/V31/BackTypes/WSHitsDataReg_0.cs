namespace MILATIA.Web.Services.V31.BackTypes
{
}
