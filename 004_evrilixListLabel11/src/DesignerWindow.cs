/*
 * Wraps a native window handle as an IWin32Window: either the window active for the calling thread
 * at construction, or a handle passed in by internal code.
 */
using System;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel11
{
    public class DesignerWindow : System.Windows.Forms.IWin32Window
    {
        private IntPtr _Handle;
        [DllImport("user32", ExactSpelling = true)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int GetActiveWindow();

        /// <summary>
        /// The active window is read once here; later changes in activation do not update the
        /// stored handle.
        /// </summary>
        internal DesignerWindow()
        { _Handle = (IntPtr)GetActiveWindow(); }

        internal DesignerWindow(IntPtr handle)
        { _Handle = handle; }

        public IntPtr Handle
        {
            get { return _Handle; }
        }
    }
}
