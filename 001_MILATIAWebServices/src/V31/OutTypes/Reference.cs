/*
 * Holds data as plain property bags: each property reads or writes one backing field, and every
 * type has a parameterless constructor plus one that fills most fields in parameter order. Types
 * nest only through arrays, lists and one subclass: OutAWDOCCalculateVehicle holds
 * OutAWDOCCalculateMainWork items, which hold OutAWDOCCalculateIncludedWork items;
 * OutBasketRepairTimesMainWork holds OutBasketRepairTimesIncludedWork items; OutBkiCartInfo holds
 * OutBkiCartInfoRow items; and OutBasketArticleBki extends OutBasketArticle. No code here
 * validates, computes or converts a value. Members marked XmlIgnore or NonSerialized are left out
 * of serialized output, so they exist only on live objects.
 */
namespace MILATIA.Web.Services.V31.OutTypes {
    /// <summary>
    /// Carries one item with its included work held in two independent stores: the
    /// OUTAWDOCCALCULATEINCLUDEDWORK array, which XmlSerializer writes, and the
    /// LISTOUTAWDOCCALCULATEINCLUDEDWORK list, which it ignores. Assigning one store leaves the
    /// other as it was. Items added only to the list therefore appear in XML output only after they
    /// are also placed in the array.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCCalculateMainWork {
        
        private long _VKNIDNR;
        
        /// <summary>
        /// SORTNR is a short, so it holds -32768 to 32767. Moving an int into it needs a cast, and
        /// in an unchecked context (short)40000 wraps to -25536 rather than failing.
        /// </summary>
        private short _SORTNR;
        
        private string _REPAIRTIMENR;
        
        /// <summary>
        /// Nullable, so "no value" (null) stays distinct from a stored 0m. The decimal type keeps
        /// values such as 0.1 exact, which the double fields of the basket types further down do
        /// not.
        /// </summary>
        private System.Nullable<decimal> _VALUE;
        
        /// <summary>
        /// Starts out null under the parameterless constructor. Check it for null before reading
        /// Length or looping over it.
        /// </summary>
        private OutAWDOCCalculateIncludedWork[] _OUTAWDOCCALCULATEINCLUDEDWORK;
        
        /// <summary>
        /// Not a parameter of the full constructor, so it stays false until a caller sets it after
        /// construction.
        /// </summary>
        private bool _CALCULATED;

        /// <summary>
        /// The initializer sets 1 on every object built through a constructor, including objects
        /// that XmlSerializer creates through the parameterless one. Formatters that honour
        /// NonSerialized rebuild objects without running constructors or field initializers, so
        /// after such a round trip this field reads 0, not 1.
        /// </summary>
        [System.NonSerializedAttribute()]
        private int _CALCMODE = 1;
        
