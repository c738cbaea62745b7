/*
 * Holds basket article data as plain serializable objects: OutBasketArticle carries 24 string
 * values, and OutBasketArticleBki extends it with ten more, mostly nullable numbers. Each property
 * just reads or writes its backing field, with no parsing, trimming or checks, so any text, an
 * empty string or null comes back exactly as stored. Each class offers an empty constructor, which
 * leaves all fields null, and a positional constructor that copies every argument into the field
 * of the same name. The derived constructor hands its first 24 arguments to the base constructor
 * before it sets its own fields.
 */
using System;

namespace MILATIA.Web.Services.V30.OutTypes
{
  /// <summary>
  /// The Serializable attribute lets runtime formatters write every field, private ones included,
  /// under its field name, so renaming or retyping a field changes the serialized form.
  /// </summary>
  [global::System.Serializable()]
  public class OutBasketArticle
  {
    /// <summary>
    /// All 24 fields are strings, so converting them to other types, and deciding what null or
    /// empty text means, is left to the code that reads them.
    /// </summary>
    private string _EINSPNR;
    private string _EARTNR;
    private string _GENARTNR;
    private string _MENGE;
    private string _VPE;
    private string _KZSB;
    private string _KZMAT;
    private string _KZAT;
    private string _KZZUB;
    private string _ARTSTAT;
    private string _EANR;
    private string _LOSGR1;
    private string _LOSGR2;
    private string _WKZ;
    private string _PRART;
    private string _PE;
    private string _PREIS;
    private string _MENR;
    private string _GENBEZ;
    private string _EINSPCODE;
    private string _MON_TAG;
    private string _ARTBEZ;
    private string _KARTNR;
    private string _LKZ;

    public string EINSPNR
    {
      get { return _EINSPNR; }
      set { _EINSPNR = value; }
    }

    public string EARTNR
    {
      get { return _EARTNR; }
      set { _EARTNR = value; }
    }

    public string GENARTNR
    {
      get { return _GENARTNR; }
      set { _GENARTNR = value; }
    }

    public string MENGE
    {
      get { return _MENGE; }
      set { _MENGE = value; }
    }

    public string VPE
    {
      get { return _VPE; }
      set { _VPE = value; }
    }

    public string KZSB
    {
      get { return _KZSB; }
      set { _KZSB = value; }
    }

    public string KZMAT
    {
      get { return _KZMAT; }
      set { _KZMAT = value; }
    }

    public string KZAT
    {
      get { return _KZAT; }
      set { _KZAT = value; }
    }

    public string KZZUB
    {
      get { return _KZZUB; }
      set { _KZZUB = value; }
    }

    public string ARTSTAT
    {
      get { return _ARTSTAT; }
      set { _ARTSTAT = value; }
    }

    public string EANR
    {
      get { return _EANR; }
      set { _EANR = value; }
    }

    public string LOSGR1
    {
      get { return _LOSGR1; }
      set { _LOSGR1 = value; }
    }

    public string LOSGR2
    {
      get { return _LOSGR2; }
      set { _LOSGR2 = value; }
    }

    public string WKZ
    {
      get { return _WKZ; }
      set { _WKZ = value; }
    }

    public string PRART
    {
      get { return _PRART; }
      set { _PRART = value; }
    }

    public string PE
    {
      get { return _PE; }
      set { _PE = value; }
    }

    public string PREIS
    {
      get { return _PREIS; }
      set { _PREIS = value; }
    }

    public string MENR
    {
      get { return _MENR; }
      set { _MENR = value; }
    }

    public string GENBEZ
    {
      get { return _GENBEZ; }
      set { _GENBEZ = value; }
    }

    public string EINSPCODE
    {
      get { return _EINSPCODE; }
      set { _EINSPCODE = value; }
    }

    public string MON_TAG
    {
      get { return _MON_TAG; }
      set { _MON_TAG = value; }
    }

    public string ARTBEZ
    {
      get { return _ARTBEZ; }
      set { _ARTBEZ = value; }
    }

    public string KARTNR
    {
      get { return _KARTNR; }
      set { _KARTNR = value; }
    }

    public string LKZ
    {
      get { return _LKZ; }
      set { _LKZ = value; }
    }

    /// <summary>
    /// Leaves all 24 fields null, so an object built here and filled through the setters holds only
    /// the values that were actually assigned.
    /// </summary>
    public OutBasketArticle()
    {
    }

