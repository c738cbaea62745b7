/*
 * Hosts a fill-docked Search_Krit control in a dialog centred on its parent. It registers the
 * control through the base form's Custom collection and forwards the search and reaction modes to
 * it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lanvolia.Client.Custom;

namespace Lanvolia.Client.Dialogs
{
   //Form-Klasse für den Dialog DlgSearchKrit
   public class DlgSearchKrit : Lanvolia.Client.Custom.LANVOLIAForm
   {
      private Lanvolia.Client.Custom.Search_Krit Search_Krit;
      // Required designer variable.
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// These default to -1, -1 and an empty string; this class never assigns them.
      /// </summary>
      public decimal KritLID = -1;
      public decimal KritNr = -1;
      public string KritBez = "";

      public DlgSearchKrit()
      {
         InitializeComponent();

         this.Custom.Add(Search_Krit);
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
      /// Grid_Owner is assigned before calling the base, so the control has its owner while base
      /// creation logic runs.
      /// </summary>
      protected override void OnCreateControl()
      {
         Search_Krit.Grid_Owner = this;

         base.OnCreateControl();
      }

      #region Vom Windows Form Designer generierter Code
      private void InitializeComponent()
      {
         Search_Krit = new Lanvolia.Client.Custom.Search_Krit();
         this.SuspendLayout();

         // 
         // Search_Krit
         // 
         Search_Krit.Dock = System.Windows.Forms.DockStyle.Fill;
         Search_Krit.EditMode = false;
         Search_Krit.Location = new System.Drawing.Point(0, 0);
         Search_Krit.Mode_React = -1;
         Search_Krit.Mode_Search = -1;
         Search_Krit.Name = "Search_Krit";
         Search_Krit.Size = new System.Drawing.Size(552, 462);
         Search_Krit.TabIndex = 0;

         // 
         // DlgSearchKrit
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(552, 462);
         this.Controls.Add(Search_Krit);
         this.Name = "DlgSearchKrit";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "DlgSearchKrit";
         this.ResumeLayout(false);

      }
      #endregion

      #region Properties

      //Setzt die Mod-Variable für die Suche
      public short Mode_Search
      {
         // Write-only pass-through to the hosted control, which the designer starts at -1.
         set {Search_Krit.Mode_Search = value;}
      }

      public short Mode_React
      {
         set {Search_Krit.Mode_React = value;}
      }

      #endregion

      protected override void Load_MSG()
      {
         // The title is taken from the message catalog before the base class loads its own
         // messages.
         this.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.KRIT_SEARCH);

         base.Load_MSG();
      }
   }
}
