/*
 * Hosts a fill-docked Search_KeyTab control in a dialog centred on its parent. It registers the
 * control through the base form's Custom collection and passes the search and reaction modes
 * through to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lanvolia.Client.Custom;

namespace Lanvolia.Client.Dialogs
{
   //Form-Klasse für den Dialog DlgSearchKeyTab
   public class DlgSearchKeyTab : Lanvolia.Client.Custom.LANVOLIAForm
   {
      private Lanvolia.Client.Custom.Search_KeyTab Search_KeyTab;
      // Required designer variable.
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// These start at -1, -1 and empty, and nothing in this class writes them.
      /// </summary>
      public decimal TabLID = -1;
      public decimal TabNr = -1;
      public string TabBez = "";

      public DlgSearchKeyTab()
      {
         InitializeComponent();

         this.Custom.Add(Search_KeyTab);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (this.components != null)
            {
               this.components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Grid_Owner is set before the base handler runs, so the control already knows its owner
      /// during base creation.
      /// </summary>
      protected override void OnCreateControl()
      {
         Search_KeyTab.Grid_Owner = this;

         base.OnCreateControl();
      }

      #region Vom Windows Form Designer generierter Code
      private void InitializeComponent()
      {
         Search_KeyTab = new Lanvolia.Client.Custom.Search_KeyTab();
         this.SuspendLayout();

         // 
         // Search_KeyTab
         // 
         Search_KeyTab.Dock = System.Windows.Forms.DockStyle.Fill;
         Search_KeyTab.EditMode = false;
         Search_KeyTab.Location = new System.Drawing.Point(0, 0);
         Search_KeyTab.Mode_React = -1;
         Search_KeyTab.Mode_Search = -1;
         Search_KeyTab.Name = "Search_KeyTab";
         Search_KeyTab.Size = new System.Drawing.Size(424, 302);
         Search_KeyTab.TabIndex = 0;

         // 
         // DlgSearchKeyTab
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(424, 302);
         this.Controls.Add(Search_KeyTab);
         this.Name = "DlgSearchKeyTab";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "DlgSearchKeyTab";
         this.ResumeLayout(false);

      }
      #endregion

      #region Properties

      //Setzt die Mod-Variable für die Suche
      public short Mode_Search
      {
         // Write-only; the value goes straight to the hosted control, whose designer default is
         // -1.
         set {Search_KeyTab.Mode_Search = value;}
      }

      public short Mode_React
      {
         set {Search_KeyTab.Mode_React = value;}
      }

      #endregion

      protected override void Load_MSG()
      {
         // The title comes from the message catalog and is set before the base class loads its own
         // texts.
         this.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.KEYTAB_SEARCH);

         base.Load_MSG();
      }
   }
}
