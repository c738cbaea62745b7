/*
 * Carries records as plain serializable objects, one class per table or view named in its summary.
 * Each column sits in a private field or auto-property behind a get/set property that neither
 * checks nor converts the value. Every class has a public parameterless constructor, which leaves
 * numbers at 0 and strings, arrays and nullables at null, so a serializer can create the object
 * and then fill its properties. Most classes also have a positional constructor that assigns the
 * columns in field order. No state is shared between instances and no call order is required.
 * KTYPNR of OutAutodataFzgTyp and XmlContent of OutAutodataDocBookChapter are kept out of
 * serialized output.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutAWDOCBaseValue32
    /// <summary>
    /// Represents a record in the AWDOCBaseValue32 table.
    /// </summary>
    [System.Serializable]
    public class OutAWDOCBaseValue32
    {
        #region Member Variables
        /// <summary>
        /// KHERNR is Int32 here and in OutCarKTypExtended, so a value copies between the two
        /// classes without a cast.
        /// </summary>
        private Int32 _KHERNR;
        /// <summary>
        /// The column is stored as _BASE but exposed as the property BASIS. XML output and any code
        /// reading properties therefore see BASIS, while the constructor parameter is still named
        /// BASE.
        /// </summary>
        private Int16 _BASE;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves KHERNR and BASIS at 0. XmlSerializer needs a public parameterless constructor
        /// like this one to create the object before it sets the properties.
        /// </summary>
        public OutAWDOCBaseValue32()
        {
        }

        /// <summary>
        /// Takes the two values in field order, KHERNR first. Both are value types, so neither can
        /// be null here.
        /// </summary>
        public OutAWDOCBaseValue32(Int32 KHERNR, Int16 BASE)
        {
            _KHERNR = KHERNR;
            _BASE = BASE;
        }
        #endregion

        #region Public Properties
        public Int32 KHERNR
        {
            get { return _KHERNR; }
            set { _KHERNR = value; }
        }

        /// <summary>
        /// An Int16 cannot hold anything outside -32768..32767, so narrowing a wider number into
        /// BASIS is left to the caller.
        /// </summary>
        public Int16 BASIS
        {
            get { return _BASE; }
            set { _BASE = value; }
        }
        #endregion
    }
    #endregion

    #region OutCarKTypExtended
    /// <summary>
    /// Represents a record in the CarKTyp to MotType view.
    /// </summary>
    [System.Serializable]
    public class OutCarKTypExtended
    {
        #region Member Variables
        /// <summary>
        /// There are twenty-four columns. BJBIS, the HAS values, CCMLITER and PRIO are nullable, so
        /// for them null stays distinct from 0. The remaining numeric fields read 0 when unset.
        /// </summary>
        private Nullable<Int32> _BJBIS;
        private Int32 _BJVON;
        private Nullable<Decimal> _HASAW;
        private Nullable<Decimal> _HASINSP;
        private Int32 _KHERNR;
        private Int32 _KTYPNR;
        /// <summary>
        /// FULLBEZ and BEZ are independent strings; nothing here derives one from the other or
        /// keeps them in step.
        /// </summary>
        private String _FULLBEZ;
        private String _BEZ;
        private String _CCMTECH;
        private Int32 _KMODNR;
        private Int16 _SORTNR;
        private Nullable<Decimal> _CCMLITER;
        /// <summary>
        /// KW, PS and ZYL are strings rather than numbers, so they are carried exactly as given,
        /// with no parsing or unit handling.
        /// </summary>
        private String _KW;
        private String _PS;
        private String _ZYL;
        private String _MCODE;
        private Nullable<Decimal> _PRIO;
        private String _KRSTOFFART;
        private Nullable<Decimal> _HASAWAD;
        private Nullable<Decimal> _HASINSPAD;
        private Nullable<Decimal> _HASTDAD;
        private String _MOTART;
        private String _ANTRART;
        private String _AUFBAUART;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every Int32 and Int16 field at 0 and every string and nullable at null, ready to
        /// be filled property by property.
        /// </summary>
        public OutCarKTypExtended()
        {
        }

        /// <summary>
        /// Arguments are positional and many share a type: eleven are strings and seven are
        /// nullable decimals. Swapping, for example, KW and PS still compiles and silently stores
        /// each value in the other's field, so the argument order must match the field order
        /// exactly.
        /// </summary>
        public OutCarKTypExtended(Nullable<Int32> BJBIS, Int32 BJVON, Nullable<Decimal> HASAW, Nullable<Decimal> HASINSP, Int32 KHERNR, Int32 KTYPNR, String FULLBEZ, String BEZ, String CCMTECH, Int32 KMODNR, Int16 SORTNR, Nullable<Decimal> CCMLITER, String KW, String PS, String ZYL, String MCODE, Nullable<Decimal> PRIO, String KRSTOFFART, Nullable<Decimal> HASAWAD, Nullable<Decimal> HASINSPAD, Nullable<Decimal> HASTDAD, String MOTART, String ANTRART, String AUFBAUART)
        {
            // Each argument goes unchecked into the field of the same name, so null strings and
            // null nullables are stored as given.
            _BJBIS = BJBIS;
            _BJVON = BJVON;
            _HASAW = HASAW;
            _HASINSP = HASINSP;
            _KHERNR = KHERNR;
            _KTYPNR = KTYPNR;
            _FULLBEZ = FULLBEZ;
            _BEZ = BEZ;
            _CCMTECH = CCMTECH;
            _KMODNR = KMODNR;
            _SORTNR = SORTNR;
            _CCMLITER = CCMLITER;
            _KW = KW;
            _PS = PS;
            _ZYL = ZYL;
            _MCODE = MCODE;
            _PRIO = PRIO;
            _KRSTOFFART = KRSTOFFART;
            _HASAWAD = HASAWAD;
            _HASINSPAD = HASINSPAD;
            _HASTDAD = HASTDAD;
            _MOTART = MOTART;
            _ANTRART = ANTRART;
            _AUFBAUART = AUFBAUART;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// BJBIS can be null while BJVON cannot, so an unset BJVON reads 0 rather than null.
        /// </summary>
        public Nullable<Int32> BJBIS
        {
            get { return _BJBIS; }
            set { _BJBIS = value; }
        }

        public Int32 BJVON
        {
            get { return _BJVON; }
            set { _BJVON = value; }
        }

        /// <summary>
        /// HASAW and the other HAS properties are decimals, not booleans. Any value, null included,
        /// passes through unchanged.
        /// </summary>
        public Nullable<Decimal> HASAW
        {
            get { return _HASAW; }
            set { _HASAW = value; }
        }

        public Nullable<Decimal> HASINSP
        {
            get { return _HASINSP; }
            set { _HASINSP = value; }
        }

        /// <summary>
        /// KHERNR and KTYPNR are both Int32 and sit next to each other, so passing them to the
        /// constructor in swapped order goes unnoticed.
        /// </summary>
        public Int32 KHERNR
        {
            get { return _KHERNR; }
            set { _KHERNR = value; }
        }

        public Int32 KTYPNR
        {
            get { return _KTYPNR; }
            set { _KTYPNR = value; }
        }

        public String FULLBEZ
        {
            get { return _FULLBEZ; }
            set { _FULLBEZ = value; }
        }

        public String BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        public String CCMTECH
        {
            get { return _CCMTECH; }
            set { _CCMTECH = value; }
        }

        public Int32 KMODNR
        {
            get { return _KMODNR; }
            set { _KMODNR = value; }
        }

        /// <summary>
        /// SORTNR is Int16, unlike the Int32 numbers beside it, so a value outside the Int16 range
        /// cannot be stored.
        /// </summary>
        public Int16 SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }

        /// <summary>
        /// CCMLITER is a nullable decimal while CCMTECH is a string; neither is converted into the
        /// other here.
        /// </summary>
        public Nullable<Decimal> CCMLITER
        {
            get { return _CCMLITER; }
            set { _CCMLITER = value; }
        }

        public String KW
        {
            get { return _KW; }
            set { _KW = value; }
        }

        public String PS
        {
            get { return _PS; }
            set { _PS = value; }
        }

        public String ZYL
        {
            get { return _ZYL; }
            set { _ZYL = value; }
        }

        public String MCODE
        {
            get { return _MCODE; }
            set { _MCODE = value; }
        }

        public Nullable<Decimal> PRIO
        {
            get { return _PRIO; }
            set { _PRIO = value; }
        }

        public String KRSTOFFART
        {
            get { return _KRSTOFFART; }
            set { _KRSTOFFART = value; }
        }

        /// <summary>
        /// HASAWAD, HASINSPAD and HASTDAD are separate nullable values next to HASAW and HASINSP;
        /// none is computed from another.
        /// </summary>
        public Nullable<Decimal> HASAWAD
        {
            get { return _HASAWAD; }
            set { _HASAWAD = value; }
        }

        public Nullable<Decimal> HASINSPAD
        {
            get { return _HASINSPAD; }
            set { _HASINSPAD = value; }
        }

        public Nullable<Decimal> HASTDAD
        {
            get { return _HASTDAD; }
            set { _HASTDAD = value; }
        }

        public String MOTART
        {
            get { return _MOTART; }
            set { _MOTART = value; }
        }

        public String ANTRART
        {
            get { return _ANTRART; }
            set { _ANTRART = value; }
        }

        public String AUFBAUART
        {
            get { return _AUFBAUART; }
            set { _AUFBAUART = value; }
        }
        #endregion
    }
    #endregion

    #region OutPartsArticle3dImageThumb
    /// <summary>
    /// Represents a record in the PartsArticle3dImageThumbs table.
    /// </summary>
    [System.Serializable]
    public class OutPartsArticle3dImageThumb
    {
        #region Member Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Only a parameterless constructor exists, so ThumbData stays null until it is set.
        /// </summary>
        public OutPartsArticle3dImageThumb()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The array is held by reference. Changing its bytes after setting it changes what this
        /// object returns, because no copy is made on get or set.
        /// </summary>
        public byte[] ThumbData { get; set; }
        #endregion
    }
    #endregion

    #region OutPartsArticle3dImageAdditional
    /// <summary>
    /// Represents a record in the PartsArticle3dImageAdditionals table.
    /// </summary>
    [System.Serializable]
    public class OutPartsArticle3dImageAdditional
    {
        #region Member Variables
        #endregion

        #region Constructors
        /// <summary>
        /// Id starts at 0 and both strings and ImageData start at null; every value is set through
        /// the properties.
        /// </summary>
        public OutPartsArticle3dImageAdditional()
        {
        }
        #endregion

        #region Public Properties

        public int Id { get; set; }
        /// <summary>
        /// EArtNr also appears on OutPartsArticle3dImage, but this class holds no reference to that
        /// one.
        /// </summary>
        public string EArtNr { get; set; }
        public string ImageFileName { get; set; }
        public byte[] ImageData { get; set; }
        #endregion
    }
    #endregion

    #region OutPartsArticle3dImage
    /// <summary>
    /// Represents a record in the PartsArticle3dImages table.
    /// </summary>
    [System.Serializable]
    public class OutPartsArticle3dImage
    {
        #region Member Variables
        #endregion

        #region Constructors
        /// <summary>
        /// All doubles start at 0.0 and the three byte arrays at null. Nothing requires any of them
        /// to be set.
        /// </summary>
        public OutPartsArticle3dImage()
        {
        }
        #endregion

        #region Public Properties
        public Int32 Id { get; set; }
        public String EArtNr { get; set; }
        public String FileName { get; set; }
        /// <summary>
        /// Start, stop and step are stored separately for X and Y. No check keeps a start below its
        /// stop or a step above zero, so for example a step of 0 is stored as given.
        /// </summary>
        public Double DegreeStartX { get; set; }
        public Double DegreeStartY { get; set; }
        public Double DegreeStopX { get; set; }
        public Double DegreeStopY { get; set; }
        public Double DegreeStepX { get; set; }
        public Double DegreeStepY { get; set; }
        public String WrlFileName { get; set; }
        /// <summary>
        /// WrlImageData, StichedData and ThumbData are three independent arrays; setting one
        /// neither fills nor clears the others.
        /// </summary>
        public byte[] WrlImageData { get; set; }
        public byte[] StichedData { get; set; }
        public byte[] ThumbData { get; set; }
        #endregion
    }
    #endregion

    #region OutAutodataAllFuellGenArt
    /// <summary>
    /// Represents a record in the AutodataAllFuellGenArt.AllFuellGenArt view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataAllFuellGenArt
    {
        #region Member Variables
        /// <summary>
        /// GENARTNR is nullable, so a record can carry its two strings with no number. Both strings
        /// default to null.
        /// </summary>
        private String _TEXTRIGHT;
        private Nullable<Int32> _GENARTNR;
        private String _GENBEZ;
        #endregion

        #region Constructors
        public OutAutodataAllFuellGenArt()
        {
        }

        public OutAutodataAllFuellGenArt(String TEXTRIGHT, Nullable<Int32> GENARTNR, String GENBEZ)
        {
            _TEXTRIGHT = TEXTRIGHT;
            _GENARTNR = GENARTNR;
            _GENBEZ = GENBEZ;
        }
        #endregion

        #region Public Properties
        public String TEXTRIGHT
        {
            get { return _TEXTRIGHT; }
            set { _TEXTRIGHT = value; }
        }

        public Nullable<Int32> GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }

        public String GENBEZ
        {
            get { return _GENBEZ; }
            set { _GENBEZ = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataCarDef
    /// <summary>
    /// Represents a record in the AWD_Data.CarDef table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataCarDef
    {
        #region Member Variables
        /// <summary>
        /// ADBID, SPRACHNR and ITEMID are non-nullable, so an object from the parameterless
        /// constructor reports 0 for each rather than null.
        /// </summary>
        private Int32 _ADBID;
        /// <summary>
        /// SPRACHNR is Int16 here but Int32 in the AWDLangDoc classes below, so copying from those
        /// classes into this one needs an explicit narrowing cast.
        /// </summary>
        private Int16 _SPRACHNR;
        private Int32 _ITEMID;
        private String _ITEM;
        #endregion

        #region Constructors
        public OutAutodataCarDef()
        {
        }

        public OutAutodataCarDef(Int32 ADBID, Int16 SPRACHNR, Int32 ITEMID, String ITEM)
        {
            _ADBID = ADBID;
            _SPRACHNR = SPRACHNR;
            _ITEMID = ITEMID;
            _ITEM = ITEM;
        }
        #endregion

        #region Public Properties
        public Int32 ADBID
        {
            get { return _ADBID; }
            set { _ADBID = value; }
        }

        public Int16 SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public Int32 ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public String ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataCategoryBez
    /// <summary>
    /// Represents a record in the AutodataAllFuellGenArt.CAtegoryBez view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataCategoryBez
    {
        #region Member Variables
        /// <summary>
        /// CATEGORYID is a string, as in OutAutodataFzgLinks, so the ids are text: "01" and "1" are
        /// different values.
        /// </summary>
        private String _CATEGORYID;
        private String _BEZ;
        #endregion

        #region Constructors
        public OutAutodataCategoryBez()
        {
        }

        public OutAutodataCategoryBez(String CATEGORYID, String BEZ)
        {
            _CATEGORYID = CATEGORYID;
            _BEZ = BEZ;
        }
        #endregion

        #region Public Properties
        public String CATEGORYID
        {
            get { return _CATEGORYID; }
            set { _CATEGORYID = value; }
        }

        public String BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataDataGroup
    /// <summary>
    /// Represents a record in the AWD_ARGES.GetDataGroup view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDataGroup
    {
        #region Member Variables
        /// <summary>
        /// FUEL and HEADERID appear together in this class and in the two classes that follow.
        /// HEADERID is a non-nullable Int32, and FUEL is a string that may be null.
        /// </summary>
        private String _FUEL;
        private Int32 _HEADERID;
        private String _BEZ;
        #endregion

        #region Constructors
        public OutAutodataDataGroup()
        {
        }

        public OutAutodataDataGroup(String FUEL, Int32 HEADERID, String BEZ)
        {
            _FUEL = FUEL;
            _HEADERID = HEADERID;
            _BEZ = BEZ;
        }
        #endregion

        #region Public Properties
        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public Int32 HEADERID
        {
            get { return _HEADERID; }
            set { _HEADERID = value; }
        }

        public String BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataDataGroupGroups
    /// <summary>
    /// Represents a record in the AWD_ARGES.GetDataGroupGroups view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDataGroupGroups
    {
        #region Member Variables
        private String _FUEL;
        private Int32 _HEADERID;
        /// <summary>
        /// GROUPID is stored next to the same FUEL and HEADERID pair; the object holds no list of,
        /// or link to, other objects.
        /// </summary>
        private Int32 _GROUPID;
        #endregion

        #region Constructors
        public OutAutodataDataGroupGroups()
        {
        }

        public OutAutodataDataGroupGroups(String FUEL, Int32 HEADERID, Int32 GROUPID)
        {
            _FUEL = FUEL;
            _HEADERID = HEADERID;
            _GROUPID = GROUPID;
        }
        #endregion

        #region Public Properties
        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public Int32 HEADERID
        {
            get { return _HEADERID; }
            set { _HEADERID = value; }
        }

        public Int32 GROUPID
        {
            get { return _GROUPID; }
            set { _GROUPID = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataDataGroupSubheader
    /// <summary>
    /// Represents a record in the AWD_ARGES.GetDataGroupSubheader view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDataGroupSubheader
    {
        #region Member Variables
        private String _FUEL;
        private Int32 _HEADERID;
        /// <summary>
        /// SUBHEADERID and BEZ are stored next to the same FUEL and HEADERID pair as the two
        /// classes above.
        /// </summary>
        private Int32 _SUBHEADERID;
        private String _BEZ;
        #endregion

        #region Constructors
        public OutAutodataDataGroupSubheader()
        {
        }

        public OutAutodataDataGroupSubheader(String FUEL, Int32 HEADERID, Int32 SUBHEADERID, String BEZ)
        {
            _FUEL = FUEL;
            _HEADERID = HEADERID;
            _SUBHEADERID = SUBHEADERID;
            _BEZ = BEZ;
        }
        #endregion

        #region Public Properties
        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public Int32 HEADERID
        {
            get { return _HEADERID; }
            set { _HEADERID = value; }
        }

        public Int32 SUBHEADERID
        {
            get { return _SUBHEADERID; }
            set { _SUBHEADERID = value; }
        }

        public String BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataDocBookChapter
    /// <summary>
    /// Represents a record in the AWDLangDoc.Chapter table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDocBookChapter
    {
        #region Member Variables
        /// <summary>
        /// _LINK_VALUE is exposed as LINKVALUE, without the underscore, and that property name is
        /// the one XML output uses.
        /// </summary>
        private String _LINK_VALUE;
        private Int32 _SPRACHNR;
        /// <summary>
        /// XMLTEXT and NAVI_TREE are raw byte arrays held by reference. This class never decodes
        /// them, and never fills XmlContent from them.
        /// </summary>
        private byte[] _XMLTEXT;
        private byte[] _NAVI_TREE;
        #endregion

        #region Constructors
        public OutAutodataDocBookChapter()
        {
        }

        /// <summary>
        /// Sets only three of the four fields. _NAVI_TREE stays null and can be filled only through
        /// the NAVI_TREE property.
        /// </summary>
        public OutAutodataDocBookChapter(String LINKVALUE, Int32 SPRACHNR, byte[] XMLTEXT)
        {
            _LINK_VALUE = LINKVALUE;
            _SPRACHNR = SPRACHNR;
            _XMLTEXT = XMLTEXT;
        }
        #endregion

        #region Public Properties

        public String LINKVALUE
        {
            get { return _LINK_VALUE; }
            set { _LINK_VALUE = value; }
        }

        public Int32 SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public byte[] XMLTEXT
        {
            get { return _XMLTEXT; }
            set { _XMLTEXT = value; }
        }

        public byte[] NAVI_TREE
        {
            get { return _NAVI_TREE; }
            set { _NAVI_TREE = value; }
        }

        /// <summary>
        /// XmlIgnore leaves XmlContent out of XML serialization, so a value set here is not written
        /// when the object is serialized as XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string XmlContent { get; set; }
        #endregion
    }
    #endregion

    #region OutAutodataDocBookRefrigerant
    /// <summary>
    /// Represents a record in the AWDLangDoc.Refrigerant table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDocBookRefrigerant
    {
        #region Member Variables
        /// <summary>
        /// VALUE and UKVALUE are two independent strings; neither falls back to the other when
        /// null.
        /// </summary>
        private String _LINK_VALUE;
        private Int32 _SPRACHNR;
        private String _VALUE;
        private String _UKVALUE;
        #endregion

        #region Constructors
        public OutAutodataDocBookRefrigerant()
        {
        }

        /// <summary>
        /// The parameter LINK_VALUE is stored behind the LINKVALUE property, the same naming as in
        /// OutAutodataDocBookChapter.
        /// </summary>
        public OutAutodataDocBookRefrigerant(String LINK_VALUE, Int32 SPRACHNR, String VALUE, String UKVALUE)
        {
            _LINK_VALUE = LINK_VALUE;
            _SPRACHNR = SPRACHNR;
            _VALUE = VALUE;
            _UKVALUE = UKVALUE;
        }
        #endregion

        #region Public Properties
        public String LINKVALUE
        {
            get { return _LINK_VALUE; }
            set { _LINK_VALUE = value; }
        }

        public Int32 SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public String VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }

        public String UKVALUE
        {
            get { return _UKVALUE; }
            set { _UKVALUE = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataDocBookRefs
    /// <summary>
    /// Represents a record in the AWDLangDoc.Refs table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataDocBookRefs
    {
        #region Member Variables
        /// <summary>
        /// All three columns are strings with no required format, and each accepts null.
        /// </summary>
        private String _LINK;
        private String _REFTYPE;
        private String _REFNAME;
        #endregion

        #region Constructors
        public OutAutodataDocBookRefs()
        {
        }

        public OutAutodataDocBookRefs(String LINK, String REFTYPE, String REFNAME)
        {
            _LINK = LINK;
            _REFTYPE = REFTYPE;
            _REFNAME = REFNAME;
        }
        #endregion

        #region Public Properties
        public String LINK
        {
            get { return _LINK; }
            set { _LINK = value; }
        }

        public String REFTYPE
        {
            get { return _REFTYPE; }
            set { _REFTYPE = value; }
        }

        public String REFNAME
        {
            get { return _REFNAME; }
            set { _REFNAME = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataFzgLinks
    /// <summary>
    /// Represents a record in the AWDLangDoc.FzgLinks table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataFzgLinks
    {
        #region Member Variables
        private String _CATEGORYID;
        /// <summary>
        /// CATEGORYTYPE is a non-nullable Int16, so it reads 0 when unset, whereas CATEGORYID is a
        /// string.
        /// </summary>
        private Int16 _CATEGORYTYPE;
        private String _LINKBEZ;
        private String _LINK;
        #endregion

        #region Constructors
        public OutAutodataFzgLinks()
        {
        }

        public OutAutodataFzgLinks(String CATEGORYID, Int16 CATEGORYTYPE, String LINKBEZ, String LINK)
        {
            _CATEGORYID = CATEGORYID;
            _CATEGORYTYPE = CATEGORYTYPE;
            _LINKBEZ = LINKBEZ;
            _LINK = LINK;
        }
        #endregion

        #region Public Properties
        public String CATEGORYID
        {
            get { return _CATEGORYID; }
            set { _CATEGORYID = value; }
        }

        public Int16 CATEGORYTYPE
        {
            get { return _CATEGORYTYPE; }
            set { _CATEGORYTYPE = value; }
        }

        public String LINKBEZ
        {
            get { return _LINKBEZ; }
            set { _LINKBEZ = value; }
        }

        public String LINK
        {
            get { return _LINK; }
            set { _LINK = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataFzgTyp
    /// <summary>
    /// Represents a record in the AWD_ARGES.FzgTypAll view.
    /// </summary>
    [System.Serializable]
    public class OutAutodataFzgTyp
    {
        #region Member Variables
        /// <summary>
        /// NonSerialized keeps _KTYPNR out of binary serialization, and XmlIgnore on the property
        /// keeps it out of XML. After either round trip KTYPNR therefore reads 0; the value exists
        /// only in the live object.
        /// </summary>
        [System.NonSerialized] private Int32 _KTYPNR;
        private String _MID;
        private String _MANUNAME;
        private String _RANGEID;
        private String _RANGEADDINFO;
        private String _INFO;
        /// <summary>
        /// LTRS, POWER and the other descriptive columns are strings, so no numeric parsing happens
        /// here.
        /// </summary>
        private String _LTRS;
        private String _FUEL;
        private String _ECODE;
        private String _POWER;
        private String _TUN;
        /// <summary>
        /// BJVON, BJBIS and TYPE are nullable Int16 here, unlike the Int32 BJVON of
        /// OutCarKTypExtended, so copying from that class needs an explicit cast.
        /// </summary>
        private Nullable<Int16> _BJVON;
        private Nullable<Int16> _BJBIS;
        private Nullable<Int16> _TYPE;
        private String _CODE;
        #endregion

        #region Constructors
        public OutAutodataFzgTyp()
        {
        }

        /// <summary>
        /// KTYPNR is stored like every other argument even though it is never serialized. The
        /// remaining arguments follow field order.
        /// </summary>
        public OutAutodataFzgTyp(Int32 KTYPNR, String MID, String MANUNAME, String RANGEID, String RANGEADDINFO, String INFO, String LTRS, String FUEL, String ECODE, String POWER, String TUN, Nullable<Int16> BJVON, Nullable<Int16> BJBIS, Nullable<Int16> TYPE, String CODE)
        {
            _KTYPNR = KTYPNR;
            _MID = MID;
            _MANUNAME = MANUNAME;
            _RANGEID = RANGEID;
            _RANGEADDINFO = RANGEADDINFO;
            _INFO = INFO;
            _LTRS = LTRS;
            _FUEL = FUEL;
            _ECODE = ECODE;
            _POWER = POWER;
            _TUN = TUN;
            _BJVON = BJVON;
            _BJBIS = BJBIS;
            _TYPE = TYPE;
            _CODE = CODE;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The two attributes cover one serializer each. Removing either one lets KTYPNR into that
        /// serializer's output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Int32 KTYPNR
        {
            get { return _KTYPNR; }
            set { _KTYPNR = value; }
        }

        public String MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        public String MANUNAME
        {
            get { return _MANUNAME; }
            set { _MANUNAME = value; }
        }

        public String RANGEID
        {
            get { return _RANGEID; }
            set { _RANGEID = value; }
        }
        public String RANGEADDINFO
        {
            get { return _RANGEADDINFO; }
            set { _RANGEADDINFO = value; }
        }

        public String INFO
        {
            get { return _INFO; }
            set { _INFO = value; }
        }

        public String LTRS
        {
            get { return _LTRS; }
            set { _LTRS = value; }
        }

        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public String ECODE
        {
            get { return _ECODE; }
            set { _ECODE = value; }
        }

        public String POWER
        {
            get { return _POWER; }
            set { _POWER = value; }
        }

        public String TUN
        {
            get { return _TUN; }
            set { _TUN = value; }
        }

        public Nullable<Int16> BJVON
        {
            get { return _BJVON; }
            set { _BJVON = value; }
        }

        public Nullable<Int16> BJBIS
        {
            get { return _BJBIS; }
            set { _BJBIS = value; }
        }

        public Nullable<Int16> TYPE
        {
            get { return _TYPE; }
            set { _TYPE = value; }
        }

        public String CODE
        {
            get { return _CODE; }
            set { _CODE = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataHer
    /// <summary>
    /// Represents a record in the AWD_ARGES.Her table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataHer
    {
        #region Member Variables
        /// <summary>
        /// Holds only MANU_NAME. OutAutodataFzgTyp names its similar column MANUNAME, without the
        /// underscore, so the property names differ.
        /// </summary>
        private String _MANU_NAME;
        #endregion

        #region Constructors
        public OutAutodataHer()
        {
        }

        public OutAutodataHer(String MANU_NAME)
        {
            _MANU_NAME = MANU_NAME;
        }
        #endregion

        #region Public Properties
        public String MANU_NAME
        {
            get { return _MANU_NAME; }
            set { _MANU_NAME = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataHotSpotArea
    /// <summary>
    /// Represents a record in the AWDLangDoc.HotSpotArea table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataHotSpotArea
    {
        #region Member Variables
        private String _IMAGE;
        private String _AREA;
        /// <summary>
        /// No check keeps X1 below X2 or Y1 below Y2, so reversed or equal values are stored as
        /// given.
        /// </summary>
        private Int32 _X1;
        private Int32 _X2;
        private Int32 _Y1;
        private Int32 _Y2;
        private Int16 _ISELLIPSE;
        #endregion

        #region Constructors
        public OutAutodataHotSpotArea()
        {
        }

        /// <summary>
        /// Coordinates are passed as X1, X2, Y1, Y2, not as X1, Y1, X2, Y2. Since all four are
        /// Int32, passing them in point-pair order compiles and stores Y1 in X2 and X2 in Y1.
        /// </summary>
        public OutAutodataHotSpotArea(String IMAGE, String AREA, Int32 X1, Int32 X2, Int32 Y1, Int32 Y2, Int16 ISELLIPSE)
        {
            _IMAGE = IMAGE;
            _AREA = AREA;
            _X1 = X1;
            _X2 = X2;
            _Y1 = Y1;
            _Y2 = Y2;
            _ISELLIPSE = ISELLIPSE;
        }
        #endregion

        #region Public Properties
        public String IMAGE
        {
            get { return _IMAGE; }
            set { _IMAGE = value; }
        }

        public String AREA
        {
            get { return _AREA; }
            set { _AREA = value; }
        }

        public Int32 X1
        {
            get { return _X1; }
            set { _X1 = value; }
        }

        public Int32 X2
        {
            get { return _X2; }
            set { _X2 = value; }
        }

        public Int32 Y1
        {
            get { return _Y1; }
            set { _Y1 = value; }
        }

        public Int32 Y2
        {
            get { return _Y2; }
            set { _Y2 = value; }
        }

        /// <summary>
        /// ISELLIPSE is an Int16, so any number fits, not just 0 and 1.
        /// OutAutodataHotspotArea_Extended exposes a bool IsEllipse instead.
        /// </summary>
        public Int16 ISELLIPSE
        {
            get { return _ISELLIPSE; }
            set { _ISELLIPSE = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataIllustrationHeading
    /// <summary>
    /// Represents a record in the AWDLangDoc.IllustrationHeading table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataIllustrationHeading
    {
        #region Member Variables
        /// <summary>
        /// SPRACHNR is Int32 here, as in the other AWDLangDoc classes, and Int16 in
        /// OutAutodataCarDef.
        /// </summary>
        private Int32 _SPRACHNR;
        private String _FUEL;
        private Int32 _ITEMID;
        private String _TEXT;
        #endregion

        #region Constructors
        public OutAutodataIllustrationHeading()
        {
        }
        /// <summary>
        /// The parameters share the field names, so each assignment needs this. to reach the field.
        /// Without it the parameter would be assigned to itself, and the field would stay 0 or
        /// null.
        /// </summary>
        public OutAutodataIllustrationHeading(Int32 _SPRACHNR, String _FUEL, Int32 _ITEMID, String _TEXT)
        {
            this._SPRACHNR = _SPRACHNR;
            this._FUEL = _FUEL;
            this._ITEMID = _ITEMID;
            this._TEXT = _TEXT;
        }
        #endregion

        #region Public Properties
        public Int32 SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public Int32 ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public String TEXT
        {
            get { return _TEXT; }
            set { _TEXT = value; }
        }
        #endregion
    }
    #endregion

    #region OutAutodataImageRefDoc
    /// <summary>
    /// Represents a record in the AWD_Data.ImageRefDoc table.
    /// </summary>
    [System.Serializable]
    public class OutAutodataImageRefDoc
    {
        #region Member Variables
        /// <summary>
        /// IMAGEID and GREF are plain Int32 values, so they read 0 on an object from the
        /// parameterless constructor; FUEL and TEXT read null.
        /// </summary>
        private String _FUEL;
        private Int32 _SPRACHNR;
        private Int32 _IMAGEID;
        private Int32 _GREF;
        private String _TEXT;
        #endregion

        #region Constructors
        public OutAutodataImageRefDoc()
        {
        }

        /// <summary>
        /// Arguments follow field order. Three of the five are Int32, so mixing up SPRACHNR,
        /// IMAGEID and GREF compiles without warning.
        /// </summary>
        public OutAutodataImageRefDoc(String FUEL, Int32 SPRACHNR, Int32 IMAGEID, Int32 GREF, String TEXT)
        {
            _FUEL = FUEL;
            _SPRACHNR = SPRACHNR;
            _IMAGEID = IMAGEID;
            _GREF = GREF;
            _TEXT = TEXT;
        }
        #endregion

        #region Public Properties
        public String FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public Int32 SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public Int32 IMAGEID
        {
            get { return _IMAGEID; }
            set { _IMAGEID = value; }
        }

        public Int32 GREF
        {
            get { return _GREF; }
            set { _GREF = value; }
        }

        public String TEXT
        {
            get { return _TEXT; }
            set { _TEXT = value; }
        }
        #endregion
    }
    #endregion
}
