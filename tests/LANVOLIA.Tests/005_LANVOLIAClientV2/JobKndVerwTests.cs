using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.Tests.LANVOLIADataModule;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Customer management, against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class JobKndVerwTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobKndVerwTests(DataModuleFixture fixture)
    {
      dm = fixture.DataModule;
      MainAppTemp.Me.DataModule = dm;
      if (dm.LanguageManager.Language == null)
        dm.LanguageManager.Language = new MILATIA.Globalization.Language { SprachNr = 1, Bez = "Deutsch", WindowsCodePage = 1252 };
      if (dm.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer))
        dm.Functions.Kundenverwaltung.MasterData.LoadAllData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer, null);
    }

    private static T Field<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    // A search lists the trader's customers; one opens in its own tab with its modules
    // (under Mono too), its memo is saved to the server, and a user of it opens.
    [Fact]
    public void SearchOpensACustomerWhoseMemoIsSavedAndWhoseUserOpens()
    {
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000; // no admin trader: its customers are editable here
        dialog.SelectTrader();
        dialog.ExecuteSearch("%", false);
        var hits = Field<MyGrid>(dialog, "Grid_SearchResults").Rows.Select(r => (CustomerSearchResult)r.ListObject).ToList();
        Assert.Equal(new[] { 2, 3 }, hits.Select(h => h.IKndNr).Distinct().OrderBy(i => i));
        Assert.Equal(new System.DateTime(2026, 3, 2, 10, 15, 0), hits.First(h => h.IKndNr == 2).CDate);

        dialog.OpenDetailTab(hits.First(h => h.IKndNr == 2), null);
        Application.DoEvents();
        var edit = Field<IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single();
        var baseInfo = Field<CtlBaseInfo>(edit, "CtlBaseInfo");
        Assert.Equal("Opens at 7", baseInfo.Memo);

        baseInfo.Memo = "Opens at 8";
        // The save without the message box that follows it.
        var saved = (LANVOLIA.V2.Datatypes.SaveError)typeof(CtlBaseInfo).GetMethod("SaveInternalV2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(baseInfo, null);
        Assert.Equal(EError.None, saved.Code);
        Assert.Equal("Opens at 8", dm.Functions.Kundenverwaltung.Customer.GetCustomer(2).Value.Memo);

        edit.SelectedUser = 1;
        Application.DoEvents();
        Assert.Equal(1, Field<IDictionary>(edit, "userItemsDict").Count);
      }
    }

    // A customer's tab still open when the dialog goes: the customer editor's mouse-wheel
    // filter, which sees every message of the program, goes with it.
    [Fact]
    public void CustomerEditorsWheelFilterGoesWithTheDialog()
    {
      object filter;
      using (var dialog = new DlgKndVerw())
      {
        filter = Field<GlobalMouseHandler>(JobKndVerwUserTests.OpenUser(dialog, 2, 1), "_GlobalMouseHandler");
        Assert.NotNull(filter);
      }
      // Mono keeps the program's message filters in this list.
      var filters = (IList)typeof(Application).GetField("message_filters", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
      Assert.DoesNotContain(filter, filters.Cast<object>());
    }

    // The GEO statistic of a trader: a location's callers are listed, the list is scrolled to
    // the right, and a new load empties it (its next paint failed and closed the program).
    [Fact]
    public void GeoStatisticLoadsAgainAfterTheCallersWereScrolledRight()
    {
      using (var dialog = new DlgKndVerwGEOStatistic(false))
      {
        dialog.Show();
        Application.DoEvents();
        var traders = Field<ComboBox>(dialog, "Drop_Trader");
        traders.SelectedItem = traders.Items.Cast<LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader>().Single(t => t.ID == 2000);
        var modules = Field<ComboBox>(dialog, "Drop_Module");
        modules.SelectedItem = modules.Items.Cast<LANVOLIA.KndVerw.V3.Datatypes.MasterData.ModuleMain>().Single(m => m.ID == 1);
        dialog.LoadLocations();
        dialog.LoadDetails((DlgKndVerwGEOStatistic.LocationRow)Field<MyGrid>(dialog, "Grid_Locations").Rows[0].ListObject);
        var details = Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(dialog, "Grid_Details");
        Application.DoEvents();
        Assert.Equal(2, details.Rows.Count);
        DataGridView view = details.Controls.OfType<DataGridView>().Single();
        var bar = view.Controls.OfType<HScrollBar>().Single();
        typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.SmallIncrement, bar.Maximum) });

        dialog.LoadLocations();
        Assert.Equal(0, details.Rows.Count);
        view.DrawToBitmap(new System.Drawing.Bitmap(view.Width, view.Height), view.ClientRectangle);
      }
    }
  }
}
