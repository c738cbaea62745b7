/*
 * Data holder for a user record. Int16 flags cover which content areas the user may see and
 * whether the account is active. The record also holds a customer id, a memo and a user name. Each
 * value sits behind a get/set property with no checks.
 */
using System;

namespace MILATIA.Web.Services.OutTypes
{
  public class BaseUser
  {
    /// <summary>
    /// The flags default to 0 when unset. This class gives no meaning to any value.
    /// </summary>
    protected Int16 _ShowPartsCatalog;
    protected Int16 _ShowPrices;
    protected Int16 _ShowRepairTimes;
    protected Int16 _ShowServiceData;
    protected Int16 _ShowTechnicalData;

    protected Int16 _Active;
    /// <summary>
    /// The strings default to null until they are set.
    /// </summary>
    protected string _CustomerId;
    protected string _ExternalMemo;
    protected string _Username;
    //-------------------------
    public BaseUser() { }

    public Int16 ShowPartsCatalog
    {
      get { return _ShowPartsCatalog; }
      set { _ShowPartsCatalog = value; }
    }
    public Int16 ShowPrices
    {
      get { return _ShowPrices; }
      set { _ShowPrices = value; }
    }
    public Int16 ShowRepairTimes
    {
      get { return _ShowRepairTimes; }
      set { _ShowRepairTimes = value; }
    }
    public Int16 ShowServiceData
    {
      get { return _ShowServiceData; }
      set { _ShowServiceData = value; }
    }
    public Int16 ShowTechnicalData
    {
      get { return _ShowTechnicalData; }
      set { _ShowTechnicalData = value; }
    }
    public Int16 Active
		{
      get { return _Active; }
      set { _Active = value; }
    }
    public string CustomerId
    {
      get { return _CustomerId; }
      set { _CustomerId = value; }
    }
    public string ExternalMemo
    {
      get { return _ExternalMemo; }
      set { _ExternalMemo = value; }
    }
    public string Username
    {
      get { return _Username; }
      set { _Username = value; }
    }
  }
}
