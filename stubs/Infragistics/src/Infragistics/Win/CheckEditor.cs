// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;

namespace Infragistics.Win
{
    /// <summary>The check editor; the code only names its two nested delegate types.</summary>
    public class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);

        public delegate void AfterCheckStateChangedHandler(object sender, EventArgs e);
    }
}
