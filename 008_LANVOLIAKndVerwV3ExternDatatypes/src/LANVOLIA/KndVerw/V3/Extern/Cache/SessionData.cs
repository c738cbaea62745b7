/*
 * Plain holder for one session's ID, customer keys, language, module, trader and project GUID,
 * passed to and from ISessionCache.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Cache
{
    public class SessionData
    {
        public string ID { get; set; }
        public int IKndNr { get; set; }
        public Int16 LanguageID { get; set; }
        public Int16 LfdNr { get; set; }
        public Int16 ModuleMainID { get; set; }
        public int TraderID { get; set; }
        public string ProjectGuid { get; set; }
    }
}
