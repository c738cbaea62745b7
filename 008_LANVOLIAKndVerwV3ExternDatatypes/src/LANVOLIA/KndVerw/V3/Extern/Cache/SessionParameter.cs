/*
 * Name and value string pair; ISessionCache stores arrays of these per session.
 */
namespace LANVOLIA.KndVerw.V3.Extern.Cache
{
    public class SessionParameter
    {
        public string Name { get; set; }
        
        public string Value { get; set; }
    }
}
