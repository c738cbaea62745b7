/*
 * Extends BaseUser with contact and address strings and three nullable Int16 ids. All are
 * unchecked get/set properties, so one object carries both the permission flags and the personal
 * data.
 */
using System;

namespace MILATIA.Web.Services.OutTypes
{
  public class BaseUserExtended : BaseUser
  {
    protected string _City;
    protected string _Country;
    /// <summary>
    /// Nullable, so an unset id stays null instead of reading as 0 like BaseUser's Int16 flags.
    /// </summary>
    protected Nullable<Int16> _DistributorCatalogId;
    protected string _eMail;
    protected Nullable<Int16> _FilterId;
    protected string _FirstName;
    protected string _LastName;
    protected Nullable<Int16> _OrderInfoId;
    protected string _Phone;
    protected string _PostOfficeBox;
    protected string _Street;
    protected string _SupplierId;
    protected string _ZipCode;

    /// <summary>
    /// Leaves every added field at its default: null strings and null ids.
    /// </summary>
    public BaseUserExtended() : base() { }

    public string City
		{
      get { return _City; }
      set { _City = value; }
    }
    public string Country
    {
      get { return _Country; }
      set { _Country = value; }
    }
    public Nullable<Int16> DistributorCatalogId
    {
      get { return _DistributorCatalogId; }
      set { _DistributorCatalogId = value; }
    }
    public string eMail
    {
      get { return _eMail; }
      set { _eMail = value; }
    }
    public Nullable<Int16> FilterId
    {
      get { return _FilterId; }
      set { _FilterId = value; }
    }
    public string FirstName
    {
      get { return _FirstName; }
      set { _FirstName = value; }
    }
    public string LastName
    {
      get { return _LastName; }
      set { _LastName = value; }
    }
    public Nullable<Int16> OrderInfoId
    {
      get { return _OrderInfoId; }
      set { _OrderInfoId = value; }
    }
    public string Phone
    {
      get { return _Phone; }
      set { _Phone = value; }
    }
    public string PostOfficeBox
    {
      get { return _PostOfficeBox; }
      set { _PostOfficeBox = value; }
    }
    public string Street
    {
      get { return _Street; }
      set { _Street = value; }
    }
    public string SupplierId
    {
      get { return _SupplierId; }
      set { _SupplierId = value; }
    }
    public string ZipCode
    {
      get { return _ZipCode; }
      set { _ZipCode = value; }
    }
  }
}
