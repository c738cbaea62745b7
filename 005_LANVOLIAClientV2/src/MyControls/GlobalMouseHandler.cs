/*
 * Wheel messages are picked out of the messages this filter sees and raised as MouseWheelMoved,
 * carrying the cursor position and the signed wheel delta; false is returned so every message
 * still reaches its window.
 */
using System;
using System.Windows.Forms;
namespace LANVOLIA.Client.V2.MyControls
{
	public class GlobalMouseHandler : IMessageFilter
	{
		public delegate bool GloablMouseHookListener(MouseEventArgs me);
		
		#region "Privates"
		private const int WM_MOUSEWHEEL = 0x020A;
		#endregion
		
		public event GloablMouseHookListener MouseWheelMoved;
		
		#region "Methoden"
		public bool PreFilterMessage(ref Message m)
		{
			// Ist es ein Mausrad-Ereignis?
			if (m.Msg == WM_MOUSEWHEEL)
			{
				MouseEventArgs e = new MouseEventArgs(MouseButtons.Middle, 0, Control.MousePosition.X, Control.MousePosition.Y, HighWord(m.WParam));
				OnGlobalHook(e);
			}
			// Nachricht immer weiterleiten
			return false;
		}
		
		protected virtual void OnGlobalHook(MouseEventArgs me)
		{
			if (MouseWheelMoved != null)
				MouseWheelMoved(me);
		}
		
		private int HighWord(IntPtr highword)
		{
			// Bits 16–31 of WParam are cast to short so backward turns come out negative: a high
			// word of 0xFF88 gives -120, one of 0x0078 gives 120.
			return (short)(((int)highword.ToInt64() >> 16) & 0xFFFF);
		}
		#endregion
	}
}
