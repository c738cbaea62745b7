/*
 * Holds four strings (MOT_GRAFIK, TRANS_GRAFIK, GEN_GRAFIK, TEXT) as a serializable data object.
 * It is filled through the four-argument constructor or through its properties.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataTypSchilder Class

    [Serializable()]
    public class OutServiceDataTypSchilder
    {
        private String _MOT_GRAFIK;
        private String _TRANS_GRAFIK;
        private String _GEN_GRAFIK;
        private String _TEXT;

        public string MOT_GRAFIK
        {
            get { return _MOT_GRAFIK; }
            set { _MOT_GRAFIK = value; }
        }
        public string TRANS_GRAFIK
        {
            get { return _TRANS_GRAFIK; }
            set { _TRANS_GRAFIK = value; }
        }
        public string GEN_GRAFIK
        {
            get { return _GEN_GRAFIK; }
            set { _GEN_GRAFIK = value; }
        }
        public string TEXT
        {
            get { return _TEXT; }
            set { _TEXT = value; }
        }

        /// <summary>
        /// Leaves all four strings null until they are set.
        /// </summary>
        public OutServiceDataTypSchilder()
        {

        }
        /// <summary>
        /// All four parameters are strings, so the compiler cannot catch arguments passed in the
        /// wrong order; the text then lands in the wrong field.
        /// </summary>
        public OutServiceDataTypSchilder(string MOT_GRAFIK,
            string TRANS_GRAFIK,
            string GEN_GRAFIK,
            string TEXT)
        {
            this._MOT_GRAFIK = MOT_GRAFIK;
            this._TRANS_GRAFIK = TRANS_GRAFIK;
            this._GEN_GRAFIK = GEN_GRAFIK;
            this._TEXT = TEXT;
        }
    }
    #endregion OutServiceDataTypSchilder Class
}
