/*
 * Holds one record of nineteen values: three int keys AXLENR, KMODNR and KHERNR, eight descriptive
 * strings, seven nullable ints grouped mostly in VON/BIS pairs, and a short SORTNR. Values are
 * filled by the full constructor or property by property.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAxleAxle
    {
        private int _AXLENR;
        private int _KMODNR;
        /// <summary>
        /// KHERNR and KMODNR have the same names and int type as the members of OutAxleKHer and
        /// OutAxleKMod, so records of these types can be related by value.
        /// </summary>
        private int _KHERNR;
        private string _BEZ;
        private string _FULLBEZ;
        /// <summary>
        /// The seven Nullable&lt;int&gt; fields use null for an absent value, so 0 stays a real
        /// value that is distinct from missing.
        /// </summary>
        private Nullable<int> _BJVON;
        private Nullable<int> _BJBIS;
        private Nullable<int> _ZULLASTVON;
        private Nullable<int> _ZULLASTBIS;
        /// <summary>
        /// SPURWEITE is the only nullable field without a VON/BIS partner.
        /// </summary>
        private Nullable<int> _SPURWEITE;
        private Nullable<int> _FAHRHOEHEVON;
        private Nullable<int> _FAHRHOEHEBIS;
        private string _ACHSART;
        private string _AUSF;
        private string _BREMSAUSF;
        private string _ACHSKOERPER;
        private string _RADBEFEST;
        private string _NABENSYSTEM;
        private short _SORTNR;

        public int AXLENR { get => _AXLENR; set => _AXLENR = value; }
        public int KMODNR { get => _KMODNR; set => _KMODNR = value; }
        public int KHERNR { get => _KHERNR; set => _KHERNR = value; }
        public string BEZ { get => _BEZ; set => _BEZ = value; }
        public string FULLBEZ { get => _FULLBEZ; set => _FULLBEZ = value; }
        public Nullable<int> BJVON { get => _BJVON; set => _BJVON = value; }
        public Nullable<int> BJBIS { get => _BJBIS; set => _BJBIS = value; }
        public Nullable<int> ZULLASTVON { get => _ZULLASTVON; set => _ZULLASTVON = value; }
        public Nullable<int> ZULLASTBIS { get => _ZULLASTBIS; set => _ZULLASTBIS = value; }
        public Nullable<int> SPURWEITE { get => _SPURWEITE; set => _SPURWEITE = value; }
        public Nullable<int> FAHRHOEHEVON { get => _FAHRHOEHEVON; set => _FAHRHOEHEVON = value; }
        public Nullable<int> FAHRHOEHEBIS { get => _FAHRHOEHEBIS; set => _FAHRHOEHEBIS = value; }
        public string ACHSART { get => _ACHSART; set => _ACHSART = value; }
        public string AUSF { get => _AUSF; set => _AUSF = value; }
        public string BREMSAUSF { get => _BREMSAUSF; set => _BREMSAUSF = value; }
        public string ACHSKOERPER { get => _ACHSKOERPER; set => _ACHSKOERPER = value; }
        public string RADBEFEST { get => _RADBEFEST; set => _RADBEFEST = value; }
        public string NABENSYSTEM { get => _NABENSYSTEM; set => _NABENSYSTEM = value; }
        public short SORTNR { get => _SORTNR; set => _SORTNR = value; }
        /// <summary>
        /// Stores all nineteen arguments in declared order with no checks: a VON larger than its
        /// BIS, null strings and negative numbers are all kept as given.
        /// </summary>
        public OutAxleAxle(
            int AXLENR
            , int KMODNR
            , int KHERNR
            ,string BEZ
            ,string FULLBEZ
            ,Nullable<int> BJVON
            ,Nullable<int> BJBIS
            ,Nullable<int> ZULLASTVON
            ,Nullable<int> ZULLASTBIS
            ,Nullable<int> SPURWEITE
            ,Nullable<int> FAHRHOEHEVON
            ,Nullable<int> FAHRHOEHEBIS
            ,string ACHSART
            ,string AUSF
            ,string BREMSAUSF
            ,string ACHSKOERPER
            ,string RADBEFEST
            ,string NABENSYSTEM
            , short SORTNR
        )
        {
            this._AXLENR = AXLENR;
            this._KMODNR = KMODNR;
            this._KHERNR = KHERNR;
            this._BEZ = BEZ;
            this._FULLBEZ = FULLBEZ;
            // Seven nullable ints and then six strings arrive in unbroken runs, so two swapped
            // arguments within a run compile without error.
            this._BJVON = BJVON;
            this._BJBIS = BJBIS;
            this._ZULLASTVON = ZULLASTVON;
            this._ZULLASTBIS = ZULLASTBIS;
            this._SPURWEITE = SPURWEITE;
            this._FAHRHOEHEVON = FAHRHOEHEVON;
            this._FAHRHOEHEBIS = FAHRHOEHEBIS;
            this._ACHSART = ACHSART;
            this._AUSF = AUSF;
            this._BREMSAUSF = BREMSAUSF;
            this._ACHSKOERPER = ACHSKOERPER;
            this._RADBEFEST = RADBEFEST;
            this._NABENSYSTEM = NABENSYSTEM;
            this._SORTNR = SORTNR;
        }
        /// <summary>
        /// Leaves the keys and SORTNR 0, and the nullable values and strings null, for code that
        /// sets properties afterwards.
        /// </summary>
        public OutAxleAxle() { }
    }
}
