/*
 * Carries five short values and one CHARSET string as a settable record. It is either created
 * empty and filled through the properties, or filled all at once by the six-argument constructor,
 * which copies each argument into its field unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutSprachRef
    {
        /// <summary>
        /// Five of the six fields share the short type, so the compiler cannot catch two of them
        /// being swapped. Callers must keep the constructor's argument order: SPRNR_APP,
        /// SPRNR_DATA, SPRNR_AW, SPRNR_INSP, SPRNR_VIVID.
        /// </summary>
        private short _SPRNR_APP;
        private short _SPRNR_DATA;
        private short _SPRNR_AW;
        private short _SPRNR_INSP;
        private short _SPRNR_VIVID;
        private string _CHARSET;

        public short SPRNR_APP
        {
            get
            {
                return _SPRNR_APP;
            }
            set
            {
                _SPRNR_APP = value;
            }
        }

        public short SPRNR_DATA
        {
            get
            {
                return _SPRNR_DATA;
            }
            set
            {
                _SPRNR_DATA = value;
            }
        }

        public short SPRNR_AW
        {
            get
            {
                return _SPRNR_AW;
            }
            set
            {
                _SPRNR_AW = value;
            }
        }

        public short SPRNR_INSP
        {
            get
            {
                return _SPRNR_INSP;
            }
            set
            {
                _SPRNR_INSP = value;
            }
        }

        public short SPRNR_VIVID
        {
            get
            {
                return _SPRNR_VIVID;
            }
            set
            {
                _SPRNR_VIVID = value;
            }
        }

        public string CHARSET
        {
            get
            {
                return _CHARSET;
            }
            set
            {
                _CHARSET = value;
            }
        }

        /// <summary>
        /// Kept for serializers that create an instance before setting its properties. An instance
        /// made this way reads 0 for every short and null for CHARSET until it is filled.
        /// </summary>
        public OutSprachRef()
        {
        }

        public OutSprachRef(short SPRNR_APP, short SPRNR_DATA, short SPRNR_AW, short SPRNR_INSP, short SPRNR_VIVID, string CHARSET)
        {
            _SPRNR_APP = SPRNR_APP;
            _SPRNR_DATA = SPRNR_DATA;
            _SPRNR_AW = SPRNR_AW;
            _SPRNR_INSP = SPRNR_INSP;
            _SPRNR_VIVID = SPRNR_VIVID;
            _CHARSET = CHARSET;
        }
    }
}
