/*
 * Moves rows between the inherited Grid_UAssigned and Grid_Assigned lists for the HandFlt entry
 * held in FID. Load_Data fetches both lists through Get_Flt_User. Assign and UAssign first send
 * the "wert" text of every selected row to the service and only then let the base class move the
 * rows.
 */
using Infragistics.Win.UltraWinGrid;

namespace Lanvolia.Client.Custom;

public class Prop_HandFltAdmin_User : Prop_Assign_With_Grid
{
    /// <summary>
    /// Starts at -1; Load_Data and both assign paths pass it to the service as it stands, so set it
    /// first.
    /// </summary>
    public decimal FID = -1;

    public void ClearControls()
    {
        Grid_UAssigned.DataSource = null;
        Grid_Assigned.DataSource = null;
    }

    public override void Load_Data()
    {
        Load_Data(Globals.Services.HandFlt.Get_Flt_User(0, FID));
    }

    protected override void Assign(SelectedRowsCollection rows)
    {
        var values = new string[rows.Count];
        for (int i = 0; i < rows.Count; i++)
        {
            // The cast throws if a "wert" cell holds a non-string value.
            values[i] = (string)rows[i].Cells["wert"].Value;
        }

        Globals.Services.HandFlt.Assign_Flt_User(0, FID, values);
        base.Assign(rows);
    }

    protected override void UAssign(SelectedRowsCollection rows)
    {
        var values = new string[rows.Count];
        for (int i = 0; i < rows.Count; i++)
        {
            values[i] = (string)rows[i].Cells["wert"].Value;
        }

        Globals.Services.HandFlt.UAssign_Flt_User(0, FID, values);
        base.UAssign(rows);
    }
}