        /// <summary>
        /// Has no initializer, so it is null on new objects and after deserialization. Assign a
        /// list before calling Add.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Collections.Generic.List<OutAWDOCCalculateIncludedWork> _LISTOUTAWDOCCALCULATEINCLUDEDWORK;
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }
        
        public short SORTNR {
            get {
                return this._SORTNR;
            }
            set {
                this._SORTNR = value;
            }
        }

        public string REPAIRTIMENR {
            get {
                return this._REPAIRTIMENR;
            }
            set {
                this._REPAIRTIMENR = value;
            }
        }
        
        public System.Nullable<decimal> VALUE {
            get {
                return this._VALUE;
            }
            set {
                this._VALUE = value;
            }
        }
        
        /// <summary>
        /// Returns the stored array itself, not a copy. Writing to a slot of the returned array
        /// changes this object. INCLUDEDWORK on OutBasketRepairTimesMainWork behaves differently
        /// and copies on every read.
        /// </summary>
        public OutAWDOCCalculateIncludedWork[] OUTAWDOCCALCULATEINCLUDEDWORK {
            get {
                return this._OUTAWDOCCALCULATEINCLUDEDWORK;
            }
            set {
                this._OUTAWDOCCALCULATEINCLUDEDWORK = value;
            }
        }
        
        public bool CALCULATED {
            get {
                return this._CALCULATED;
            }
            set {
                this._CALCULATED = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer neither writes nor reads this property. After an XML round trip it holds
        /// whatever the parameterless constructor leaves, which is 1 whatever value was set before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int CALCMODE {
            get {
                return this._CALCMODE;
            }
            set {
                this._CALCMODE = value;
            }
        }
        
        /// <summary>
        /// Ignored by XmlSerializer as well, so an object read from XML has this list null even
        /// when the array carries items.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<OutAWDOCCalculateIncludedWork> LISTOUTAWDOCCALCULATEINCLUDEDWORK {
            get {
                return this._LISTOUTAWDOCCALCULATEINCLUDEDWORK;
            }
            set {
                this._LISTOUTAWDOCCALCULATEINCLUDEDWORK = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before it
        /// fills the properties. CALCMODE is 1 and every other member holds its type's default.
        /// </summary>
        public OutAWDOCCalculateMainWork() {
        }

        /// <summary>
        /// Inside the body each parameter hides the property of the same name, so the fields are
        /// written through this._ names. CALCULATED, CALCMODE and the list are not parameters: they
        /// keep false, 1 and null. The array is stored by reference, so slots the caller changes
        /// later show through this object.
        /// </summary>
        public OutAWDOCCalculateMainWork(long VKNIDNR, short SORTNR, string REPAIRTIMENR, System.Nullable<decimal> VALUE, OutAWDOCCalculateIncludedWork[] OUTAWDOCCALCULATEINCLUDEDWORK) {
            this._VKNIDNR = VKNIDNR;
            this._SORTNR = SORTNR;
            this._REPAIRTIMENR = REPAIRTIMENR;
            this._VALUE = VALUE;
            this._OUTAWDOCCALCULATEINCLUDEDWORK = OUTAWDOCCALCULATEINCLUDEDWORK;
        }
    }
    
    /// <summary>
    /// Groups OutAWDOCCalculateMainWork items under one KTYPNR and MODE value. The array may be
    /// null under the parameterless constructor, and the getter returns the stored array, not a
    /// copy.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCCalculateVehicle {
        
        private int _KTYPNR;
        
        private short _MODE;
        
        private OutAWDOCCalculateMainWork[] _OUTAWDOCCALCULATEMAINWORK;
        
        public int KTYPNR {
            get {
                return this._KTYPNR;
            }
            set {
                this._KTYPNR = value;
            }
        }
        
        public short MODE {
            get {
                return this._MODE;
            }
            set {
                this._MODE = value;
            }
        }
        
        public OutAWDOCCalculateMainWork[] OUTAWDOCCALCULATEMAINWORK {
            get {
                return this._OUTAWDOCCALCULATEMAINWORK;
            }
            set {
                this._OUTAWDOCCALCULATEMAINWORK = value;
            }
        }
        
        public OutAWDOCCalculateVehicle() {
        }

        /// <summary>
        /// Stores the caller's array reference unchanged. Null is accepted and kept.
        /// </summary>
        public OutAWDOCCalculateVehicle(int KTYPNR, short MODE, OutAWDOCCalculateMainWork[] OUTAWDOCCALCULATEMAINWORK) {
            this._KTYPNR = KTYPNR;
            this._MODE = MODE;
            this._OUTAWDOCCALCULATEMAINWORK = OUTAWDOCCALCULATEMAINWORK;
        }
    }
    
    /// <summary>
    /// Wraps a single int GENARTNR. OutBasketArticle carries a GENARTNR of the same name as a
    /// string, so moving a value between them needs parsing: int.Parse("0042") gives 42, and
    /// int.Parse("") throws FormatException.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCGenericArticle {
        
        private int _GENARTNR;
        
        public int GENARTNR {
            get {
                return this._GENARTNR;
            }
            set {
                this._GENARTNR = value;
            }
        }

        public OutAWDOCGenericArticle() {
        }

        public OutAWDOCGenericArticle(int GENARTNR) {
            this._GENARTNR = GENARTNR;
        }
    }
    
    /// <summary>
    /// Wraps one bool. The parameterless constructor leaves it false, so a default-built object
    /// cannot be told apart from one built with an explicit false.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCHasRepairTime {
        
        private bool _Out;
        
        public bool Out {
            get {
                return this._Out;
            }
            set {
                this._Out = value;
            }
        }
        
        public OutAWDOCHasRepairTime() {
        }

        public OutAWDOCHasRepairTime(bool Out) {
            this._Out = Out;
        }
    }
    
    /// <summary>
    /// Holds one string, which is null unless set through the constructor or the property.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCHint {
        
        private string _Hint;
        
        public string Hint {
            get {
                return this._Hint;
            }
            set {
                this._Hint = value;
            }
        }
        
        public OutAWDOCHint() {
        }

        public OutAWDOCHint(string Hint) {
            this._Hint = Hint;
        }
    }
    
    /// <summary>
    /// Shares the VKNIDNR, REPAIRTIMENR, INF and WORKTYPE names and types with OutAWDOCMainWork, so
    /// those values copy across field for field. It has VSORTNR where the main work types have
    /// SORTNR, and it carries no VALUE.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCIncludedWork {
        
        private long _VKNIDNR;
        
        private string _REPAIRTIMENR;
        
        private string _INF;
        
        private short _VSORTNR;
        
        private string _WORKTYPE;
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }

        public string REPAIRTIMENR {
            get {
                return this._REPAIRTIMENR;
            }
            set {
                this._REPAIRTIMENR = value;
            }
        }

        public string INF {
            get {
                return this._INF;
            }
            set {
                this._INF = value;
            }
        }
        
        public short VSORTNR {
            get {
                return this._VSORTNR;
            }
            set {
                this._VSORTNR = value;
            }
        }
        
        public string WORKTYPE {
            get {
                return this._WORKTYPE;
            }
            set {
                this._WORKTYPE = value;
            }
        }
        
        public OutAWDOCIncludedWork() {
        }

        /// <summary>
        /// Takes its arguments in field order. The two string parameters around INF are adjacent,
        /// so passing them in the wrong order still compiles.
        /// </summary>
        public OutAWDOCIncludedWork(long VKNIDNR, string REPAIRTIMENR, string INF, short VSORTNR, string WORKTYPE) {
            this._VKNIDNR = VKNIDNR;
            this._REPAIRTIMENR = REPAIRTIMENR;
            this._INF = INF;
            this._VSORTNR = VSORTNR;
            this._WORKTYPE = WORKTYPE;
        }
    }
    
    /// <summary>
    /// Carries four nullable members: VALUE, EXISTVBAW, EXISTVORFOLGEAW and HINTNR. Test HasValue
    /// before reading Value, which throws InvalidOperationException on null. GetValueOrDefault
    /// returns 0 for null, which cannot be told apart from a stored 0.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCMainWork {
        
        private long _VKNIDNR;
        
        private short _SORTNR;
        
        private string _REPAIRTIMENR;
        
        private string _INF;
        
        private System.Nullable<decimal> _VALUE;
        
        private System.Nullable<int> _HINTNR;
        
        private System.Nullable<decimal> _EXISTVBAW;
        
        private System.Nullable<decimal> _EXISTVORFOLGEAW;
        
        private string _WORKTYPE;
        
        private string _KRIT;
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }
        
        public short SORTNR {
            get {
                return this._SORTNR;
            }
            set {
                this._SORTNR = value;
            }
        }
        
        public string REPAIRTIMENR {
            get {
                return this._REPAIRTIMENR;
            }
            set {
                this._REPAIRTIMENR = value;
            }
        }

        public string INF {
            get {
                return this._INF;
            }
            set {
                this._INF = value;
            }
        }
        
        public System.Nullable<decimal> VALUE {
            get {
                return this._VALUE;
            }
            set {
                this._VALUE = value;
            }
        }
        
        /// <summary>
        /// Nullable int: null here means no entry was set, which is a separate case from 0.
        /// </summary>
        public System.Nullable<int> HINTNR {
            get {
                return this._HINTNR;
            }
            set {
                this._HINTNR = value;
            }
        }
        
        public System.Nullable<decimal> EXISTVBAW {
            get {
                return this._EXISTVBAW;
            }
            set {
                this._EXISTVBAW = value;
            }
        }
        
        public System.Nullable<decimal> EXISTVORFOLGEAW {
            get {
                return this._EXISTVORFOLGEAW;
            }
            set {
                this._EXISTVORFOLGEAW = value;
            }
        }
        
        public string WORKTYPE {
            get {
                return this._WORKTYPE;
            }
            set {
                this._WORKTYPE = value;
            }
        }
        
        public string KRIT {
            get {
                return this._KRIT;
            }
            set {
                this._KRIT = value;
            }
        }
        
        public OutAWDOCMainWork() {
        }

        /// <summary>
        /// Ten positional parameters. VALUE, then HINTNR, then EXISTVBAW and EXISTVORFOLGEAW are
        /// nullable numbers next to each other, and the two decimal ones share a type, so swapping
        /// them compiles silently. Named arguments keep them apart.
        /// </summary>
        public OutAWDOCMainWork(long VKNIDNR, short SORTNR, string REPAIRTIMENR, string INF, System.Nullable<decimal> VALUE, System.Nullable<int> HINTNR, System.Nullable<decimal> EXISTVBAW, System.Nullable<decimal> EXISTVORFOLGEAW, string WORKTYPE, string KRIT) {
            this._VKNIDNR = VKNIDNR;
            this._SORTNR = SORTNR;
            this._REPAIRTIMENR = REPAIRTIMENR;
            this._INF = INF;
            this._VALUE = VALUE;
            this._HINTNR = HINTNR;
            this._EXISTVBAW = EXISTVBAW;
            this._EXISTVORFOLGEAW = EXISTVORFOLGEAW;
            this._WORKTYPE = WORKTYPE;
            this._KRIT = KRIT;
        }
    }
    
    /// <summary>
    /// Has the same members as OutAWDOCMainWork except that EXISTVORFOLGEAW is dropped and a short
    /// DIRECTION is added. The two types are unrelated classes, so neither converts to the other
    /// without copying each field.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCPreparationSuccesiveWork {
        
        private long _VKNIDNR;
        
        private short _SORTNR;
        
        private string _REPAIRTIMENR;
        
        private string _INF;
        
        private System.Nullable<decimal> _VALUE;
        
        private System.Nullable<int> _HINTNR;
        
        private System.Nullable<decimal> _EXISTVBAW;
        
        private string _WORKTYPE;
        
        private string _KRIT;
        
        /// <summary>
        /// A short here, while OutBasketRepairTimesIncludedWork keeps a DIRECTION of the same name
        /// as a string. Crossing between them needs short.Parse or ToString: short.Parse("1") is 1,
        /// and short.Parse("x") throws FormatException.
        /// </summary>
        private short _DIRECTION;
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }
        
        public short SORTNR {
            get {
                return this._SORTNR;
            }
            set {
                this._SORTNR = value;
            }
        }

        public string REPAIRTIMENR {
            get {
                return this._REPAIRTIMENR;
            }
            set {
                this._REPAIRTIMENR = value;
            }
        }

        public string INF {
            get {
                return this._INF;
            }
            set {
                this._INF = value;
            }
        }
        
        public System.Nullable<decimal> VALUE {
            get {
                return this._VALUE;
            }
            set {
                this._VALUE = value;
            }
        }
        
        public System.Nullable<int> HINTNR {
            get {
                return this._HINTNR;
            }
            set {
                this._HINTNR = value;
            }
        }
        
        public System.Nullable<decimal> EXISTVBAW {
            get {
                return this._EXISTVBAW;
            }
            set {
                this._EXISTVBAW = value;
            }
        }
        
        public string WORKTYPE {
            get {
                return this._WORKTYPE;
            }
            set {
                this._WORKTYPE = value;
            }
        }
        
        public string KRIT {
            get {
                return this._KRIT;
            }
            set {
                this._KRIT = value;
            }
        }
        
        public short DIRECTION {
            get {
                return this._DIRECTION;
            }
            set {
                this._DIRECTION = value;
            }
        }
        
        public OutAWDOCPreparationSuccesiveWork() {
        }

        /// <summary>
        /// Follows field order, with DIRECTION last. Without EXISTVORFOLGEAW, the nullable
        /// parameters here are VALUE, HINTNR and EXISTVBAW.
        /// </summary>
        public OutAWDOCPreparationSuccesiveWork(long VKNIDNR, short SORTNR, string REPAIRTIMENR, string INF, System.Nullable<decimal> VALUE, System.Nullable<int> HINTNR, System.Nullable<decimal> EXISTVBAW, string WORKTYPE, string KRIT, short DIRECTION) {
            this._VKNIDNR = VKNIDNR;
            this._SORTNR = SORTNR;
            this._REPAIRTIMENR = REPAIRTIMENR;
            this._INF = INF;
            this._VALUE = VALUE;
            this._HINTNR = HINTNR;
            this._EXISTVBAW = EXISTVBAW;
            this._WORKTYPE = WORKTYPE;
            this._KRIT = KRIT;
            this._DIRECTION = DIRECTION;
        }
    }
    
    /// <summary>
    /// A flat record that holds no reference to other OutAWDOCTree objects, so a collection of them
    /// is a plain list of entries.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCTree {
        
        private int _NODEID;
        
        private string _REPAIRTIMENR;
        
        /// <summary>
        /// A nullable decimal. A cast to int truncates toward zero, so (int)2.9m is 2, and casting
        /// a null Nullable&lt;decimal&gt; to int throws InvalidOperationException.
        /// </summary>
        private System.Nullable<decimal> _CNTREPAIRTIMES;
        
        private string _DESC;
        
        public int NODEID {
            get {
                return this._NODEID;
            }
            set {
                this._NODEID = value;
            }
        }
        
        public string REPAIRTIMENR {
            get {
                return this._REPAIRTIMENR;
            }
            set {
                this._REPAIRTIMENR = value;
            }
        }
        
        public System.Nullable<decimal> CNTREPAIRTIMES {
            get {
                return this._CNTREPAIRTIMES;
            }
            set {
                this._CNTREPAIRTIMES = value;
            }
        }

        public string DESC {
            get {
                return this._DESC;
            }
            set {
                this._DESC = value;
            }
        }
        
        public OutAWDOCTree() {
        }

        public OutAWDOCTree(int NODEID, string REPAIRTIMENR, System.Nullable<decimal> CNTREPAIRTIMES, string DESC) {
            this._NODEID = NODEID;
            this._REPAIRTIMENR = REPAIRTIMENR;
            this._CNTREPAIRTIMES = CNTREPAIRTIMES;
            this._DESC = DESC;
        }
    }
    
    /// <summary>
    /// Pairs a WORKTYPE string with its DESC. Matching it against the WORKTYPE strings of the work
    /// types with == is an ordinal, case-sensitive comparison, so "a" does not equal "A".
    /// </summary>
    [System.SerializableAttribute()]
    public class OutAWDOCWorkType {
        
        private string _WORKTYPE;
        
        private string _DESC;
        
        public string WORKTYPE {
            get {
                return this._WORKTYPE;
            }
            set {
                this._WORKTYPE = value;
            }
        }
        
        public string DESC {
            get {
                return this._DESC;
            }
            set {
                this._DESC = value;
            }
        }
        
        public OutAWDOCWorkType() {
        }

        public OutAWDOCWorkType(string WORKTYPE, string DESC) {
            this._WORKTYPE = WORKTYPE;
            this._DESC = DESC;
        }
    }
    
    /// <summary>
    /// Keeps every value as text, numeric-looking ones included, and nothing here parses or checks
    /// them. The fields are protected so that OutBasketArticleBki can write them directly.
    /// _INSTANCEID is private, so subclasses reach it only through the property or the base
    /// constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBasketArticle {
        
        protected string _EINSPNR;
        
        protected string _EARTNR;
        
        protected string _GENARTNR;
        
        protected string _MENGE;
        
        protected string _VPE;
        
        protected string _KZSB;
        
        protected string _KZMAT;
        
        protected string _KZAT;
        
        protected string _KZZUB;
        
        protected string _ARTSTAT;
        
        protected string _EANR;
        
        protected string _LOSGR1;
        
        protected string _LOSGR2;
        
        protected string _WKZ;
        
        protected string _PRART;
        
        protected string _PE;
        
        /// <summary>
        /// The text is stored exactly as given. Turning it into a number depends on culture:
        /// decimal.Parse("1,5") gives 1.5 under a culture that uses comma decimals, and 15 under
        /// the invariant culture, which reads the comma as a group separator.
        /// </summary>
        protected string _PREIS;
        
        protected string _MENR;
        
        protected string _GENBEZ;
        
        protected string _EINSPCODE;
        
        protected string _MON_TAG;
        
        protected string _ARTBEZ;
        
        protected string _KARTNR;
        
        protected string _LKZ;

        /// <summary>
        /// The only private field in this type, and the only non-string one. It defaults to 0.
        /// </summary>
        private int _INSTANCEID;
        
        public int INSTANCEID {
            get {
                return this._INSTANCEID;
            }
            set {
                this._INSTANCEID = value;
            }
        }
        
        public string EINSPNR {
            get {
                return this._EINSPNR;
            }
            set {
                this._EINSPNR = value;
            }
        }
        
        public string EARTNR {
            get {
                return this._EARTNR;
            }
            set {
                this._EARTNR = value;
            }
        }
        
        public string GENARTNR {
            get {
                return this._GENARTNR;
            }
            set {
                this._GENARTNR = value;
            }
        }
        
        public string MENGE {
            get {
                return this._MENGE;
            }
            set {
                this._MENGE = value;
            }
        }
        
        public string VPE {
            get {
                return this._VPE;
            }
            set {
                this._VPE = value;
            }
        }
        
        public string KZSB {
            get {
                return this._KZSB;
            }
            set {
                this._KZSB = value;
            }
        }
        
        public string KZMAT {
            get {
                return this._KZMAT;
            }
            set {
                this._KZMAT = value;
            }
        }
        
        public string KZAT {
            get {
                return this._KZAT;
            }
            set {
                this._KZAT = value;
            }
        }
        
        public string KZZUB {
            get {
                return this._KZZUB;
            }
            set {
                this._KZZUB = value;
            }
        }
        
        public string ARTSTAT {
            get {
                return this._ARTSTAT;
            }
            set {
                this._ARTSTAT = value;
            }
        }
        
        public string EANR {
            get {
                return this._EANR;
            }
            set {
                this._EANR = value;
            }
        }
        
        public string LOSGR1 {
            get {
                return this._LOSGR1;
            }
            set {
                this._LOSGR1 = value;
            }
        }
        
        public string LOSGR2 {
            get {
                return this._LOSGR2;
            }
            set {
                this._LOSGR2 = value;
            }
        }
        
        public string WKZ {
            get {
                return this._WKZ;
            }
            set {
                this._WKZ = value;
            }
        }
        
        public string PRART {
            get {
                return this._PRART;
            }
            set {
                this._PRART = value;
            }
        }
        
        public string PE {
            get {
                return this._PE;
            }
            set {
                this._PE = value;
            }
        }
        
        public string PREIS {
            get {
                return this._PREIS;
            }
            set {
                this._PREIS = value;
            }
        }
        
        public string MENR {
            get {
                return this._MENR;
            }
            set {
                this._MENR = value;
            }
        }
        
        public string GENBEZ {
            get {
                return this._GENBEZ;
            }
            set {
                this._GENBEZ = value;
            }
        }
        
        public string EINSPCODE {
            get {
                return this._EINSPCODE;
            }
            set {
                this._EINSPCODE = value;
            }
        }
        
        public string MON_TAG {
            get {
                return this._MON_TAG;
            }
            set {
                this._MON_TAG = value;
            }
        }
        
        public string ARTBEZ {
            get {
                return this._ARTBEZ;
            }
            set {
                this._ARTBEZ = value;
            }
        }
        
        public string KARTNR {
            get {
                return this._KARTNR;
            }
            set {
                this._KARTNR = value;
            }
        }
        
        public string LKZ {
            get {
                return this._LKZ;
            }
            set {
                this._LKZ = value;
            }
        }

        /// <summary>
        /// Leaves all 24 strings null and INSTANCEID 0.
        /// </summary>
        public OutBasketArticle() {
        }

        /// <summary>
        /// Takes 24 string parameters in a row, then INSTANCEID last. Because the strings share a
        /// type, a swapped pair compiles and lands in the wrong field.
        /// </summary>
        public OutBasketArticle(string EINSPNR, string EARTNR, string GENARTNR, string MENGE, string VPE, string KZSB, string KZMAT, string KZAT, string KZZUB, string ARTSTAT, string EANR, string LOSGR1, string LOSGR2, string WKZ, string PRART, string PE, string PREIS, string MENR, string GENBEZ, string EINSPCODE, string MON_TAG, string ARTBEZ, string KARTNR, string LKZ, int INSTANCEID) {
            this._EINSPNR = EINSPNR;
            this._EARTNR = EARTNR;
            this._GENARTNR = GENARTNR;
            this._MENGE = MENGE;
            this._VPE = VPE;
            this._KZSB = KZSB;
            this._KZMAT = KZMAT;
            this._KZAT = KZAT;
            this._KZZUB = KZZUB;
            this._ARTSTAT = ARTSTAT;
            this._EANR = EANR;
            this._LOSGR1 = LOSGR1;
            this._LOSGR2 = LOSGR2;
            this._WKZ = WKZ;
            this._PRART = PRART;
            this._PE = PE;
            this._PREIS = PREIS;
            this._MENR = MENR;
            this._GENBEZ = GENBEZ;
            this._EINSPCODE = EINSPCODE;
            this._MON_TAG = MON_TAG;
            this._ARTBEZ = ARTBEZ;
            this._KARTNR = KARTNR;
            this._LKZ = LKZ;
            this._INSTANCEID = INSTANCEID;
        }
    }
    
    /// <summary>
    /// Adds an item id, two descriptions, a currency and six nullable doubles to the inherited text
    /// fields. PRICE and PREIS are separate fields, so setting one leaves the other unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBasketArticleBki : OutBasketArticle {
        
        private System.Nullable<int> _ITEMID;
        
        private string _DESCRIPTION1;
        
        private string _DESCRIPTION2;
        
        private System.Nullable<double> _QUANTITY;
        
        private System.Nullable<double> _HOSTQUANTIY;
        
        private string _CURRENCY;
        
        /// <summary>
        /// A double cannot hold most decimal fractions exactly: 0.1 + 0.2 evaluates to
        /// 0.30000000000000004. Sums of these prices can therefore differ in the last digits from
        /// decimal arithmetic.
        /// </summary>
        private System.Nullable<double> _PRICE;
        
        private System.Nullable<double> _DISCOUNT;
        
        private System.Nullable<double> _PRICENETTO;
        
        private System.Nullable<double> _PRICEFORQUANTITY;
        
        public System.Nullable<int> ITEMID {
            get {
                return this._ITEMID;
            }
            set {
                this._ITEMID = value;
            }
        }

        public string DESCRIPTION1 {
            get {
                return this._DESCRIPTION1;
            }
            set {
                this._DESCRIPTION1 = value;
            }
        }
        
        public string DESCRIPTION2 {
            get {
                return this._DESCRIPTION2;
            }
            set {
                this._DESCRIPTION2 = value;
            }
        }
        
        public System.Nullable<double> QUANTITY {
            get {
                return this._QUANTITY;
            }
            set {
                this._QUANTITY = value;
            }
        }

        public System.Nullable<double> HOSTQUANTIY {
            get {
                return this._HOSTQUANTIY;
            }
            set {
                this._HOSTQUANTIY = value;
            }
        }
        
        public string CURRENCY {
            get {
                return this._CURRENCY;
            }
            set {
                this._CURRENCY = value;
            }
        }
        
        public System.Nullable<double> PRICE {
            get {
                return this._PRICE;
            }
            set {
                this._PRICE = value;
            }
        }
        
        public System.Nullable<double> DISCOUNT {
            get {
                return this._DISCOUNT;
            }
            set {
                this._DISCOUNT = value;
            }
        }
        
        public System.Nullable<double> PRICENETTO {
            get {
                return this._PRICENETTO;
            }
            set {
                this._PRICENETTO = value;
            }
        }
        
        public System.Nullable<double> PRICEFORQUANTITY {
            get {
                return this._PRICEFORQUANTITY;
            }
            set {
                this._PRICEFORQUANTITY = value;
            }
        }
        
        public OutBasketArticleBki() {
        }

        /// <summary>
        /// Passes the 24 inherited strings and INSTANCEID to the base constructor, which runs
        /// first, then sets the ten fields of this type. INSTANCEID comes last in this list, after
        /// the ten nullable and text parameters of the subclass, even though the base constructor
        /// also takes it last.
        /// </summary>
        public OutBasketArticleBki(string EINSPNR, string EARTNR, string GENARTNR, string MENGE, string VPE, string KZSB, string KZMAT, string KZAT, string KZZUB, string ARTSTAT, string EANR, string LOSGR1, string LOSGR2, string WKZ, string PRART, string PE, string PREIS, string MENR, string GENBEZ, string EINSPCODE, string MON_TAG, string ARTBEZ, string KARTNR, string LKZ, System.Nullable<int> ITEMID, string DESCRIPTION1, string DESCRIPTION2, System.Nullable<double> QUANTITY, System.Nullable<double> HOSTQUANTIY, string CURRENCY, System.Nullable<double> PRICE, System.Nullable<double> DISCOUNT, System.Nullable<double> PRICENETTO, System.Nullable<double> PRICEFORQUANTITY, int INSTANCEID) : 
                base(EINSPNR, 
                        EARTNR, 
                        GENARTNR, 
                        MENGE, 
                        VPE, 
                        KZSB, 
                        KZMAT, 
                        KZAT, 
                        KZZUB, 
                        ARTSTAT, 
                        EANR, 
                        LOSGR1, 
                        LOSGR2, 
                        WKZ, 
                        PRART, 
                        PE, 
                        PREIS, 
                        MENR, 
                        GENBEZ, 
                        EINSPCODE, 
                        MON_TAG, 
                        ARTBEZ, 
                        KARTNR, 
                        LKZ, INSTANCEID) {
            this._ITEMID = ITEMID;
            this._DESCRIPTION1 = DESCRIPTION1;
            this._DESCRIPTION2 = DESCRIPTION2;
            this._QUANTITY = QUANTITY;
            this._HOSTQUANTIY = HOSTQUANTIY;
            this._CURRENCY = CURRENCY;
            this._PRICE = PRICE;
            this._DISCOUNT = DISCOUNT;
            this._PRICENETTO = PRICENETTO;
            this._PRICEFORQUANTITY = PRICEFORQUANTITY;
        }
    }
    
    /// <summary>
    /// Carries the same ten names as the extra members of OutBasketArticleBki, but ITEMID and the
    /// doubles are non-nullable, so an unset value reads 0. Copying from OutBasketArticleBki calls
    /// for a choice for nulls: Value throws on null, while GetValueOrDefault() yields 0.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBasketBkiInfo {
        
        private int _ITEMID;
        
        private string _DESCRIPTION1;
        
        private string _DESCRIPTION2;
        
        private double _QUANTITY;
        
        private double _HOSTQUANTIY;
        
        private string _CURRENCY;
        
        private double _PRICE;
        
        private double _DISCOUNT;
        
        private double _PRICENETTO;
        
        private double _PRICEFORQUANTITY;
        
        public int ITEMID {
            get {
                return this._ITEMID;
            }
            set {
                this._ITEMID = value;
            }
        }
        
        public string DESCRIPTION1 {
            get {
                return this._DESCRIPTION1;
            }
            set {
                this._DESCRIPTION1 = value;
            }
        }
        
        public string DESCRIPTION2 {
            get {
                return this._DESCRIPTION2;
            }
            set {
                this._DESCRIPTION2 = value;
            }
        }
        
        public double QUANTITY {
            get {
                return this._QUANTITY;
            }
            set {
                this._QUANTITY = value;
            }
        }

        public double HOSTQUANTIY {
            get {
                return this._HOSTQUANTIY;
            }
            set {
                this._HOSTQUANTIY = value;
            }
        }
        
        public string CURRENCY {
            get {
                return this._CURRENCY;
            }
            set {
                this._CURRENCY = value;
            }
        }
        
        public double PRICE {
            get {
                return this._PRICE;
            }
            set {
                this._PRICE = value;
            }
        }
        
        public double DISCOUNT {
            get {
                return this._DISCOUNT;
            }
            set {
                this._DISCOUNT = value;
            }
        }

        public double PRICENETTO {
            get {
                return this._PRICENETTO;
            }
            set {
                this._PRICENETTO = value;
            }
        }
        
        public double PRICEFORQUANTITY {
            get {
                return this._PRICEFORQUANTITY;
            }
            set {
                this._PRICEFORQUANTITY = value;
            }
        }
        
        public OutBasketBkiInfo() {
        }

        /// <summary>
        /// Takes its arguments in field order. Six double parameters sit between the strings, so a
        /// swapped pair compiles without error.
        /// </summary>
        public OutBasketBkiInfo(int ITEMID, string DESCRIPTION1, string DESCRIPTION2, double QUANTITY, double HOSTQUANTIY, string CURRENCY, double PRICE, double DISCOUNT, double PRICENETTO, double PRICEFORQUANTITY) {
            this._ITEMID = ITEMID;
            this._DESCRIPTION1 = DESCRIPTION1;
            this._DESCRIPTION2 = DESCRIPTION2;
            this._QUANTITY = QUANTITY;
            this._HOSTQUANTIY = HOSTQUANTIY;
            this._CURRENCY = CURRENCY;
            this._PRICE = PRICE;
            this._DISCOUNT = DISCOUNT;
            this._PRICENETTO = PRICENETTO;
            this._PRICEFORQUANTITY = PRICEFORQUANTITY;
        }
    }
    
    /// <summary>
    /// Holds only INSTANCEID. It carries no SerializableAttribute: XmlSerializer does not require
    /// one, while formatters that do will not accept this type.
    /// </summary>
    public class OutBasketInstanceData {
        
        private int _INSTANCEID;
        
        public int INSTANCEID {
            get {
                return this._INSTANCEID;
            }
            set {
                this._INSTANCEID = value;
            }
        }
        
        public OutBasketInstanceData() {
        }

        public OutBasketInstanceData(int INSTANCEID) {
            this._INSTANCEID = INSTANCEID;
        }
    }
    
    /// <summary>
    /// Describes one included work item with its own KTYPNR and VKNIDNR. It holds no reference back
    /// to the OutBasketRepairTimesMainWork that lists it. AWWERT and CALCAW are ints, so they keep
    /// whole numbers only, and a cast from 1.5 stores 1.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBasketRepairTimesIncludedWork {
        
        private long _VKNIDNR;
        
        private string _AWNR;
        
        private int _AWWERT;
        
        private short _BERECHNUNG;
        
        private int _VAWIDNR;
        
        private short _VSORTNR;
        
        /// <summary>
        /// A string here, unlike the short DIRECTION on OutAWDOCPreparationSuccesiveWork.
        /// </summary>
        private string _DIRECTION;
        
        private short _CALCSTATE;
        
        private string _AWBEZ;
        
        private int _CALCAW;
        
        private short _ANZEIGE;
        
        private int _KTYPNR;
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }
        
        public string AWNR {
            get {
                return this._AWNR;
            }
            set {
                this._AWNR = value;
            }
        }
        
        public int AWWERT {
            get {
                return this._AWWERT;
            }
            set {
                this._AWWERT = value;
            }
        }

        public short BERECHNUNG {
            get {
                return this._BERECHNUNG;
            }
            set {
                this._BERECHNUNG = value;
            }
        }
        
        public int VAWIDNR {
            get {
                return this._VAWIDNR;
            }
            set {
                this._VAWIDNR = value;
            }
        }
        
        public short VSORTNR {
            get {
                return this._VSORTNR;
            }
            set {
                this._VSORTNR = value;
            }
        }
        
        public string DIRECTION {
            get {
                return this._DIRECTION;
            }
            set {
                this._DIRECTION = value;
            }
        }
        
        public short CALCSTATE {
            get {
                return this._CALCSTATE;
            }
            set {
                this._CALCSTATE = value;
            }
        }
        
        public string AWBEZ {
            get {
                return this._AWBEZ;
            }
            set {
                this._AWBEZ = value;
            }
        }
        
        public int CALCAW {
            get {
                return this._CALCAW;
            }
            set {
                this._CALCAW = value;
            }
        }
        
        public short ANZEIGE {
            get {
                return this._ANZEIGE;
            }
            set {
                this._ANZEIGE = value;
            }
        }
        
        public int KTYPNR {
            get {
                return this._KTYPNR;
            }
            set {
                this._KTYPNR = value;
            }
        }
        
        public OutBasketRepairTimesIncludedWork() {
        }

        /// <summary>
        /// Twelve parameters in field order. AWWERT, VAWIDNR, CALCAW and KTYPNR are ints, and
        /// BERECHNUNG, VSORTNR, CALCSTATE and ANZEIGE are shorts, so transposed arguments of the
        /// same type compile silently.
        /// </summary>
        public OutBasketRepairTimesIncludedWork(long VKNIDNR, string AWNR, int AWWERT, short BERECHNUNG, int VAWIDNR, short VSORTNR, string DIRECTION, short CALCSTATE, string AWBEZ, int CALCAW, short ANZEIGE, int KTYPNR) {
            this._VKNIDNR = VKNIDNR;
            this._AWNR = AWNR;
            this._AWWERT = AWWERT;
            this._BERECHNUNG = BERECHNUNG;
            this._VAWIDNR = VAWIDNR;
            this._VSORTNR = VSORTNR;
            this._DIRECTION = DIRECTION;
            this._CALCSTATE = CALCSTATE;
            this._AWBEZ = AWBEZ;
            this._CALCAW = CALCAW;
            this._ANZEIGE = ANZEIGE;
            this._KTYPNR = KTYPNR;
        }
    }
    
    /// <summary>
    /// Carries one main work item and keeps its included work in a list that every constructor
    /// leaves non-empty-capable and non-null. Most fields are protected, while _MODE and
    /// _INSTANCEID are private.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBasketRepairTimesMainWork {
        
        private short _MODE;

        private int _INSTANCEID;
        
        protected int _KTYPNR;
        
        protected long _VKNIDNR;
        
        protected string _AWNR;
        
        protected int _AWWERT;
        
        protected short _CALCSTATE;
        
        protected string _AWBEZ;
        
        protected int _CALCAW;
        
        protected string _HINWEIS;
        
        /// <summary>
        /// The initializer runs before any constructor body, so objects that XmlSerializer builds
        /// through the parameterless constructor start with an empty list. The list must stay
        /// non-null, because the INCLUDEDWORK getter calls ToArray on it.
        /// </summary>
        protected System.Collections.Generic.List<OutBasketRepairTimesIncludedWork> _INCLUDEDWORK = new System.Collections.Generic.List<OutBasketRepairTimesIncludedWork>();
        
        public short MODE {
            get {
                return this._MODE;
            }
            set {
                this._MODE = value;
            }
        }
        
        public int INSTANCEID {
            get {
                return this._INSTANCEID;
            }
            set {
                this._INSTANCEID = value;
            }
        }
        
        public int KTYPNR {
            get {
                return this._KTYPNR;
            }
            set {
                this._KTYPNR = value;
            }
        }
        
        public long VKNIDNR {
            get {
                return this._VKNIDNR;
            }
            set {
                this._VKNIDNR = value;
            }
        }
        
        public string AWNR {
            get {
                return this._AWNR;
            }
            set {
                this._AWNR = value;
            }
        }
        
        public int AWWERT {
            get {
                return this._AWWERT;
            }
            set {
                this._AWWERT = value;
            }
        }
        
        public short CALCSTATE {
            get {
                return this._CALCSTATE;
            }
            set {
                this._CALCSTATE = value;
            }
        }
        
        public string AWBEZ {
            get {
                return this._AWBEZ;
            }
            set {
                this._AWBEZ = value;
            }
        }
        
        public int CALCAW {
            get {
                return this._CALCAW;
            }
            set {
                this._CALCAW = value;
            }
        }
        
        public string HINWEIS {
            get {
                return this._HINWEIS;
            }
            set {
                this._HINWEIS = value;
            }
        }
        
        /// <summary>
        /// INCLUDEDWORK is what XmlSerializer writes for included work, and each get returns a new
        /// array copied from the list. Changing an element of that array does nothing to the
        /// object. Assigning the array replaces the list with its items, so XML read back into
        /// this type keeps its included work. Add items through myINCLUDEDWORK.
        /// </summary>
        public OutBasketRepairTimesIncludedWork[] INCLUDEDWORK {
            // The copy is shallow: its elements are the stored objects themselves, so setting
            // CALCAW on INCLUDEDWORK[0] does change the stored item. Every read builds a new
            // array; a loop that tests INCLUDEDWORK.Length and reads INCLUDEDWORK[i] over three
            // items builds seven arrays.
            get {
                return this._INCLUDEDWORK.ToArray();
            }
            set {
                // The List constructor copies the items, so later writes to slots of the assigned
                // array do not reach this object. Assigning null throws ArgumentNullException.
                this._INCLUDEDWORK = new System.Collections.Generic.List<OutBasketRepairTimesIncludedWork>(value);
            }
        }
        
        /// <summary>
        /// Returns the live list, so an Add here appears in the next INCLUDEDWORK read. The setter
        /// stores the given reference, so caller and object then share one list. After null is
        /// assigned, reading INCLUDEDWORK throws NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<OutBasketRepairTimesIncludedWork> myINCLUDEDWORK {
            get {
                return this._INCLUDEDWORK;
            }
            set {
                this._INCLUDEDWORK = value;
            }
        }
        
        public OutBasketRepairTimesMainWork() {
        }

        /// <summary>
        /// MODE comes first and INSTANCEID last, unlike the field order. Included work is not a
        /// parameter; items go in through myINCLUDEDWORK after construction.
        /// </summary>
        public OutBasketRepairTimesMainWork(short MODE, int KTYPNR, long VKNIDNR, string AWNR, int AWWERT, short CALCSTATE, string AWBEZ, int CALCAW, string HINWEIS, int INSTANCEID) {
            this._MODE = MODE;
            this._KTYPNR = KTYPNR;
            this._VKNIDNR = VKNIDNR;
            this._AWNR = AWNR;
            this._AWWERT = AWWERT;
            this._CALCSTATE = CALCSTATE;
            this._AWBEZ = AWBEZ;
            this._CALCAW = CALCAW;
            this._HINWEIS = HINWEIS;
            this._INCLUDEDWORK = new System.Collections.Generic.List<OutBasketRepairTimesIncludedWork>();
            this._INSTANCEID = INSTANCEID;
        }
    }
    
    /// <summary>
    /// Pairs a message id and description with an array of OutBkiCartInfoRow. The array is stored
    /// and returned by reference and is null unless set.
    /// </summary>
    [System.SerializableAttribute()]
    public class OutBkiCartInfo {
        
        private string _MESSAGEID;
        
        private string _MESSAGEDESCRIPTION;

        private OutBkiCartInfoRow[] _CARTINFOROWS;
        
        public string MESSAGEID {
            get {
                return this._MESSAGEID;
            }
            set {
                this._MESSAGEID = value;
            }
        }
        
        public string MESSAGEDESCRIPTION {
            get {
                return this._MESSAGEDESCRIPTION;
            }
            set {
                this._MESSAGEDESCRIPTION = value;
            }
        }
        
        public OutBkiCartInfoRow[] CARTINFOROWS {
            get {
                return this._CARTINFOROWS;
            }
            set {
                this._CARTINFOROWS = value;
            }
        }
        
        public OutBkiCartInfo() {
        }

        /// <summary>
        /// The second parameter is named _MESSAGEDESCRIPTION. Inside the body that unqualified name
        /// means the parameter, which hides the field, so the assignment copies the argument into
        /// this._MESSAGEDESCRIPTION. A named argument must use that exact spelling,
        /// _MESSAGEDESCRIPTION:.
        /// </summary>
        public OutBkiCartInfo(string MESSAGEID, string _MESSAGEDESCRIPTION, OutBkiCartInfoRow[] CARTINFOROWS) {
            this._MESSAGEID = MESSAGEID;
            this._MESSAGEDESCRIPTION = _MESSAGEDESCRIPTION;
            this._CARTINFOROWS = CARTINFOROWS;
        }
    }
}
