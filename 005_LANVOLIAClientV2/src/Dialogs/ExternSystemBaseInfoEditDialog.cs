/*
 * Edits a description text and an external system type for a module. When the form's control is
 * created, the type combo is bound to all master-data types and filtered down to those the module
 * offers. It then either preselects the first visible row or is fixed to a given type and locked.
 * ModuleMainID and ExternSystemType must be set before the form is shown, since both are read
 * there. OK stays disabled until the description changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.Dialogs
{
    public partial class ExternSystemBaseInfoEditDialog : MyControls.MyForm
    {
        public ExternSystemBaseInfoEditDialog()
        {
            InitializeComponent();
        }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			ExternSystemTypeComboBox.DataSource   = DataModule.Functions.Kundenverwaltung.MasterData.ExternSystemTypes.Values.ToList();

			this.FilterExternSystems();

			ExternSystemTypeComboBox.DisplayMember = "bez";
			ExternSystemTypeComboBox.ValueMember = "id";

			// Zero is handled like no value: the first visible row, which is the first one passing
			// the filter, is chosen and the combo stays editable.
			if (!this.ExternSystemType.HasValue || this.ExternSystemType == 0 )
			{
				ExternSystemTypeComboBox.SelectedRow = ExternSystemTypeComboBox.Rows.GetRowAtVisibleIndex(0);
			}
			else
			{
				ExternSystemTypeComboBox.Value = this.ExternSystemType.Value;
				ExternSystemTypeComboBox.Enabled = false;
			}
		}

		/// <summary>
		/// Restricts the selectable external system types to those available for the module
		/// </summary>
		private void FilterExternSystems()
		{
			var masterData = this.DataModule.Functions.Kundenverwaltung.MasterData;
			var allExternSystemTypes = masterData.ExternSystemTypes.Values.ToList();
			var moduleMain = masterData.ModuleMains[this.ModuleMainID];
			// Conditions on the id column are OR-combined. For a module with available keys 2 and
			// 5, only rows with id 9999, 2 or 5 stay visible.
			var filter = this.ExternSystemTypeComboBox.Rows.ColumnFilters["id"];
			filter.LogicalOperator = FilterLogicalOperator.Or;
			filter.FilterConditions.Add(FilterComparisionOperator.Equals, 9999);

			foreach (var externSystemType in allExternSystemTypes)
			{
				var externSystemTypeID = externSystemType.ID;
				if (moduleMain.ExternSystemAvailableKeys.ContainsKey(externSystemTypeID))
				{
					filter.FilterConditions.Add(FilterComparisionOperator.Equals,externSystemTypeID);
				}
			}
		}

		public String Bez
		{
			get
			{
				// Returns the text without leading and trailing whitespace; the setter stores the
				// value unchanged.
				return this.DescriptionTextbox.Text.Trim();
			}
			set 
			{
				this.DescriptionTextbox.Text = value;
			}
		}

        public String RegExp
        {
            set { this.DescriptionTextbox.RegExp = value; }
        }

		public Int32 TextMaxLength
		{
			set { this.DescriptionTextbox.MaxLength = value; }
		}

		public String ButtonText
		{
			set { this.OKButton.Text = value; }
		}
      
		public String LabelText
		{
			set { this.DescriptionLabel.Text = value; }
		}

		public Int16 ModuleMainID
		{
			get; set;
		}

		public Int16? ExternSystemType
		{
			get;
			set;
		}

		public Int16 GetExternSystemTypeValue
		{
			// Unboxes the combo's Value, so this only works when the selected id is stored as an
			// Int16.
			get { return (Int16)this.ExternSystemTypeComboBox.Value; }
		}

        private void But_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Txt_Text_ValueChanged(object sender, EventArgs e)
        {
            // Any edit, even one that clears the text, enables OK.
            OKButton.Enabled = true;
        }

		private void ExternSystemTypeComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// 
			// bez.Column
			// 
			e.Layout.Bands[0].Columns["bez"].Hidden = false;
		}
  }
}