    /// <summary>
    /// All 24 parameters share the type string, so the compiler cannot catch two swapped arguments.
    /// Each value lands in the field whose name matches its parameter, so callers must pass the
    /// arguments in exactly this order.
    /// </summary>
    public OutBasketArticle(string EINSPNR, string EARTNR, string GENARTNR, string MENGE, string VPE, string KZSB, string KZMAT, string KZAT, string KZZUB, string ARTSTAT, string EANR, string LOSGR1, string LOSGR2, string WKZ, string PRART, string PE, string PREIS, string MENR, string GENBEZ, string EINSPCODE, string MON_TAG, string ARTBEZ, string KARTNR, string LKZ)
    {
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
    }
  }
  
  /// <summary>
  /// Adds ten fields to the 24 inherited ones and can be used wherever an OutBasketArticle is
  /// expected; serialization writes the inherited fields as well as these.
  /// </summary>
  [global::System.Serializable()]
  public class OutBasketArticleBki : OutBasketArticle
  {
    /// <summary>
    /// ITEMID and the six double fields are nullable, so null marks a value that was never supplied
    /// while 0 is a real value. The fields with the same names in OutBasketBkiInfo are non-nullable
    /// and cannot make that distinction.
    /// </summary>
    private int? _ITEMID;
    private string _DESCRIPTION1;
    private string _DESCRIPTION2;
    private double? _QUANTITY;
    private double? _HOSTQUANTIY;
    private string _CURRENCY;
    private double? _PRICE;
    private double? _DISCOUNT;
    private double? _PRICENETTO;
    private double? _PRICEFORQUANTITY;

    public int? ITEMID
    {
      get { return _ITEMID; }
      set { _ITEMID = value; }
    }

    public string DESCRIPTION1
    {
      get { return _DESCRIPTION1; }
      set { _DESCRIPTION1 = value; }
    }

    public string DESCRIPTION2
    {
      get { return _DESCRIPTION2; }
      set { _DESCRIPTION2 = value; }
    }

    public double? QUANTITY
    {
      get { return _QUANTITY; }
      set { _QUANTITY = value; }
    }

    public double? HOSTQUANTIY
    {
      get { return _HOSTQUANTIY; }
      set { _HOSTQUANTIY = value; }
    }

    public string CURRENCY
    {
      get { return _CURRENCY; }
      set { _CURRENCY = value; }
    }

    public double? PRICE
    {
      get { return _PRICE; }
      set { _PRICE = value; }
    }

    public double? DISCOUNT
    {
      get { return _DISCOUNT; }
      set { _DISCOUNT = value; }
    }

    public double? PRICENETTO
    {
      get { return _PRICENETTO; }
      set { _PRICENETTO = value; }
    }

    public double? PRICEFORQUANTITY
    {
      get { return _PRICEFORQUANTITY; }
      set { _PRICEFORQUANTITY = value; }
    }

    /// <summary>
    /// Runs the empty base constructor, so all 34 fields start null.
    /// </summary>
    public OutBasketArticleBki()
    {
    }

    /// <summary>
    /// The first 24 arguments go straight to the base constructor, which runs before the ten
    /// assignments below. Any of those ten arguments may be null, and a null is stored as it is.
    /// </summary>
    public OutBasketArticleBki(string EINSPNR, string EARTNR, string GENARTNR, string MENGE, string VPE, string KZSB, string KZMAT, string KZAT, string KZZUB, string ARTSTAT, string EANR, string LOSGR1, string LOSGR2, string WKZ, string PRART, string PE, string PREIS, string MENR, string GENBEZ, string EINSPCODE, string MON_TAG, string ARTBEZ, string KARTNR, string LKZ, int? ITEMID, string DESCRIPTION1, string DESCRIPTION2, double? QUANTITY, double? HOSTQUANTIY, string CURRENCY, double? PRICE, double? DISCOUNT, double? PRICENETTO, double? PRICEFORQUANTITY) : base(EINSPNR, EARTNR, GENARTNR, MENGE, VPE, KZSB, KZMAT, KZAT, KZZUB, ARTSTAT, EANR, LOSGR1, LOSGR2, WKZ, PRART, PE, PREIS, MENR, GENBEZ, EINSPCODE, MON_TAG, ARTBEZ, KARTNR, LKZ)
    {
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
}
