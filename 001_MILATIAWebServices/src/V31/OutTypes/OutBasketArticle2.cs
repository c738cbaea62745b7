/*
 * Extends OutBasketArticle with two more members, an int KGR and a string KGRBEZ, and keeps
 * everything else from the base class.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutBasketArticle2 : OutBasketArticle
    {

        #region Felder 
        /// <summary>
        /// These fields are protected, so further subclasses can set them directly without going
        /// through the properties.
        /// </summary>
        protected int _KGR;
        protected string _KGRBEZ;
        #endregion

        public int KGR { get => _KGR; set => _KGR = value; }
        public string KGRBEZ { get => _KGRBEZ; set => _KGRBEZ = value; }

        #region Objekt-Methoden (Konstruktor) 

        /// <summary>
        /// Forwards the first twenty-five arguments unchanged to the base constructor, then stores
        /// KGR and KGRBEZ; all but INSTANCEID and KGR are strings, so values such as MENGE and
        /// PREIS arrive as text.
        /// </summary>
        public OutBasketArticle2(string EINSPNR, string EARTNR, string GENARTNR, string MENGE, string VPE, string KZSB,
                                 string KZMAT, string KZAT, string KZZUB, string ARTSTAT, string EANR,
                                 string LOSGR1, string LOSGR2, string WKZ, string PRART, string PE,
                                 string PREIS, string MENR, string GENBEZ, string EINSPCODE, string MON_TAG,
                                 string ARTBEZ, string KARTNR, string LKZ, int INSTANCEID, int KGR, string KGRBEZ)
            : base(EINSPNR, EARTNR, GENARTNR, MENGE, VPE, KZSB, KZMAT, KZAT, KZZUB, ARTSTAT, EANR,
                                  LOSGR1, LOSGR2, WKZ, PRART, PE, PREIS, MENR, GENBEZ, EINSPCODE, MON_TAG,
                                  ARTBEZ, KARTNR, LKZ, INSTANCEID)
        {
            _KGR = KGR;
            _KGRBEZ = KGRBEZ;
        }

        /// <summary>
        /// Implicitly calls the base class's parameterless constructor; KGR stays 0 and KGRBEZ
        /// null.
        /// </summary>
        public OutBasketArticle2()
        {
        }
        #endregion Objekt-Methoden (Konstruktor) 

    }
}
