/*
 * Lets the user pick a folder, lists the feeders found in its subfolders and imports the selected
 * ones through the data module, writing a log file as it goes. OnCreateControl fills the licensee,
 * format and encoding drop-downs and restores the saved folder and licensee. But_Read_Click fills
 * Grid_Einsp from GetMetaInfo, and only a read that finds rows enables the import controls.
 * But_Import_Click saves the settings and calls ImportSelected, which calls ImportEinsp once per
 * selected row. Both GetMetaInfo and ImportEinsp parse only the first line of each 001.txt, using
 * the format and encoding selected at the moment they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MILATIA.Windows.Forms;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.V2.Datatypes.MasterData.Enums;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.Client.V2.Dialogs.Stammdaten
{
  public partial class DlgStammdatenEinspeiserImport : 
    LANVOLIA.Client.V2.MyControls.MyForm
  {
    private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Einsp;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_LID;
    private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_LID;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_PathData;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_PathData;
    private LANVOLIA.Client.V2.MyControls.MyButton But_PathData;
    private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Status;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Status;
    private LANVOLIA.Client.V2.MyControls.MyProgressBar PB_Status;
    private LANVOLIA.Client.V2.MyControls.MyButton But_Read;
    private LANVOLIA.Client.V2.MyControls.MyButton But_Import;
    private System.Windows.Forms.FolderBrowserDialog FBD_PathData;
    private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Settings;
    private LANVOLIA.Client.V2.MyControls.MyComboBox TAFDropDown;
    private LANVOLIA.Client.V2.MyControls.MyComboBox EncodingDropDown; 
    private LANVOLIA.Client.V2.MyControls.MyLabel Label_TAF;
    private LANVOLIA.Client.V2.MyControls.MyLabel Label_Codepage;

    private System.Text.Encoding ansiEncoding;
    /// <summary>
    /// Maps the keys "ANSI", "UTF8" and "UTF8NoBOM" to encodings; EncodingDropDown uses the same
    /// keys as its values, so its Value selects the entry here. It stays null until OnCreateControl
    /// has run its full setup.
    /// </summary>
    Dictionary<string, System.Text.Encoding> encodings;
    private System.Text.Encoding utf8Encoding;
    private System.Text.Encoding utf8NoBOMEncoding;

    public DlgStammdatenEinspeiserImport()
    {
      InitializeComponent();
    }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      
      // In the designer, or without a DataModule, setup stops here, leaving the drop-downs
      // unfilled and the encoding dictionary null.
      if (this.DesignMode == true || this.DataModule == null)
        return;

      // Turns on the column headers the designer hides, and widens selection from single to
      // extended so several feeders can be imported in one run.
      this.Grid_Einsp.DisplayLayout.Bands[0].ColHeadersVisible = true;
      this.Grid_Einsp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

      this.Drop_LID.DisplayMember = "bez";
      this.Drop_LID.ValueMember = "id";
      this.Drop_LID.DataSource = new List<Licensee>(this.DataModule.Functions.Katalog.LIDs.Values);      
      // Restores the licensee from saved settings; the list is a copy of the catalog values and
      // does not track later catalog changes.
      this.Drop_LID.Value = this.DataModule.Settings.EinspeiserImport.LID;

      // The chained assignment gives the folder dialog and the read-only text box the same saved
      // path.
      this.FBD_PathData.SelectedPath =
      this.Txt_PathData.Text = this.DataModule.Settings.EinspeiserImport.PathData;

      // Localized texts are the keys and the format enum is the value; two identical texts would
      // make Add throw.
      var dic = new Dictionary<String, EDataFormat>();
      dic.Add(LanguageManager.GetText(1295), EDataFormat.MASTERDATAFORMAT1);
      dic.Add(LanguageManager.GetText(1296), EDataFormat.MASTERDATAFORMAT2);
      this.TAFDropDown.DataSource = dic;
      this.TAFDropDown.DisplayMember = "Key";
      this.TAFDropDown.ValueMember = "Value";
      this.TAFDropDown.Value = EDataFormat.MASTERDATAFORMAT2;

      // StreamReader with an encoding still detects byte order marks by default, so for reading
      // the two UTF-8 entries behave alike; UTF-8 with BOM and UTF-8 without BOM differ only when
      // writing.
      ansiEncoding = Encoding.GetEncoding(1252);
      utf8Encoding = new UTF8Encoding(true);
      utf8NoBOMEncoding = new UTF8Encoding(false);
      encodings = new Dictionary<string, Encoding>();
      encodings.Add("ANSI", ansiEncoding);
      encodings.Add("UTF8", utf8Encoding);
      encodings.Add("UTF8NoBOM", utf8NoBOMEncoding);

      var dicEncoding = new Dictionary<String, String>();
      dicEncoding.Add(LanguageManager.GetText(1297), "ANSI");
      dicEncoding.Add(LanguageManager.GetText(1298), "UTF8");
      dicEncoding.Add(LanguageManager.GetText(912), "UTF8NoBOM");
      this.EncodingDropDown.DataSource = dicEncoding;
      this.EncodingDropDown.DisplayMember = "Key";
      this.EncodingDropDown.ValueMember = "Value";
      this.EncodingDropDown.Value = "UTF8NoBOM";      
    }

            private void But_Import_Click(object sender, System.EventArgs e)
    {
      // An empty or missing folder shows error text 727 and stops before any state changes.
      if (this.Txt_PathData.Text.Length < 1 ||
          !Directory.Exists(this.Txt_PathData.Text))
      {
        ManagedMessageBox.Show(this._lManager, this, 727, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // With no selected rows the click does nothing and shows no message.
      if (this.Grid_Einsp.Selected.Rows.Count > 0)
      {
        MyCursor.SetWaitCursor();

        // Settings are saved before importing, so the folder and licensee persist even if the
        // import fails; the cast requires Drop_LID to hold a short.
        this.DataModule.Settings.EinspeiserImport.PathData = this.Txt_PathData.Text;
        this.DataModule.Settings.EinspeiserImport.LID = (short)this.Drop_LID.Value;
        this.DataModule.Settings.Save();

        // Controls are disabled because ImportSelected calls Application.DoEvents, and enabled
        // buttons could otherwise start a second read or import mid-run.
        this.But_PathData.Enabled = false;
        this.But_Read.Enabled = false;
        this.GB_Settings.Enabled = false;
        this.GB_Status.Enabled = true;
        this.But_Import.Enabled = false;

        this.PB_Status.Value = 0;

        try
        {
          // Per-feeder failures are caught and logged inside ImportEinsp, so the success box can
          // appear even when some feeders failed; import.log holds the details.
          this.ImportSelected();
          
          ManagedMessageBox.Show(this._lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
          MessageBox.Show(
            this,
            string.Format("{0}\n{1}",
              _lManager.GetText(595), // Einspeiser konnte nicht importiert werden
              ex.Message),
            _lManager.GetText(596), // Fehler aufgetreten
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        }

        this.But_PathData.Enabled = true;
        this.But_Read.Enabled = true;
        this.GB_Status.Enabled = true;
        this.But_Import.Enabled = true;

        this.GB_Settings.Enabled = true;

        MyCursor.SetDefaultCursor();
      }
    }

    private void But_PathData_Click(object sender, System.EventArgs e)
    {
      if (this.FBD_PathData.ShowDialog(this) == DialogResult.OK)
        this.Txt_PathData.Text = this.FBD_PathData.SelectedPath;
    }

    private void But_Read_Click(object sender, System.EventArgs e)
    {
      if (this.Txt_PathData.Text.Length < 1 ||
          !Directory.Exists(this.Txt_PathData.Text))
      {
        ManagedMessageBox.Show(this._lManager, this, 727, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      MyCursor.SetWaitCursor();

      // Clearing the grid first means a failed read leaves it empty, which keeps the import
      // controls disabled by the check below.
      this.Grid_Einsp.DataSource = null;

      this.But_PathData.Enabled = false;
      this.But_Read.Enabled = false;
      this.GB_Settings.Enabled = false;
      this.GB_Status.Enabled = false;
      this.But_Import.Enabled = false;

      this.PB_Status.Value = 0;

      try
      {
        this.Grid_Einsp.DataSource = this.GetMetaInfo();
      }
      catch (Exception ex)
      {
        MessageBox.Show(
          this,                  
          string.Format("{0}\n{1}", 
            _lManager.GetText(728), // Fehler beim einlesen der Einspeiser
            ex.Message),
          _lManager.GetText(596), // Fehler aufgetreten          
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }
      
      this.But_PathData.Enabled = true;
      this.But_Read.Enabled = true;

      // Import and licensee choice become available only when the read produced at least one
      // feeder.
      if (this.Grid_Einsp.DataSource != null &&
          this.Grid_Einsp.Rows.Count > 0)
      {
        this.GB_Status.Enabled = true;
        this.But_Import.Enabled = true;

        this.GB_Settings.Enabled = true;
      }            

      MyCursor.SetDefaultCursor();
    }

    private void Drop_LID_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Shows the "bez" column, the one named as DisplayMember, sorted ascending.
      e.Layout.Bands[0].Columns["bez"].Hidden = false;
      e.Layout.Bands[0].Columns["bez"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
    }

    private void EncodingDropDown_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Shows the localized key column, sorted ascending.
      e.Layout.Bands[0].Columns["Key"].Hidden = false;
      e.Layout.Bands[0].Columns["Key"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
    }

    /// <summary>
    /// Returns one entry per immediate subfolder that contains 001.txt; subfolders without it are
    /// skipped. Alias holds the full subfolder path, which ImportEinsp reopens. There is no catch
    /// here, so one unreadable or unparsable file aborts the whole read and But_Read_Click shows
    /// the error.
    /// </summary>
    private List<EinspeiserInfo> GetMetaInfo()
    {
      var einspeiserInfoList = new List<EinspeiserInfo>();

      EinspeiserInfo einspeiserInfo = null;
      Datatypes.Stammdaten.Satzarten.SA001 sa001 = null;

      System.IO.TextReader tr = null;
      string path = null;

      foreach (var eins in System.IO.Directory.GetDirectories(this.Txt_PathData.Text))
      {
        path = String.Format("{0}\\001.txt", eins);

        if (System.IO.File.Exists(path) == true)
        {
          // EncodingDropDown must hold one of the three keys of the encodings dictionary, or the
          // lookup throws.
          System.Text.Encoding codePage = this.encodings[EncodingDropDown.Value.ToString()];
          
          // Only the first line is read; an empty file yields null from ReadLine, which is passed
          // to SA001 as is.
          tr = new System.IO.StreamReader(path, codePage);
          sa001 = new Datatypes.Stammdaten.Satzarten.SA001
            (
            (EDataFormat)TAFDropDown.Value,
            tr.ReadLine()
            );
          tr.Close();

          einspeiserInfo = new EinspeiserInfo();

          einspeiserInfo.ID = sa001.DlNr;
          einspeiserInfo.Match = sa001.Match;
          einspeiserInfo.Alias = eins;

          einspeiserInfoList.Add(einspeiserInfo);
        }
      }

      return einspeiserInfoList;
    }

    private void Grid_Einsp_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // The column names "id", "match" and "alias" must match members of the bound list items;
      // they are shown in that order with localized captions and sized to the visible rows.
      e.Layout.Bands[0].Columns["id"].Hidden = false;
      e.Layout.Bands[0].Columns["id"].Header.Caption = _lManager.GetText(633); // DL-Nr.
      e.Layout.Bands[0].Columns["id"].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns["id"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
      e.Layout.Bands[0].Columns["id"].PerformAutoResize(
        Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

      e.Layout.Bands[0].Columns["match"].Hidden = false;
      e.Layout.Bands[0].Columns["match"].Header.Caption = _lManager.GetText(699); // Name
      e.Layout.Bands[0].Columns["match"].Header.VisiblePosition = 1;
      e.Layout.Bands[0].Columns["match"].PerformAutoResize(
        Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

      e.Layout.Bands[0].Columns["alias"].Hidden = false;
      e.Layout.Bands[0].Columns["alias"].Header.Caption = _lManager.GetText(722); // Verzeichnis
      e.Layout.Bands[0].Columns["alias"].Header.VisiblePosition = 2;
      e.Layout.Bands[0].Columns["alias"].PerformAutoResize(
        Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);      
    }

    private void TAFDropDown_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // Shows the localized key column, sorted ascending.
      e.Layout.Bands[0].Columns["Key"].Hidden = false;
      e.Layout.Bands[0].Columns["Key"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
    }

    private void WriteLogEntry(System.IO.TextWriter logWriter, string entry)
    {
      // Each entry is prefixed with the current local time as day.month.year hour:minute:second, a
      // pipe and two spaces.
      logWriter.WriteLine("{0:dd.MM.yyyy HH:mm:ss}|  {1}", System.DateTime.Now, entry);
    }

    #region Import Lorvelio Altformat
    /// <summary>
    /// Logs a 75-dash separator and the folder, reparses 001.txt, then passes the filled
    /// EinspeiserInfo and HerNr to the data module. Here Alias is set to the parsed Match, not to
    /// the folder path. If parsing fails, the error is logged and the import is still attempted
    /// with the partly filled object and a null hnr. Any exception ends up in the log, never with
    /// the caller.
    /// </summary>
    private void ImportEinsp(
      System.IO.TextWriter logWriter,
      Datatypes.Stammdaten.EinspeiserInfo einspMetaInfo)
    {
      Datatypes.Stammdaten.Satzarten.SA001 sa001 = null;
      System.IO.TextReader tr = null;

      Datatypes.Stammdaten.EinspeiserInfo einspInfo = new Datatypes.Stammdaten.EinspeiserInfo();
      short result = 0;
      int? hnr = null;

      this.WriteLogEntry(logWriter, string.Empty.PadLeft(75, '-'));
      this.WriteLogEntry(logWriter, string.Format("{0}: {1}", 
        this._lManager.GetText(617), // Verzeichnis
        einspMetaInfo.Alias));
      this.WriteLogEntry(logWriter, string.Empty);

      try
      {
        try
        {
          System.Text.Encoding codePage = this.encodings[EncodingDropDown.Value.ToString()];
          tr = new System.IO.StreamReader(String.Format("{0}\\001.txt", einspMetaInfo.Alias), codePage);
          sa001 = new Datatypes.Stammdaten.Satzarten.SA001(
            (EDataFormat)TAFDropDown.Value,
            tr.ReadLine());
          tr.Close();

          // The licensee comes from the drop-down at import time, not from the read.
          einspInfo.LID = (short)this.Drop_LID.Value;
          einspInfo.ID = sa001.DlNr;
          einspInfo.Match = sa001.Match;
          einspInfo.Alias = sa001.Match;

          hnr = sa001.HerNr;

          this.WriteLogEntry(logWriter, string.Format("001: 1\t{0}", 
            this._lManager.GetText(729))); // Satzart 001 erfolgreich interpretiert
        }
        catch (Exception ex)
        {
          this.WriteLogEntry(logWriter, string.Format("001: {0}", ex.Message));
        }

        // A negative result means failure, with -2 logged as a uniqueness error; zero or above is
        // logged with the returned value.
        if ((result = this.DataModule.Functions.Einspeiser.ImportEinsp(einspInfo, hnr)) < 0)
        {
          if (result == -2)
          {
            this.WriteLogEntry(logWriter, this._lManager.GetText(730)); // Einspeiser muss eindeutig sein
          }
          else
          {
            this.WriteLogEntry(logWriter, this._lManager.GetText(595)); // Einspeiser konnte nicht importiert werden
          }
        }
        else
        {
          this.WriteLogEntry(logWriter, string.Format("{0} ({1})", 
            _lManager.GetText(683), // Einspeiser erfolgreich importiert
            result));
        }
      }
      catch (Exception ex)
      {
        this.WriteLogEntry(logWriter, ex.Message);
      }
    }

    private void ImportSelected()
    {
      var einspMetaInfoList = new List<Datatypes.Stammdaten.EinspeiserInfo>();

      // import.log in the chosen folder is overwritten on each run and written in the current
      // culture's ANSI code page; an exception while opening it reaches But_Import_Click.
      var logWriter = new System.IO.StreamWriter(string.Format("{0}\\import.log", this.Txt_PathData.Text), false,
        Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage));
      this.WriteLogEntry(logWriter, string.Format("{0}: {1}", 
        this._lManager.GetText(571), // Benutzer
        this.DataModule.Settings.LoginInfo.Username));
      this.WriteLogEntry(logWriter, string.Empty);

      foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Einsp.Selected.Rows)
        einspMetaInfoList.Add((Datatypes.Stammdaten.EinspeiserInfo)row.ListObject);

      // Feeders are imported in the order EinspeiserInfoComparer defines, not in selection order.
      einspMetaInfoList.Sort(new EinspeiserInfoComparer());

      this.PB_Status.Value = 0;
      // The bar maximum equals the number of feeders and gains one per feeder, so three selected
      // rows run it from 0 to 3.
      this.PB_Status.Maximum = einspMetaInfoList.Count;

      try
      {
        foreach (var einspMetaInfo in einspMetaInfoList)
        {
          this.Lab_Status.Text = String.Format("{0} - {1}", einspMetaInfo.ID, einspMetaInfo.Match);
          // DoEvents lets the status label and progress bar repaint during the synchronous loop.
          System.Windows.Forms.Application.DoEvents();

          this.ImportEinsp(logWriter, einspMetaInfo);

          this.PB_Status.Value++;
          System.Windows.Forms.Application.DoEvents();
        }
      }
      catch (Exception ex)
      {
        // An exception here stops the remaining feeders, is logged, and the log is still closed
        // below.
        this.WriteLogEntry(logWriter, ex.Message);
      }
      
      logWriter.Close();
    }
    #endregion
  }
}
