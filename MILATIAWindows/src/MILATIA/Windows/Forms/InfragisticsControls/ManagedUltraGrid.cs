// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on. Shared state and logic are in ManagedControlState and ManagedSupport.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MILATIA.Windows.Forms;

namespace MILATIA.Windows.Forms.InfragisticsControls
{
    /// <summary>An UltraGrid with language and rights handling (TextID gives the caption); NumericColumnsAlign aligns the numeric columns' cells.</summary>
    public class ManagedUltraGrid : UltraGrid, IManagedControl
    {
        protected LanguageManager _lManager = ManagedSupport.DefaultLanguageManager;
        protected RightsManager _rManager = ManagedSupport.DefaultRightsManager;
        private readonly ManagedControlState _state = new ManagedControlState();

        public LanguageManager LanguageManager
        {
            get { return _lManager; }
            set { _lManager = value; ManagedSupport.Publish(value, null); HookManagers(); }
        }

        public RightsManager RightsManager
        {
            get { return _rManager; }
            set { _rManager = value; ManagedSupport.Publish(null, value); HookManagers(); }
        }

        public int TextID
        {
            get { return _state.TextID; }
            set { _state.SetTextID(value, LanguageChanged); }
        }

        public List<int> NeededRights
        {
            get { return _state.NeededRights; }
        }

        public ERightsAction RightsFailedAction { get; set; }
        public ERightsAction RightsOkayAction { get; set; }

        /// <summary>Sets the text for TextID in the current language.</summary>
        public virtual void LanguageChanged(Language language)
        {
            string text = _state.TextFor(_lManager);
            if (text != null)
            {
                Text = text;
            }
        }

        public virtual void RightsChanged()
        {
            _state.ApplyRights(this, _rManager, RightsFailedAction, RightsOkayAction);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            HookManagers();
        }

        /// <summary>Takes the managers of the new parent at once, so they serve before the control is shown.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            _state.FindManagers(this, ref _lManager, ref _rManager);
        }

        private void HookManagers()
        {
            _state.Hook(this, ref _lManager, ref _rManager, LanguageChanged, RightsChanged);
        }

        /// <summary>The alignment given to the cells of numeric columns when the layout is initialized (Default: left as it is).</summary>
        public HAlign NumericColumnsAlign { get; set; }

        /// <summary>Scrolls the row into view, on the grid's own thread when called from another.</summary>
        public void InvokeScrollRowIntoView(UltraGridRow row)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<UltraGridRow>(InvokeScrollRowIntoView), row);
                return;
            }
            ActiveRowScrollRegion.ScrollRowIntoView(row);
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (NumericColumnsAlign != HAlign.Default)
            {
                foreach (UltraGridBand band in e.Layout.Bands)
                {
                    foreach (UltraGridColumn column in band.Columns)
                    {
                        if (IsNumeric(column.DataType)) column.CellAppearance.TextHAlign = NumericColumnsAlign;
                    }
                }
            }
            base.OnInitializeLayout(e);
        }

        private static bool IsNumeric(Type type)
        {
            if (type == null) return false;
            type = System.Nullable.GetUnderlyingType(type) ?? type;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
