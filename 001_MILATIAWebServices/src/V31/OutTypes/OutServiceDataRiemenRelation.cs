/*
 * Holds six values: BEZNR_RIEMENGRP and RIEMEN_POSNR as Int32, with four strings (GRP, INF, BEM,
 * BILD) between them. It is either built through the six-argument constructor or created empty and
 * filled through its properties. Nothing is derived, validated or cross-checked.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataRiemenRelation Class

    [Serializable()]
    public class OutServiceDataRiemenRelation
    {
        private Int32 _BEZNR_RIEMENGRP;
        private String _GRP;
        private String _INF;
        private String _BEM;
        private String _BILD;
        private Int32 _RIEMEN_POSNR;

        public int BEZNR_RIEMENGRP
        {
            get { return _BEZNR_RIEMENGRP; }
            set { _BEZNR_RIEMENGRP = value; }
        }
        public string GRP
        {
            get { return _GRP; }
            set { _GRP = value; }
        }
        public string INF
        {
            get { return _INF; }
            set { _INF = value; }
        }
        public string BEM
        {
            get { return _BEM; }
            set { _BEM = value; }
        }
        public string BILD
        {
            get { return _BILD; }
            set { _BILD = value; }
        }
        public int RIEMEN_POSNR
        {
            get { return _RIEMEN_POSNR; }
            set { _RIEMEN_POSNR = value; }
        }

        /// <summary>
        /// Leaves both integers at 0 and all four strings at null.
        /// </summary>
        public OutServiceDataRiemenRelation()
        {

        }
        /// <summary>
        /// The two Int32 arguments sit at the first and last positions, and the four strings in
        /// between are easy to transpose. A swap among GRP, INF, BEM and BILD compiles and stores
        /// the text in the wrong field.
        /// </summary>
        public OutServiceDataRiemenRelation(Int32 BEZNR_RIEMENGRP,
            string GRP,
            string INF,
            string BEM,
            string BILD,
            Int32 RIEMEN_POSNR)
        {
            this._BEZNR_RIEMENGRP = BEZNR_RIEMENGRP;
            this._GRP = GRP;
            this._INF = INF;
            this._BEM = BEM;
            this._BILD = BILD;
            this._RIEMEN_POSNR = RIEMEN_POSNR;
        }
    }
    #endregion OutServiceDataRiemenRelation Class
}
