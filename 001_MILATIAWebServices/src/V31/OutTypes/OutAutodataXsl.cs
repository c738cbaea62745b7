/*
 * Holds two strings, XSLNAME and XSLTEXT, which can be set together or one at a time.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutAutodataXsl
    {
        private string _XSLNAME;
        private string _XSLTEXT;

        public string XSLNAME { get => _XSLNAME; set => _XSLNAME = value; }
        /// <summary>
        /// XSLTEXT is kept as raw text; nothing here loads or validates it.
        /// </summary>
        public string XSLTEXT { get => _XSLTEXT; set => _XSLTEXT = value; }
        public OutAutodataXsl()
        {
        }
        public OutAutodataXsl(string XSLNAME, string XSLTEXT)
        {
            this._XSLNAME = XSLNAME;
            this._XSLTEXT = XSLTEXT;
        }

    }
}
