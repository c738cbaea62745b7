/*
 * Describes a cart information response as a header and an array of rows. The header has a message
 * id and a description. Each row carries a position number, an item id, two available quantities,
 * an alternative item number, and its own message id and description. All properties read and
 * write their fields directly, and the header stores the row array by reference without copying it
 * or replacing a null.
 */
using System;

namespace MILATIA.Web.Services.V30.OutTypes
{
  [global::System.Serializable()]
  public class OutBkiCartInfo
  {
    private string _MESSAGEID;
    private string _MESSAGEDESCRIPTION;
    /// <summary>
    /// Only the reference is kept, so changes made to the array after assignment are visible
    /// through CARTINFOROWS.
    /// </summary>
    private OutBkiCartInfoRow[] _CARTINFOROWS;

    public string MESSAGEID
    {
      get { return _MESSAGEID; }
      set { _MESSAGEID = value; }
    }

    public string MESSAGEDESCRIPTION
    {
      get { return _MESSAGEDESCRIPTION; }
      set { _MESSAGEDESCRIPTION = value; }
    }

    public OutBkiCartInfoRow[] CARTINFOROWS
    {
      get { return _CARTINFOROWS; }
      set { _CARTINFOROWS = value; }
    }

    public OutBkiCartInfo()
    {
    }

    public OutBkiCartInfo(string MESSAGEID, string _MESSAGEDESCRIPTION, OutBkiCartInfoRow[] CARTINFOROWS)
    {
      this._MESSAGEID = MESSAGEID;
      // this._MESSAGEDESCRIPTION is the field and the bare name is the parameter with the same
      // spelling. Without this., the parameter would be assigned to itself and the field would
      // stay null.
      this._MESSAGEDESCRIPTION = _MESSAGEDESCRIPTION;
      this._CARTINFOROWS = CARTINFOROWS;
    }
  }

  [global::System.Serializable()]
  public class OutBkiCartInfoRow
  {
    /// <summary>
    /// The row's numbers are non-nullable, so an unset ITEMID or ALTERNATIVEITEM reads as 0 and
    /// cannot be told apart from a real 0.
    /// </summary>
    private int _POSNO;
    private int _ITEMID;
    private double _AVAILABLEQUANTITY;
    private double _HOSTAVAILABLEQUANTITY;
    private int _ALTERNATIVEITEM;
    private string _MESSAGEID;
    private string _MESSAGEDESCRIPTION;

    public int POSNO
    {
      get { return _POSNO; }
      set { _POSNO = value; }
    }

    public int ITEMID
    {
      get { return _ITEMID; }
      set { _ITEMID = value;}
    }

    public double AVAILABLEQUANTITY
    {
      get { return _AVAILABLEQUANTITY; }
      set { _AVAILABLEQUANTITY = value; }
    }

    public double HOSTAVAILABLEQUANTITY
    {
      get { return _HOSTAVAILABLEQUANTITY; }
      set { _HOSTAVAILABLEQUANTITY = value; }
    }

    public int ALTERNATIVEITEM
    {
      get { return _ALTERNATIVEITEM; }
      set { _ALTERNATIVEITEM = value; }
    }

    public string MESSAGEID
    {
      get { return _MESSAGEID; }
      set { _MESSAGEID = value; }
    }

    public string MESSAGEDESCRIPTION
    {
      get { return _MESSAGEDESCRIPTION; }
      set { _MESSAGEDESCRIPTION = value; }
    }

    public OutBkiCartInfoRow()
    {
    }

    public OutBkiCartInfoRow(int POSNO, int ITEMID, double AVAILABLEQUANTITY, double HOSTAVAILABLEQUANTITY, int ALTERNATIVEITEM, string MESSAGEID, string MESSAGEDESCRIPTION)
    {
      this._POSNO = POSNO;
      this._ITEMID = ITEMID;
      this._AVAILABLEQUANTITY = AVAILABLEQUANTITY;
      this._HOSTAVAILABLEQUANTITY = HOSTAVAILABLEQUANTITY;
      this._ALTERNATIVEITEM = ALTERNATIVEITEM;
      this._MESSAGEID = MESSAGEID;
      this._MESSAGEDESCRIPTION = MESSAGEDESCRIPTION;
    }
  }
}
