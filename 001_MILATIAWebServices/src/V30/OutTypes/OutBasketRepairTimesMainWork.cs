/*
 * Models a main work entry together with the included work entries nested under it, as two
 * serializable classes. OutBasketRepairTimesMainWork keeps the nested entries in a List and
 * exposes that list in two ways: INCLUDEDWORK copies to and from arrays, while myINCLUDEDWORK
 * hands out the live list and is hidden from XML serialization. Code that builds a main entry
 * therefore adds nested entries through myINCLUDEDWORK, because changing an array returned by
 * INCLUDEDWORK leaves the list as it was. All other properties simply wrap their fields.
 */
using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V30.OutTypes
{
  /// <summary>
  /// Uses fixed-width integers, and storing an int above the Int16 limit needs an explicit cast. In
  /// an unchecked context (short)40000 becomes -25536, so check ranges before filling BERECHNUNG,
  /// VSORTNR, CALCSTATE or ANZEIGE.
  /// </summary>
  [Serializable()]
  public class OutBasketRepairTimesIncludedWork
  {
    private Int64 _VKNIDNR;
    private string _AWNR;
    private Int32 _AWWERT;
    private Int16 _BERECHNUNG;
    private Int32 _VAWIDNR;
    private Int16 _VSORTNR;
    private string _DIRECTION;
    private Int16 _CALCSTATE;
    private string _AWBEZ;
    private Int32 _CALCAW;
    private Int16 _ANZEIGE;
    private Int32 _KTYPNR;

    public Int64 VKNIDNR
    {
      get { return _VKNIDNR; }
      set { _VKNIDNR = value; }
    }

    public string AWNR
    {
      get { return _AWNR; }
      set { _AWNR = value; }
    }

    public Int32 AWWERT
    {
      get { return _AWWERT; }
      set { _AWWERT = value; }
    }

    public Int16 BERECHNUNG
    {
      get { return _BERECHNUNG; }
      set { _BERECHNUNG = value; }
    }

    public Int32 VAWIDNR
    {
      get { return _VAWIDNR; }
      set { _VAWIDNR = value; }
    }

    public Int16 VSORTNR
    {
      get { return _VSORTNR; }
      set { _VSORTNR = value; }
    }

    public string DIRECTION
    {
      get { return _DIRECTION; }
      set { _DIRECTION = value; }
    }

    public Int16 CALCSTATE
    {
      get { return _CALCSTATE; }
      set { _CALCSTATE = value; }
    }

    public string AWBEZ
    {
      get { return _AWBEZ; }
      set { _AWBEZ = value; }
    }

    public Int32 CALCAW
    {
      get { return _CALCAW; }
      set { _CALCAW = value; }
    }

    public Int16 ANZEIGE
    {
      get { return _ANZEIGE; }
      set { _ANZEIGE = value; }
    }

    public Int32 KTYPNR
    {
      get { return _KTYPNR; }
      set { _KTYPNR = value; }
    }

    public OutBasketRepairTimesIncludedWork()
    {
    }

    public OutBasketRepairTimesIncludedWork(Int64 VKNIDNR, string AWNR, Int32 AWWERT, Int16 BERECHNUNG, Int32 VAWIDNR, Int16 VSORTNR, string DIRECTION, Int16 CALCSTATE, string AWBEZ, Int32 CALCAW, Int16 ANZEIGE, Int32 KTYPNR)
    {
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

  [Serializable()]
  public class OutBasketRepairTimesMainWork
  {
    /// <summary>
    /// The fields are protected, so a derived class can read or replace them, including
    /// _INCLUDEDWORK, without going through the properties.
    /// </summary>
    protected Int32 _KTYPNR;
    protected Int64 _VKNIDNR;
    protected string _AWNR;
    protected Int32 _AWWERT;
    protected Int16 _CALCSTATE;
    protected string _AWBEZ;
    protected Int32 _CALCAW;
    protected string _HINWEIS;
    /// <summary>
    /// Created here so that both constructors start with an empty list rather than null.
    /// </summary>
    protected List<OutBasketRepairTimesIncludedWork> _INCLUDEDWORK = new List<OutBasketRepairTimesIncludedWork>();

    public Int32 KTYPNR
    {
      get { return _KTYPNR; }
      set { _KTYPNR = value; }
    }

    public Int64 VKNIDNR
    {
      get { return _VKNIDNR; }
      set { _VKNIDNR = value; }
    }

    public string AWNR
    {
      get { return _AWNR; }
      set { _AWNR = value; }
    }

    public Int32 AWWERT
    {
      get { return _AWWERT; }
      set { _AWWERT = value; }
    }

    public Int16 CALCSTATE
    {
      get { return _CALCSTATE; }
      set { _CALCSTATE = value; }
    }

    public string AWBEZ
    {
      get { return _AWBEZ; }
      set { _AWBEZ = value; }
    }

    public Int32 CALCAW
    {
      get { return _CALCAW; }
      set { _CALCAW = value; }
    }

    public string HINWEIS
    {
      get { return _HINWEIS; }
      set { _HINWEIS = value; }
    }

    public OutBasketRepairTimesIncludedWork[] INCLUDEDWORK
    {
      // Builds a new array on every read and returns an empty one when the list was set to null
      // through myINCLUDEDWORK. With three entries, two reads give two separate three-element
      // arrays, and writing into either of them leaves the list as it was.
      get { return _INCLUDEDWORK == null ? new OutBasketRepairTimesIncludedWork[0] : _INCLUDEDWORK.ToArray(); }
      // Copies the given array into a fresh list, so later changes to that array do not reach this
      // object; a null array makes the List constructor throw ArgumentNullException.
      set { _INCLUDEDWORK = new List<OutBasketRepairTimesIncludedWork>(value); }
    }

    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing the same entries a second time, so they are
    /// serialized only through INCLUDEDWORK.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public List<OutBasketRepairTimesIncludedWork> myINCLUDEDWORK
    {
      // Returns the live list itself, so Add or Remove on the result changes this object directly.
      get { return _INCLUDEDWORK; }
      set { _INCLUDEDWORK = value; }
    }

    public OutBasketRepairTimesMainWork()
    {
    }

    public OutBasketRepairTimesMainWork(Int32 KTYPNR, Int64 VKNIDNR, string AWNR, Int32 AWWERT, Int16 CALCSTATE, string AWBEZ, Int32 CALCAW, string HINWEIS)
    {
      this._KTYPNR = KTYPNR;
      this._VKNIDNR = VKNIDNR;
      this._AWNR = AWNR;
      this._AWWERT = AWWERT;
      this._CALCSTATE = CALCSTATE;
      this._AWBEZ = AWBEZ;
      this._CALCAW = CALCAW;
      this._HINWEIS = HINWEIS;
      this._INCLUDEDWORK = new List<OutBasketRepairTimesIncludedWork>();
    }
  }
}
