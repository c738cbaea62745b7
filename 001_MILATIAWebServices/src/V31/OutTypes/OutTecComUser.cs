/*
 * Stores a TecComUsername and TecComPassword pair as two strings. The values are set either
 * through the properties or through the two-argument constructor, which takes the user name first
 * and the password second.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTecComUser
    {
        private string _TecComUsername;
        private string _TecComPassword;

        public string TecComPassword
        {
            get
            {
                return _TecComPassword;
            }
            set
            {
                _TecComPassword = value;
            }
        }

        public string TecComUsername
        {
            get
            {
                return _TecComUsername;
            }
            set
            {
                _TecComUsername = value;
            }
        }

        public OutTecComUser()
        {
        }

        /// <summary>
        /// Both arguments are strings, so passing them in the wrong order still compiles and swaps
        /// the two stored values without any error.
        /// </summary>
        public OutTecComUser(string TecComUserName, string TecComPassword)
        {
            _TecComUsername = TecComUserName;
            _TecComPassword = TecComPassword;
        }
    }
}
