/*
 * Lets the user pick the users assigned to something by moving rows between an unassigned grid and
 * an assigned grid. OnCreateControl loads the full user list from the data module. Setting Katalog
 * then narrows it to the users of one catalog and makes them the data source. Assignment is
 * expressed only through row visibility: a user counts as assigned when its row in Grid_Assigned
 * is visible. Value reads and writes that state as pairs of IKndNr and LfdNr, and drag and drop
 * swaps which grid shows a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    public class CtlAssign_User : CtlAssign
    {
        private List<LANVOLIAUser> _Users;

        public CtlAssign_User()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer or without a data module, _Users stays null, so a later Katalog
            // assignment does nothing.
            if (DesignMode || DataModule == null) { return; }

            DisplayMember = "username";

            _Users = DataModule.Functions.Kundenverwaltung.Customer.LANVOLIAUsers;
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public List<CustomerUserID> Value
        {
            get
            {
                List<CustomerUserID> _Value = new List<CustomerUserID>();

                foreach (UltraGridRow row in Grid_Assigned.Rows)
                {
                    // A hidden row in the assigned grid means the user is not assigned, so it is
                    // left out of the result.
                    if (row.Hidden == true) { continue; }

                    LANVOLIAUser user = (LANVOLIAUser)row.ListObject;
                    _Value.Add(new CustomerUserID { IKndNr = user.IKndNr, LfdNr = user.LfdNr });
                }

                return _Value;
            }
            set
            {
                // Null is treated as an empty selection: every row in the unassigned grid becomes
                // visible and every row in the assigned grid becomes hidden.
                if (value == null)
                {
                    value = new List<CustomerUserID>();
                }

                LANVOLIAUser user;

                foreach (UltraGridRow row in Grid_UAssigned.Rows)
                {
                    user = (LANVOLIAUser)row.ListObject;
                    // A user is identified by the pair IKndNr and LfdNr. If value holds (5, 2),
                    // that user's row is hidden here and, in the next loop, shown in the assigned
                    // grid.
                    row.Hidden = value.Find(u => u.IKndNr == user.IKndNr && u.LfdNr == user.LfdNr) != null;
                }

                foreach (UltraGridRow row in Grid_Assigned.Rows)
                {
                    user = (LANVOLIAUser)row.ListObject;
                    row.Hidden = value.Find(u => u.IKndNr == user.IKndNr && u.LfdNr == user.LfdNr) == null;
                }
                
                // Captions are refreshed only after both loops have set visibility, so they
                // reflect the final state of each grid.
                Grid_UAssigned.SetCaption();
                Grid_Assigned.SetCaption();

                Grid_UAssigned.ScrollToBegin();
                Grid_Assigned.ScrollToBegin();
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public short Katalog
        {
            set
            {
                if (_Users == null) { return; }

                List<LANVOLIAUser> allUsers = new List<LANVOLIAUser>();

                foreach (LANVOLIAUser user in _Users)
                {
                    // A user is kept only if its Catalogs collection contains the given catalog
                    // number; users in several catalogs are kept for each of them.
                    if (user.Catalogs.Contains(value))
                    {
                        allUsers.Add(user);
                    }
                }

                DataSource = allUsers;
            }
        }

        protected override void DragDropData(UltraGridRow dragDropRow, Client.V2.MyControls.MyGrid grid)
        {
            LANVOLIAUser user = (LANVOLIAUser)dragDropRow.ListObject;
            LANVOLIAUser _user;

            foreach (UltraGridRow row in grid.Rows)
            {
                _user = (LANVOLIAUser)row.ListObject;
                // The row in the target grid is matched on both key parts. If nothing matches,
                // neither row changes and the dragged row stays visible.
                if (_user.IKndNr == user.IKndNr
                    && _user.LfdNr == user.LfdNr)
                {
                    dragDropRow.Hidden = true;
                    row.Hidden = false;
                    // Stops at the first match, so only one row in the target grid is revealed
                    // even if the key occurs twice.
                    break;
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion
    }
}
