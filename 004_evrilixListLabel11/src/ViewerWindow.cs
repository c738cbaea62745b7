/*
 * Exposes the window active for the calling thread at construction as an IWin32Window, and that
 * handle then stays fixed.
 */
using System.Runtime.InteropServices;
using System;


namespace evrilix.ListLabel11
{
    public class ViewerWindow : System.Windows.Forms.IWin32Window
    {
        private IntPtr _Handle;
        [DllImport("user32", ExactSpelling = true)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int GetActiveWindow();

        internal ViewerWindow()
        { _Handle = (IntPtr)GetActiveWindow(); }

        public IntPtr Handle
        {
            get { return _Handle; }
        }
    }
}
