/*
 * Lets the user move catalog KID entries between an unassigned and an assigned grid and saves the
 * assigned IDs for one lid and einspNr. Both grids list every catalog entry, and Value only
 * switches row visibility so each ID is visible in exactly one grid. Rows whose ID is in KIDEinsp
 * get the warning row style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
	internal class CtlEinspeiser_AssignKID : CtlAssign
	{
		/// <summary>
		/// IDs styled as warning rows in Grid_InitializeRow; Save replaces them with the saved
		/// list.
		/// </summary>
		private List<short> _KIDEinsp;
		public List<short> KIDEinsp
		{
			get { return _KIDEinsp; }
			set
			{
				if (value == null)
				{
					value = new List<short>();
				}
				_KIDEinsp = value;
				// Reloading re-runs Grid_InitializeRow, so the warning style follows the new list.
				Grid_UAssigned.Rows.Refresh(RefreshRow.ReloadData);
				Grid_Assigned.Rows.Refresh(RefreshRow.ReloadData);
			}
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (DesignMode || DataModule == null)
			{
				return;
			}

			DisplayMember = "bez";
			ValueMember = "id";
			DataSource = new List<Catalog>(DataModule.Functions.Katalog.KIDs.Values);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<short> Value
		{
			get
			{
				var result = new List<short>();
				foreach (UltraGridRow row in Grid_Assigned.Rows)
				{
					if (!row.Hidden)
					{
						result.Add(((Catalog)row.ListObject).ID);
					}
				}
				return result;
			}
			set
			{
				if (value == null)
				{
					value = new List<short>();
				}
				// Example: value {3, 7} hides rows 3 and 7 here and shows only those two in
				// Grid_Assigned.
				foreach (UltraGridRow row in Grid_UAssigned.Rows)
				{
					row.Hidden = value.Contains(((Catalog)row.ListObject).ID);
				}
				foreach (UltraGridRow row in Grid_Assigned.Rows)
				{
					row.Hidden = !value.Contains(((Catalog)row.ListObject).ID);
				}
				Grid_UAssigned.SetCaption();
				Grid_Assigned.SetCaption();
				Grid_UAssigned.ScrollToBegin();
				Grid_Assigned.ScrollToBegin();
			}
		}

		protected override void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			base.Grid_InitializeRow(sender, e);
			try
			{
				// Any exception while styling the row is caught and ignored.
				if ((_KIDEinsp != null) && (_KIDEinsp.Contains(((Catalog)e.Row.ListObject).ID)))
				{
					DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
				}
				else
				{
					e.Row.Appearance.ResetBackColor();
				}
			}
			catch
			{            }
		}

		public ESaveError Save(bool fromCheckSave, short lid, int einspNr)
		{
			// Nothing is written unless _MustSave is set; a failed save returns ESaveError.Save
			// and leaves _MustSave set.
			if (!_MustSave)
			{
				return ESaveError.NONE;
			}

			List<short> kidEinsp = Value;
			if (DataModule.Functions.Einspeiser.SaveEinspKID(lid, einspNr, kidEinsp))
			{
				_KIDEinsp = kidEinsp;
				Grid_UAssigned.Rows.Refresh(RefreshRow.ReloadData);

				// Reapplying Value sets the grid split from the saved list again and resets
				// captions and scroll position.
				Value = kidEinsp;
				_MustSave = false;

				return ESaveError.NONE;
			}
			return ESaveError.Save;
		}
	}
}
