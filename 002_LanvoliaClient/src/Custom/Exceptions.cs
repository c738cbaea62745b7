/*
 * Handles exceptions raised on the Windows Forms UI thread (its method fits a
 * ThreadExceptionEventHandler). A WebException with Timeout status gets a short timeout message.
 * Any other exception shows a closing notice with its message, then is reported through SendError
 * with the app version and a JPEG of the main window. Every path then sets MainApp.Error and exits
 * the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
    public class Exceptions
    {
        public Exceptions()
        {

        }

        public void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            // The type check is exact, so subclasses of WebException, or timeouts with another
            // status, take the reporting branch.
            if (t.Exception.GetType() == typeof(System.Net.WebException) && ((System.Net.WebException)t.Exception).Status == System.Net.WebExceptionStatus.Timeout)
            {
                MessageBox.Show(MainApp.Me, Lanvolia.Client.Globals.MSG.Get(MSG_ERR.WS_TIMEOUT), Lanvolia.Client.Globals.MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(MainApp.Me, Lanvolia.Client.Globals.MSG.Get(MSG_ERR.ERROR_APP_CLOSE) + "\r\n\r\n" + t.Exception.Message, Lanvolia.Client.Globals.MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);

                var version = LANVOLIA.Client.V2.MainAppTemp.Version;

                // Errors while reporting are swallowed so that the flag and exit below are still
                // reached.
                try
                {
                    MainApp.DataModule.Functions.SendError(t.Exception, version, GetScreenshot());
                }
                catch { }
            }
            MainApp.Error = true;
            Application.Exit();
        }

        /// <summary>
        /// Returns JPEG bytes of the screen area under the first open form whose exact type is
        /// MainApp, or null when none is open.
        /// </summary>
        private byte[] GetScreenshot()
        {
            System.Drawing.Graphics g;
            System.IO.MemoryStream ms = null;
            Form mainForm = null;

            foreach (Form _f in Application.OpenForms)
            {
                if (_f.GetType() == typeof(MainApp))
                {
                    mainForm = _f;
                    break;
                }
            }

            if (mainForm != null)
            {
                var bmp = new System.Drawing.Bitmap(mainForm.Width, mainForm.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                g = System.Drawing.Graphics.FromImage(bmp);
                ms = new System.IO.MemoryStream();

                // CopyFromScreen captures whatever is visible in that rectangle, including
                // overlapping windows. MessageBox.Show is modal, so the dialog above is already
                // closed.
                g.CopyFromScreen(mainForm.Location.X, mainForm.Location.Y, 0, 0, mainForm.Size, System.Drawing.CopyPixelOperation.SourceCopy);
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                g.Dispose();
                bmp.Dispose();
            }

            if (ms != null)
                return ms.ToArray();

            return null;
        }
    }
}
