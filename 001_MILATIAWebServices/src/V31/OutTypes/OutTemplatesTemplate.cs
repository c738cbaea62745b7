/*
 * Holds one template row of five values: TEMPL_ID, BEZ, an optional TEMPL_ID_PARENT, SORTNR and
 * DEL. They are set through the properties or through the five-argument constructor, which takes
 * them in that order and copies them unchanged.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTemplatesTemplate
    {
        private int _TEMPL_ID;
        private string _BEZ;
        /// <summary>
        /// This field is nullable, unlike _TEMPL_ID, so a missing value stays null instead of
        /// reading 0. Comparing it with == to an int yields false when it is null, so check
        /// HasValue wherever that difference matters.
        /// </summary>
        private int? _TEMPL_ID_PARENT;
        private int _SORTNR;
        /// <summary>
        /// _DEL is short, not bool, and the class stores any value given to it without interpreting
        /// it.
        /// </summary>
        private short _DEL;

        public int TEMPL_ID
        {
            get
            {
                return _TEMPL_ID;
            }
            set
            {
                _TEMPL_ID = value;
            }
        }

        public string BEZ
        {
            get
            {
                return _BEZ;
            }
            set
            {
                _BEZ = value;
            }
        }

        public int? TEMPL_ID_PARENT
        {
            get
            {
                return _TEMPL_ID_PARENT;
            }
            set
            {
                _TEMPL_ID_PARENT = value;
            }
        }

        public int SORTNR
        {
            get
            {
                return _SORTNR;
            }
            set
            {
                _SORTNR = value;
            }
        }

        public short DEL
        {
            get
            {
                return _DEL;
            }
            set
            {
                _DEL = value;
            }
        }

        public OutTemplatesTemplate()
        {
        }

        public OutTemplatesTemplate(int TEMPL_ID, string BEZ, int? TEMPL_ID_PARENT, int SORTNR, short DEL)
        {
            _TEMPL_ID = TEMPL_ID;
            _BEZ = BEZ;
            _TEMPL_ID_PARENT = TEMPL_ID_PARENT;
            _SORTNR = SORTNR;
            _DEL = DEL;
        }
    }
}
