// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Keeps the grid-bag constraints and preferred sizes the designer gives the controls. The designer
    /// also places every control, so the start layout is right; the manager does not re-lay out on resize.
    /// </summary>
    public class UltraGridBagLayoutManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, GridBagConstraint> _constraints = new Dictionary<Control, GridBagConstraint>();
        private readonly Dictionary<Control, Size> _preferredSizes = new Dictionary<Control, Size>();
        private readonly Insets _margins = new Insets();

        public UltraGridBagLayoutManager()
        {
        }

        public UltraGridBagLayoutManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Control ContainerControl { get; set; }
        public bool ExpandToFitHeight { get; set; }
        public bool ExpandToFitWidth { get; set; }

        public Insets Margins
        {
            get { return _margins; }
        }

        public void SetGridBagConstraint(Control control, GridBagConstraint constraint)
        {
            _constraints[control] = constraint;
        }

        public void SetPreferredSize(Control control, Size size)
        {
            _preferredSizes[control] = size;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
