using System.Windows.Forms;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextExternSystemID;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextRoleID;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>
  /// Customer management. Every call goes to KndVerwWebServiceUrl with the customer-management
  /// session, which is opened on first use.
  /// </summary>
  public class KundenverwaltungFunctions
  {
    /// <summary>Key of the add-on key value that holds the warning text of a customer-management URL.</summary>
    public const short KeyUrlWarning = 163;

    private readonly DataModule _DataModule;

    internal KundenverwaltungFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
      Customer = new CustomerFunctions(dataModule);
      Trader = new TraderFunctions(dataModule);
      MasterData = new MasterDataFunctions(dataModule);
      DbParameter = new DbParameterFunctions(dataModule);
      GEOStatistic = new GEOStatisticFunctions(dataModule);
      Export = new ExportFunctions(dataModule);
      TMDvd = new TMDvdFunctions(dataModule);
    }

    public CustomerFunctions Customer { get; private set; }
    public TraderFunctions Trader { get; private set; }
    public MasterDataFunctions MasterData { get; private set; }
    public DbParameterFunctions DbParameter { get; private set; }
    public GEOStatisticFunctions GEOStatistic { get; private set; }
    public ExportFunctions Export { get; private set; }
    public TMDvdFunctions TMDvd { get; private set; }

    /// <summary>The customer-management proxy, after opening the session when there is none.</summary>
    internal static Services.KndVerwService Service(DataModule dataModule)
    {
      dataModule.Functions.User.EnsureCustomerManagementSession();
      return dataModule.Functions.Connection.KndVerw;
    }

    /// <summary>
    /// When the chosen customer-management URL carries a warning, asks whether to go on with it;
    /// true when there is no warning or the user agreed.
    /// </summary>
    public bool CheckUrlWarning(IWin32Window owner)
    {
      if (_DataModule.CurrentUser == null || _DataModule.IsRestrictedMode)
        return true;
      int urlID = _DataModule.Settings.WebServices.KndVerwUrlID != 0 ? _DataModule.Settings.WebServices.KndVerwUrlID : 1;
      CustomerUserModuleAddOnKey_V1 addOnKey = _DataModule.CurrentUser.GetAddOnKey(EAddOn.CustomerWebServiceUrls3, urlID);
      if (addOnKey == null || addOnKey.KeyValues == null || !addOnKey.KeyValues.ContainsKey(KeyUrlWarning))
        return true;
      string text = string.Format("{0}\n\n{1}", addOnKey.Description, addOnKey.KeyValues[KeyUrlWarning].Value);
      return MessageBox.Show(owner, text, _DataModule.LanguageManager.GetText(597), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
    }

    /// <summary>Drops every cached customer-management table.</summary>
    public void Clear()
    {
      MasterData.Clear();
      Trader.Clear();
      Customer.Clear();
      DbParameter.Clear();
      GEOStatistic.Clear();
    }

    public void LogoutCustomerUser()
    {
      if (_DataModule.CustomerManagementSID != null)
        _DataModule.Functions.Connection.KndVerwSession.LogoutCustomerUser();
      _DataModule.CustomerManagementSID = null;
    }

    public Result<int> GetNextExternSystemID()
    {
      return Service(_DataModule).GetNextExternSystemID(new GetNextExternSystemIDRequest_V1());
    }

    public Result<int> GetNextRoleID()
    {
      return Service(_DataModule).GetNextRoleID(new GetNextRoleIDRequest_V1());
    }
  }
}
