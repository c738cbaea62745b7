/*
 * Plain data-holder classes that carry result rows out of the service layer: each keeps its values
 * in private fields or auto-properties, offers a parameterless constructor for serializers and, in
 * the field-backed classes, a constructor that copies its arguments straight into the fields. No
 * member computes, validates or converts anything, so a value read back is exactly the value last
 * set, and unset members keep the C# defaults (0, false or null). OutAutodataIntervals31 builds on
 * OutAutodataIntervals_GeneralData and is the only type here that marks properties with XmlIgnore.
 * That keeps five values out of XML output while leaving them on the object for code that uses it
 * in process.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Serializable lets formatter-based serialization write the private fields below directly,
    /// while XmlSerializer goes through the public properties. Renaming a property therefore
    /// changes the XML element name, and renaming a private field changes only the formatter
    /// output.
    /// </summary>
    [Serializable()]
    public class OutAutodataIntervals
    {
        /// <summary>
        /// Value-type fields like this one start at 0 when a constructor leaves them out, so a
        /// consumer cannot tell an unset ADDSERV or SEQ from a real 0.
        /// </summary>
        private int _ADDSERV;
        private int _SEQ;
        private string _DISPSTR;
        private string _DISPSTRMTHS;
        private string _DISPSTRMLS;
        private string _DISPSTRKMS;
        private string _DISPSTRHOURS;
        /// <summary>
        /// From here the counters are Nullable&lt;int&gt;, so an absent value stays null rather
        /// than 0. XmlSerializer writes a null Nullable&lt;int&gt; as an element marked xsi:nil,
        /// which keeps absent and zero apart on the wire.
        /// </summary>
        private System.Nullable<int> _MONTHS;
        private System.Nullable<int> _MILES;
        private System.Nullable<int> _KMS;
        private System.Nullable<int> _HOURS;
        private System.Nullable<int> _SCHEDMONTHS;
        private System.Nullable<int> _SCHEDMILES;
        private System.Nullable<int> _SCHEDKMS;
        private System.Nullable<int> _SCHEDHOURS;
        /// <summary>
        /// The time values use decimal, so fractional amounts keep their exact decimal digits
        /// instead of picking up the binary rounding a double would add.
        /// </summary>
        private System.Nullable<decimal> _STDTIME;
        private System.Nullable<decimal> _ATSTDTIME;
        private string _EXTTIMEID;
        private System.Nullable<decimal> _EXTTIME;
        /// <summary>
        /// OPGRPS is set only by the 24-parameter constructor, and GENARTNR and GENBEZ only by the
        /// 25-parameter one; every other path leaves them null until a setter runs.
        /// </summary>
        private string _OPGRPS;
        private System.Nullable<int> _GENARTNR;
        private string _GENBEZ;
        /// <summary>
        /// Both flags are plain bool, not nullable, so an object built with the parameterless
        /// constructor reports false for each.
        /// </summary>
        private bool _ISCHECK;
        private bool _ISCHANGE;
        private string _NOTEREFCHECK;
        private string _NOTEREFCHANGE;
        /// <summary>
        /// No constructor assigns _POPUPMSGSTR, so it stays null unless the POPUPMSGSTR setter is
        /// called after construction.
        /// </summary>
        private string _POPUPMSGSTR;

        public int ADDSERV
        {
            get { return _ADDSERV; }
            set { _ADDSERV = value; }
        }

        public int SEQ
        {
            get { return _SEQ; }
            set { _SEQ = value; }
        }

        public string DISPSTR
        {
            get { return _DISPSTR; }
            set { _DISPSTR = value; }
        }

        public string DISPSTRMTHS
        {
            get { return _DISPSTRMTHS; }
            set { _DISPSTRMTHS = value; }
        }

        public string DISPSTRMLS
        {
            get { return _DISPSTRMLS; }
            set { _DISPSTRMLS = value; }
        }

        public string DISPSTRKMS
        {
            get { return _DISPSTRKMS; }
            set { _DISPSTRKMS = value; }
        }

        public string DISPSTRHOURS
        {
            get { return _DISPSTRHOURS; }
            set { _DISPSTRHOURS = value; }
        }

        public System.Nullable<int> MONTHS
        {
            get { return _MONTHS; }
            set { _MONTHS = value; }
        }

        public System.Nullable<int> MILES
        {
            get { return _MILES; }
            set { _MILES = value; }
        }

        public System.Nullable<int> KMS
        {
            get { return _KMS; }
            set { _KMS = value; }
        }

        public System.Nullable<int> HOURS
        {
            get { return _HOURS; }
            set { _HOURS = value; }
        }

        public System.Nullable<int> SCHEDMONTHS
        {
            get { return _SCHEDMONTHS; }
            set { _SCHEDMONTHS = value; }
        }

        public System.Nullable<int> SCHEDMILES
        {
            get { return _SCHEDMILES; }
            set { _SCHEDMILES = value; }
        }

        public System.Nullable<int> SCHEDKMS
        {
            get { return _SCHEDKMS; }
            set { _SCHEDKMS = value; }
        }

        public System.Nullable<int> SCHEDHOURS
        {
            get { return _SCHEDHOURS; }
            set { _SCHEDHOURS = value; }
        }

        public System.Nullable<decimal> STDTIME
        {
            get { return _STDTIME; }
            set { _STDTIME = value; }
        }

        public System.Nullable<decimal> ATSTDTIME
        {
            get { return _ATSTDTIME; }
            set { _ATSTDTIME = value; }
        }

        public string EXTTIMEID
        {
            get { return _EXTTIMEID; }
            set { _EXTTIMEID = value; }
        }

        public System.Nullable<decimal> EXTTIME
        {
            get { return _EXTTIME; }
            set { _EXTTIME = value; }
        }

        public string OPGRPS
        {
            get { return _OPGRPS; }
            set { _OPGRPS = value; }
        }

        public System.Nullable<int> GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }
        public string GENBEZ
        {
            get { return _GENBEZ; }
            set { _GENBEZ = value; }
        }

        public bool ISCHECK
        {
            get { return _ISCHECK; }
            set { _ISCHECK = value; }
        }

        public bool ISCHANGE
        {
            get { return _ISCHANGE; }
            set { _ISCHANGE = value; }
        }

        public string NOTEREFCHECK
        {
            get { return _NOTEREFCHECK; }
            set { _NOTEREFCHECK = value; }
        }

        public string NOTEREFCHANGE
        {
            get { return _NOTEREFCHANGE; }
            set { _NOTEREFCHANGE = value; }
        }

        public string POPUPMSGSTR
        {
            get { return _POPUPMSGSTR; }
            set { _POPUPMSGSTR = value; }
        }

        /// <summary>
        /// Leaves every field at its default. Serializers that create the object first and assign
        /// properties afterwards, as XmlSerializer does, need this constructor; once other
        /// constructors exist, removing it breaks that deserialization.
        /// </summary>
        public OutAutodataIntervals()
        {
        }

        /// <summary>
        /// Copies 23 values positionally and leaves OPGRPS, GENARTNR, GENBEZ and POPUPMSGSTR null.
        /// Neighbouring parameters often share a type (MONTHS, MILES, KMS and HOURS are all int?),
        /// so passing them in the wrong order compiles and stores the values under the wrong
        /// properties.
        /// </summary>
        public OutAutodataIntervals(
            int ADDSERV, int SEQ, string DISPSTR, string DISPSTRMTHS, string DISPSTRMLS, string DISPSTRKMS, string DISPSTRHOURS, 
            System.Nullable<int> MONTHS, System.Nullable<int> MILES, System.Nullable<int> KMS, System.Nullable<int> HOURS, 
            System.Nullable<int> SCHEDMONTHS, System.Nullable<int> SCHEDMILES, System.Nullable<int> SCHEDKMS, System.Nullable<int> SCHEDHOURS, 
            System.Nullable<decimal> STDTIME, System.Nullable<decimal> ATSTDTIME, string EXTTIMEID, System.Nullable<decimal> EXTTIME, 
            bool ISCHECK, bool ISCHANGE, string NOTEREFCHECK, string NOTEREFCHANGE)
        {
            _ADDSERV = ADDSERV;
            _SEQ = SEQ;
            _DISPSTR = DISPSTR;
            _DISPSTRMTHS = DISPSTRMTHS;
            _DISPSTRMLS = DISPSTRMLS;
            _DISPSTRKMS = DISPSTRKMS;
            _DISPSTRHOURS = DISPSTRHOURS;
            _MONTHS = MONTHS;
            _MILES = MILES;
            _KMS = KMS;
            _HOURS = HOURS;
            _SCHEDMONTHS = SCHEDMONTHS;
            _SCHEDMILES = SCHEDMILES;
            _SCHEDKMS = SCHEDKMS;
            _SCHEDHOURS = SCHEDHOURS;
            _STDTIME = STDTIME;
            _ATSTDTIME = ATSTDTIME;
            _EXTTIMEID = EXTTIMEID;
            _EXTTIME = EXTTIME;
            _ISCHECK = ISCHECK;
            _ISCHANGE = ISCHANGE;
            _NOTEREFCHECK = NOTEREFCHECK;
            _NOTEREFCHANGE = NOTEREFCHANGE;
        }
        /// <summary>
        /// Same order as the 23-parameter overload, with OPGRPS inserted after EXTTIME for 24
        /// parameters; the different count keeps overload resolution unambiguous. GENARTNR and
        /// GENBEZ stay null here.
        /// </summary>
        public OutAutodataIntervals(
            int ADDSERV, int SEQ, string DISPSTR, string DISPSTRMTHS, string DISPSTRMLS, string DISPSTRKMS, string DISPSTRHOURS,
            System.Nullable<int> MONTHS, System.Nullable<int> MILES, System.Nullable<int> KMS, System.Nullable<int> HOURS,
            System.Nullable<int> SCHEDMONTHS, System.Nullable<int> SCHEDMILES, System.Nullable<int> SCHEDKMS, System.Nullable<int> SCHEDHOURS,
            System.Nullable<decimal> STDTIME, System.Nullable<decimal> ATSTDTIME, string EXTTIMEID, System.Nullable<decimal> EXTTIME,
            string OPGRPS,
            bool ISCHECK, bool ISCHANGE, string NOTEREFCHECK, string NOTEREFCHANGE)
        {
            _ADDSERV = ADDSERV;
            _SEQ = SEQ;
            _DISPSTR = DISPSTR;
            _DISPSTRMTHS = DISPSTRMTHS;
            _DISPSTRMLS = DISPSTRMLS;
            _DISPSTRKMS = DISPSTRKMS;
            _DISPSTRHOURS = DISPSTRHOURS;
            _MONTHS = MONTHS;
            _MILES = MILES;
            _KMS = KMS;
            _HOURS = HOURS;
            _SCHEDMONTHS = SCHEDMONTHS;
            _SCHEDMILES = SCHEDMILES;
            _SCHEDKMS = SCHEDKMS;
            _SCHEDHOURS = SCHEDHOURS;
            _STDTIME = STDTIME;
            _ATSTDTIME = ATSTDTIME;
            _EXTTIMEID = EXTTIMEID;
            _EXTTIME = EXTTIME;
            _OPGRPS = OPGRPS;
            _ISCHECK = ISCHECK;
            _ISCHANGE = ISCHANGE;
            _NOTEREFCHECK = NOTEREFCHECK;
            _NOTEREFCHANGE = NOTEREFCHANGE;
        }
        /// <summary>
        /// Puts GENARTNR and GENBEZ in the slot after EXTTIME instead of OPGRPS, giving 25
        /// parameters. No single constructor call sets OPGRPS together with GENARTNR/GENBEZ, so the
        /// missing one has to be set through its property afterwards.
        /// </summary>
        public OutAutodataIntervals(
            int ADDSERV, int SEQ, string DISPSTR, string DISPSTRMTHS, string DISPSTRMLS, string DISPSTRKMS, string DISPSTRHOURS,
            System.Nullable<int> MONTHS, System.Nullable<int> MILES, System.Nullable<int> KMS, System.Nullable<int> HOURS,
            System.Nullable<int> SCHEDMONTHS, System.Nullable<int> SCHEDMILES, System.Nullable<int> SCHEDKMS, System.Nullable<int> SCHEDHOURS,
            System.Nullable<decimal> STDTIME, System.Nullable<decimal> ATSTDTIME, string EXTTIMEID, System.Nullable<decimal> EXTTIME,
            System.Nullable<int> GENARTNR, string GENBEZ,
            bool ISCHECK, bool ISCHANGE, string NOTEREFCHECK, string NOTEREFCHANGE)
        {
            _ADDSERV = ADDSERV;
            _SEQ = SEQ;
            _DISPSTR = DISPSTR;
            _DISPSTRMTHS = DISPSTRMTHS;
            _DISPSTRMLS = DISPSTRMLS;
            _DISPSTRKMS = DISPSTRKMS;
            _DISPSTRHOURS = DISPSTRHOURS;
            _MONTHS = MONTHS;
            _MILES = MILES;
            _KMS = KMS;
            _HOURS = HOURS;
            _SCHEDMONTHS = SCHEDMONTHS;
            _SCHEDMILES = SCHEDMILES;
            _SCHEDKMS = SCHEDKMS;
            _SCHEDHOURS = SCHEDHOURS;
            _STDTIME = STDTIME;
            _ATSTDTIME = ATSTDTIME;
            _EXTTIMEID = EXTTIMEID;
            _EXTTIME = EXTTIME;
            _GENARTNR = GENARTNR;
            _GENBEZ = GENBEZ;
            _ISCHECK = ISCHECK;
            _ISCHANGE = ISCHANGE;
            _NOTEREFCHECK = NOTEREFCHECK;
            _NOTEREFCHANGE = NOTEREFCHANGE;
        }
    }

    /// <summary>
    /// Holds the interval values shared with OutAutodataIntervals31 as auto-properties rather than
    /// explicit backing fields. Unlike OutAutodataIntervals, it keeps only Months, Hours and LL
    /// counters with their Sched counterparts, plus separate IsAdd and IsCalculated flags.
    /// </summary>
    [Serializable()]
    public class OutAutodataIntervals_GeneralData
    {
        public int Seq { get; set; }
        public bool IsAdd { get; set; }
        public string DispStr { get; set; }
        public bool bDispoMitParams { get; set; }
        public System.Nullable<int> Months { get; set; }
        public System.Nullable<int> Hours { get; set; }
        public System.Nullable<int> LL { get; set; }
        public bool IsCalculated { get; set; }
        public System.Nullable<int> SchedMonths { get; set; }
        public System.Nullable<int> SchedHours { get; set; }
        public System.Nullable<int> SchedLL { get; set; }
        public bool IsCheck { get; set; }
        public bool IsChange { get; set; }
        public string PopupMsgStr { get; set; }

        /// <summary>
        /// Strings start empty rather than null because XmlSerializer omits null string properties;
        /// this way DispStr and PopupMsgStr are always written as elements, even when empty.
        /// </summary>
        public OutAutodataIntervals_GeneralData()
        {
            // The chained assignment runs right to left: PopupMsgStr gets string.Empty, and the
            // value of that assignment is then stored in DispStr.
            DispStr = PopupMsgStr = string.Empty;
        }
    }

    /// <summary>
    /// Adds time, note, group, GenartNr and GenBez values and the XmlIgnore'd lookup members to the
    /// shared interval data. The base constructor runs first, so DispStr and PopupMsgStr are
    /// already empty when this class's constructor body runs.
    /// </summary>
    [Serializable()]
    public class OutAutodataIntervals31 : OutAutodataIntervals_GeneralData
    {
        public System.Nullable<decimal> StdTime { get; set; }
        public System.Nullable<decimal> ATStdTime { get; set; }
        public string ExtTimeID { get; set; }
        public System.Nullable<decimal> ExtTime { get; set; }
        public string NoteRefCheck { get; set; }
        public string NoteRefChange { get; set; }
        public string OpGrps { get; set; }
        public System.Nullable<int> GenartNr { get; set; }
        public string GenBez { get; set; }

        /// <summary>
        /// XmlIgnore keeps VariaID out of XML output, so after XML deserialization it is 0 whatever
        /// the sender held. Formatter-based serialization still includes the hidden backing field
        /// of this auto-property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int VariaID { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string VariaText { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public int IntervalID { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string IntervalText { get; set; }


        /// <summary>
        /// NoteRefGroup is never written to XML. Code that needs it must read it before the object
        /// is serialized, or fill it again from another source after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string NoteRefGroup { get; set; }


        public OutAutodataIntervals31()
        {
            // Sets eight string properties to string.Empty in one right-to-left chain, including
            // the three XmlIgnore'd strings. The int? and decimal? properties stay null, and
            // VariaID and IntervalID stay 0.
            OpGrps = ExtTimeID = GenBez = VariaText = IntervalText = NoteRefCheck = NoteRefChange = NoteRefGroup = string.Empty;
        }
    }
    /// <summary>
    /// KBA
    /// </summary>
    [Serializable()]
    public class OutAutodataKbaAwdoc
    {
        /// <summary>
        /// The three codes are stored exactly as given; neither constructor checks format, length
        /// or null.
        /// </summary>
        private string _KBA2;
        private string _KBA3;
        private string _MID;

        public string KBA2
        {
            get { return _KBA2; }
            set { _KBA2 = value; }
        }

        public string KBA3
        {
            get { return _KBA3; }
            set { _KBA3 = value; }
        }

        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        public OutAutodataKbaAwdoc()
        {
        }
        /// <summary>
        /// The parameter names differ in case from the properties (Kba2 against KBA2), but the
        /// values land in the matching fields in declaration order.
        /// </summary>
        public OutAutodataKbaAwdoc(string Kba2, string Kba3, string Mid)
        {
            _KBA2 = Kba2;
            _KBA3 = Kba3;
            _MID = Mid;
        }
    }
    /// <summary>
    /// Hersteller Typ Schlüssel
    /// </summary>
    [Serializable()]
    public class OutAutodataKTypAwdoc
    {
        /// <summary>
        /// With the parameterless constructor, _KTYP is 0 and _OWNREF is false, and readers cannot
        /// tell these from values set on purpose.
        /// </summary>
        private string _MID;
        private int _KTYP;
        private bool _OWNREF;

        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        public int KTYP
        {
            get { return _KTYP; }
            set { _KTYP = value; }
        }

        public bool OWNREF
        {
            get { return _OWNREF; }
            set { _OWNREF = value; }
        }

        public OutAutodataKTypAwdoc()
        {
        }
        /// <summary>
        /// The parameters shadow the property names. Inside the body the bare names refer to the
        /// parameters and the underscore fields are the targets, so no this. qualification is
        /// needed.
        /// </summary>
        public OutAutodataKTypAwdoc(string MID, int KTYP, bool OWNREF)
        {
            _MID = MID;
            _KTYP = KTYP;
            _OWNREF = OWNREF;
        }
    }
    /// <summary>
    /// Links
    /// </summary>
    [Serializable()]
    public class OutAutodataLinks
    {
        private string _MID;
        /// <summary>
        /// SPRACHNR is a short: an int variable must be cast explicitly before it is passed or
        /// assigned, while an int constant in range converts implicitly.
        /// </summary>
        private short _SPRACHNR;
        private string _LINK;
        private string _BEZ;

        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public string LINK
        {
            get { return _LINK; }
            set { _LINK = value; }
        }

        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        public OutAutodataLinks()
        {
        }
        /// <summary>
        /// Copies the four values unchanged; LINK is kept as a plain string with no URI parsing or
        /// checking.
        /// </summary>
        public OutAutodataLinks(string MID, short SPRACHNR, string LINK, string BEZ)
        {
            _MID = MID;
            _SPRACHNR = SPRACHNR;
            _LINK = LINK;
            _BEZ = BEZ;
        }
    }
    /// <summary>
    /// Mod
    /// </summary>
    [Serializable()]
    public class OutAutodataMod
    {
        /// <summary>
        /// All three values are strings, including RANGE_ID, so ordinal sorting or comparing is
        /// textual rather than numeric: "10" sorts before "9" because '1' precedes '9'.
        /// </summary>
        private string _MANU_NAME;
        private string _RANGE_ID;
        private string _RANGE_ADDINFO;

        public string MANU_NAME
        {
            get { return _MANU_NAME; }
            set { _MANU_NAME = value; }
        }

        public string RANGE_ID
        {
            get { return _RANGE_ID; }
            set { _RANGE_ID = value; }
        }

        public string RANGE_ADDINFO
        {
            get { return _RANGE_ADDINFO; }
            set { _RANGE_ADDINFO = value; }
        }

        public OutAutodataMod()
        {
        }
        /// <summary>
        /// The arguments are assigned in field declaration order, and nothing checks them for null
        /// or empty values.
        /// </summary>
        public OutAutodataMod(string MANU_NAME, string RANGE_ID, string RANGE_ADDINFO)
        {
            _MANU_NAME = MANU_NAME;
            _RANGE_ID = RANGE_ID;
            _RANGE_ADDINFO = RANGE_ADDINFO;
        }
    }
    /// <summary>
    /// Carries a SPRACHNR with an OPCODEID and OPCODE string pair. Nothing here enforces that
    /// OPCODEID is unique per SPRACHNR or across instances.
    /// </summary>
    [Serializable()]
    public class OutAutodataOpCodes
    {
        private short _SPRACHNR;
        private string _OPCODEID;
        private string _OPCODE;

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public string OPCODEID
        {
            get { return _OPCODEID; }
            set { _OPCODEID = value; }
        }

        public string OPCODE
        {
            get { return _OPCODE; }
            set { _OPCODE = value; }
        }

        public OutAutodataOpCodes()
        {
        }
        public OutAutodataOpCodes(short SPRACHNR, string OPCODEID, string OPCODE)
        {
            _SPRACHNR = SPRACHNR;
            _OPCODEID = OPCODEID;
            _OPCODE = OPCODE;
        }
    }
    /// <summary>
    /// The six string fields are all null after the parameterless constructor. NOTEREF is a string
    /// here but an int in OutAutodataTechData, so moving a value between the two needs an explicit
    /// parse or ToString.
    /// </summary>
    [Serializable()]
    public class OutAutodataOpGroups
    {
        private string _OPREF;
        private string _OPTEXT;
        private string _OPREFGROUP;
        private string _NOTEREF;
        private string _REFTECHDATA;
        private string _GENART;

        public string OPREF
        {
            get { return _OPREF; }
            set { _OPREF = value; }
        }

        public string OPTEXT
        {
            get { return _OPTEXT; }
            set { _OPTEXT = value; }
        }

        public string OPREFGROUP
        {
            get { return _OPREFGROUP; }
            set { _OPREFGROUP = value; }
        }

        public string NOTEREF
        {
            get { return _NOTEREF; }
            set { _NOTEREF = value; }
        }

        public string REFTECHDATA
        {
            get { return _REFTECHDATA; }
            set { _REFTECHDATA = value; }
        }

        public string GENART
        {
            get { return _GENART; }
            set { _GENART = value; }
        }

        public OutAutodataOpGroups()
        {
        }
        /// <summary>
        /// Stores the six arguments positionally; because every parameter is a string, swapping two
        /// of them compiles without any warning.
        /// </summary>
        public OutAutodataOpGroups(string OPREF, string OPTEXT, string OPREFGROUP, string NOTEREF, string REFTECHDATA, string GENART)
        {
            _OPREF = OPREF;
            _OPTEXT = OPTEXT;
            _OPREFGROUP = OPREFGROUP;
            _NOTEREF = NOTEREF;
            _REFTECHDATA = REFTECHDATA;
            _GENART = GENART;
        }
    }
    /// <summary>
    /// XXConfig - hat 4 elemente ( URL, Extension, Dataversion, Bildversion)
    /// </summary>
    [Serializable()]
    public class OutAutodataConfig
    {
        /// <summary>
        /// URL, EXTENSION and the two version values are independent strings. Nothing here joins
        /// URL and EXTENSION into one address, so callers do any combining themselves.
        /// </summary>
        private string _URL;
        private string _EXTENSION;
        private string _DATAVERSION;
        private string _BILDVERSION;

        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public string EXTENSION
        {
            get { return _EXTENSION; }
            set { _EXTENSION = value; }
        }

        public string DATAVERSION
        {
            get { return _DATAVERSION; }
            set { _DATAVERSION = value; }
        }

        public string BILDVERSION
        {
            get { return _BILDVERSION; }
            set { _BILDVERSION = value; }
        }

        public OutAutodataConfig()
        {
        }
        public OutAutodataConfig(string URL, string EXTENSION, string DATAVERSION, string BILDVERSION)
        {
            _URL = URL;
            _EXTENSION = EXTENSION;
            _DATAVERSION = DATAVERSION;
            _BILDVERSION = BILDVERSION;
        }
    }
    /// <summary>
    /// Picture Config - 2 elements
    /// </summary>
    [Serializable()]
    public class OutAutodataPictureConfig
    {
        /// <summary>
        /// Holds the same URL and EXTENSION pair as OutAutodataConfig but without the version
        /// fields. The two classes share no base type, so code handling both must copy the values
        /// across by hand.
        /// </summary>
        private string _URL;
        private string _EXTENSION;
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public string EXTENSION
        {
            get { return _EXTENSION; }
            set { _EXTENSION = value; }
        }

        public OutAutodataPictureConfig()
        {
        }
        public OutAutodataPictureConfig(string URL, string EXTENSION)
        {
            _URL = URL;
            _EXTENSION = EXTENSION;
        }
    }
    /// <summary>
    /// ADBID and ITEMID are int here, while OutAutodataRtGroup keeps ITEMID as a long. Copying from
    /// a group into this type needs an explicit cast, which wraps, or throws in a checked context,
    /// above int.MaxValue (2,147,483,647).
    /// </summary>
    [Serializable()]
    public class OutAutodataRt
    {
        private int _ADBID;
        private short _SPRACHNR;
        private int _ITEMID;
        private string _ITEM;
        private string _JOB;
        private string _TEXTLEFTSHORT;
        private string _TEXTRIGHT;

        public int ADBID
        {
            get { return _ADBID; }
            set { _ADBID = value; }
        }

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public int ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public string ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }

        public string JOB
        {
            get { return _JOB; }
            set { _JOB = value; }
        }

        public string TEXTLEFTSHORT
        {
            get { return _TEXTLEFTSHORT; }
            set { _TEXTLEFTSHORT = value; }
        }

        public string TEXTRIGHT
        {
            get { return _TEXTRIGHT; }
            set { _TEXTRIGHT = value; }
        }

        public OutAutodataRt()
        {
        }
        /// <summary>
        /// Seven positional arguments. ITEM, JOB, TEXTLEFTSHORT and TEXTRIGHT are adjacent strings,
        /// so a swapped pair compiles and ends up under the wrong property.
        /// </summary>
        public OutAutodataRt(int ADBID, short SPRACHNR, int ITEMID, string ITEM, string JOB, string TEXTLEFTSHORT, string TEXTRIGHT)
        {
            _ADBID = ADBID;
            _SPRACHNR = SPRACHNR;
            _ITEMID = ITEMID;
            _ITEM = ITEM;
            _JOB = JOB;
            _TEXTLEFTSHORT = TEXTLEFTSHORT;
            _TEXTRIGHT = TEXTRIGHT;
        }
    }
    /// <summary>
    /// Like OutAutodataRt, but TEXTLEFT takes the place of JOB and TEXTLEFTSHORT. The two types are
    /// unrelated, so neither converts to the other implicitly.
    /// </summary>
    [Serializable()]
    public class OutAutodataRtCarDef
    {
        private int _ADBID;
        private short _SPRACHNR;
        private int _ITEMID;
        private string _ITEM;
        private string _TEXTLEFT;
        private string _TEXTRIGHT;

        public int ADBID
        {
            get { return _ADBID; }
            set { _ADBID = value; }
        }

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public int ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public string ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }

        public string TEXTLEFT
        {
            get { return _TEXTLEFT; }
            set { _TEXTLEFT = value; }
        }

        public string TEXTRIGHT
        {
            get { return _TEXTRIGHT; }
            set { _TEXTRIGHT = value; }
        }

        public OutAutodataRtCarDef()
        {
        }
        public OutAutodataRtCarDef(int ADBID, short SPRACHNR, int ITEMID, string ITEM, string TEXTLEFT, string TEXTRIGHT)
        {
            _ADBID = ADBID;
            _SPRACHNR = SPRACHNR;
            _ITEMID = ITEMID;
            _ITEM = ITEM;
            _TEXTLEFT = TEXTLEFT;
            _TEXTRIGHT = TEXTRIGHT;
        }
    }
    [Serializable()]
    public class OutAutodataRtGroup
    {
        private short _SPRACHNR;
        /// <summary>
        /// ITEMID is a long here, unlike the int ITEMID in the other Rt types; an int argument
        /// widens to the long parameter implicitly.
        /// </summary>
        private long _ITEMID;
        private string _JOB;
        private string _TEXTLEFTSHORT;

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public long ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public string JOB
        {
            get { return _JOB; }
            set { _JOB = value; }
        }

        public string TEXTLEFTSHORT
        {
            get { return _TEXTLEFTSHORT; }
            set { _TEXTLEFTSHORT = value; }
        }

        public OutAutodataRtGroup()
        {
        }
        public OutAutodataRtGroup(short SPRACHNR, long ITEMID, string JOB, string TEXTLEFTSHORT)
        {
            _SPRACHNR = SPRACHNR;
            _ITEMID = ITEMID;
            _JOB = JOB;
            _TEXTLEFTSHORT = TEXTLEFTSHORT;
        }
    }
    /// <summary>
    /// RTINCJOBS
    /// </summary>
    [Serializable()]
    public class OutAutodataRTIncJobs
    {
        /// <summary>
        /// MAINTASK and INCJOB are plain strings, and this type checks no link between them.
        /// </summary>
        private int _ADBID;
        private short _SPRACHNR;
        private string _MAINTASK;
        private string _INCJOB;
        private string _TEXTLEFTSHORT;
        private string _TEXTRIGHT;
        private string _ITEM;

        public int ADBID
        {
            get { return _ADBID; }
            set { _ADBID = value; }
        }

        public short SPRACHNR
        {
            get { return _SPRACHNR; }
            set { _SPRACHNR = value; }
        }

        public string MAINTASK
        {
            get { return _MAINTASK; }
            set { _MAINTASK = value; }
        }

        public string INCJOB
        {
            get { return _INCJOB; }
            set { _INCJOB = value; }
        }

        public string TEXTLEFTSHORT
        {
            get { return _TEXTLEFTSHORT; }
            set { _TEXTLEFTSHORT = value; }
        }

        public string TEXTRIGHT
        {
            get { return _TEXTRIGHT; }
            set { _TEXTRIGHT = value; }
        }

        public string ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }

        public OutAutodataRTIncJobs()
        {
        }
        /// <summary>
        /// ITEM comes last in the parameter list even though it sits among the descriptive strings.
        /// The four trailing strings share a type, so their order is easy to get wrong without a
        /// compile error.
        /// </summary>
        public OutAutodataRTIncJobs(int ADBID, short SPRACHNR, string MAINTASK, string INCJOB, string TEXTLEFTSHORT, string TEXTRIGHT, string ITEM)
        {
            _ADBID = ADBID;
            _SPRACHNR = SPRACHNR;
            _MAINTASK = MAINTASK;
            _INCJOB = INCJOB;
            _TEXTLEFTSHORT = TEXTLEFTSHORT;
            _TEXTRIGHT = TEXTRIGHT;
            _ITEM = ITEM;
        }
    }
    /// <summary>
    /// Technische Daten
    /// </summary>
    [Serializable()]
    public class OutAutodataTechData
    {
        private int _ITEMID;
        private string _ITEM;
        /// <summary>
        /// NOTEREF is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _NOTEREF;
        /// <summary>
        /// GREF holds an array reference. The constructor and the setter store the caller's array
        /// itself, and the getter hands out that same array, so later changes to its elements show
        /// through every holder.
        /// </summary>
        private string[] _GREF;
        private string _FUEL;
        /// <summary>
        /// The header, group, subheader and GENARTNR ids are int?, so absent values stay null
        /// instead of 0, unlike ITEMID and NOTEREF.
        /// </summary>
        private System.Nullable<int> _HEADERID;
        private string _HEADERBEZ;
        private System.Nullable<int> _GROUPID;
        private System.Nullable<int> _SUBHEADERID;
        private string _SUBHEADERBEZ;
        private string _TEXTLEFT;
        private string _TEXTRIGHT;
        private System.Nullable<int> _GENARTNR;

        public int ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        public string ITEM
        {
            get { return _ITEM; }
            set { _ITEM = value; }
        }

        public int NOTEREF
        {
            get { return _NOTEREF; }
            set { _NOTEREF = value; }
        }

        public string[] GREF
        {
            get { return _GREF; }
            set { _GREF = value; }
        }

        public string FUEL
        {
            get { return _FUEL; }
            set { _FUEL = value; }
        }

        public System.Nullable<int> HEADERID
        {
            get { return _HEADERID; }
            set { _HEADERID = value; }
        }

        public string HEADERBEZ
        {
            get { return _HEADERBEZ; }
            set { _HEADERBEZ = value; }
        }

        public System.Nullable<int> GROUPID
        {
            get { return _GROUPID; }
            set { _GROUPID = value; }
        }

        public System.Nullable<int> SUBHEADERID
        {
            get { return _SUBHEADERID; }
            set { _SUBHEADERID = value; }
        }

        public string SUBHEADERBEZ
        {
            get { return _SUBHEADERBEZ; }
            set { _SUBHEADERBEZ = value; }
        }

        public string TEXTLEFT
        {
            get { return _TEXTLEFT; }
            set { _TEXTLEFT = value; }
        }

        public string TEXTRIGHT
        {
            get { return _TEXTRIGHT; }
            set { _TEXTRIGHT = value; }
        }

        public System.Nullable<int> GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }

        public OutAutodataTechData()
        {
        }
        /// <summary>
        /// Takes thirteen positional arguments. An int? in a string slot fails to compile, but
        /// GROUPID and SUBHEADERID sit next to each other as int?, and TEXTLEFT and TEXTRIGHT as
        /// strings, so swapping either pair compiles silently.
        /// </summary>
        public OutAutodataTechData(int ITEMID, string ITEM, int NOTEREF, string[] GREF, string FUEL, System.Nullable<int> HEADERID, string HEADERBEZ, System.Nullable<int> GROUPID, System.Nullable<int> SUBHEADERID, string SUBHEADERBEZ,
            string TEXTLEFT, string TEXTRIGHT, System.Nullable<int> GENARTNR)
        {
            _ITEMID = ITEMID;
            _ITEM = ITEM;
            _NOTEREF = NOTEREF;
            _GREF = GREF;
            _FUEL = FUEL;
            _HEADERID = HEADERID;
            _HEADERBEZ = HEADERBEZ;
            _GROUPID = GROUPID;
            _SUBHEADERID = SUBHEADERID;
            _SUBHEADERBEZ = SUBHEADERBEZ;
            _TEXTLEFT = TEXTLEFT;
            _TEXTRIGHT = TEXTRIGHT;
            _GENARTNR = GENARTNR;
        }
    }
    /// <summary>
    /// Text Groups
    /// </summary>
    [Serializable()]
    public class OutAutodataTextGroups
    {
        /// <summary>
        /// LINENO starts at 0. Nothing here sorts instances or checks that line numbers are unique,
        /// so callers that need a fixed order must sort by it.
        /// </summary>
        private int _LINENO;
        private string _OPREF;
        private string _OPTEXT;

        public int LINENO
        {
            get { return _LINENO; }
            set { _LINENO = value; }
        }

        public string OPREF
        {
            get { return _OPREF; }
            set { _OPREF = value; }
        }

        public string OPTEXT
        {
            get { return _OPTEXT; }
            set { _OPTEXT = value; }
        }

        public OutAutodataTextGroups()
        {
        }
        /// <summary>
        /// Copies the line number, OPREF and OPTEXT straight into the fields without trimming or
        /// checking.
        /// </summary>
        public OutAutodataTextGroups(int LINENO, string OPREF, string OPTEXT)
        {
            _LINENO = LINENO;
            _OPREF = OPREF;
            _OPTEXT = OPTEXT;
        }
    }
}
