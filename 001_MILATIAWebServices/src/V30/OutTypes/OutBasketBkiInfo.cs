/*
 * Carries one item's identifier, two description texts, a currency text and six quantity and price
 * numbers as a plain serializable object whose properties just read and write their fields. The
 * numbers are non-nullable int and double, so a field that was never set reads as 0 rather than
 * null, unlike the nullable fields of the same names in OutBasketArticleBki.
 */
using System;

namespace MILATIA.Web.Services.V30.OutTypes
{
  [global::System.Serializable()]
  public class OutBasketBkiInfo
  {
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

    public int ITEMID
    {
      get { return _ITEMID; }
      set { _ITEMID = value; }
    }

    public string DESCRIPTION1
    {
      get { return _DESCRIPTION1; }
      set { _DESCRIPTION1 = value;}
    }

    public string DESCRIPTION2
    {
      get { return _DESCRIPTION2; }
      set { _DESCRIPTION2 = value; }
    }

    public double QUANTITY
    {
      get { return _QUANTITY; }
      set { _QUANTITY = value; }
    }

    public double HOSTQUANTIY
    {
      get { return _HOSTQUANTIY; }
      set { _HOSTQUANTIY = value; }
    }

    public string CURRENCY
    {
      get { return _CURRENCY; }
      set { _CURRENCY = value; }
    }

    public double PRICE
    {
      get { return _PRICE; }
      set { _PRICE = value; }
    }

    public double DISCOUNT
    {
      get { return _DISCOUNT; }
      set { _DISCOUNT = value; }
    }

    public double PRICENETTO
    {
      get { return _PRICENETTO; }
      set { _PRICENETTO = value; }
    }

    public double PRICEFORQUANTITY
    {
      get { return _PRICEFORQUANTITY; }
      set { _PRICEFORQUANTITY = value; }
    }

    /// <summary>
    /// Leaves all seven numbers at 0 and the three strings null.
    /// </summary>
    public OutBasketBkiInfo()
    {
    }

    /// <summary>
    /// Stores each argument unchanged. PRICENETTO and PRICEFORQUANTITY are not derived from PRICE,
    /// DISCOUNT or QUANTITY here, so any consistency between them depends on the caller.
    /// </summary>
    public OutBasketBkiInfo(int ITEMID, string DESCRIPTION1, string DESCRIPTION2, double QUANTITY, double HOSTQUANTIY, string CURRENCY, double PRICE, double DISCOUNT, double PRICENETTO, double PRICEFORQUANTITY)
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
