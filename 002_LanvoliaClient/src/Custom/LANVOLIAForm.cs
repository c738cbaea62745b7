using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;

namespace Lanvolia.Client.Custom
{
	#region class LANVOLIAForm
	/// <summary>
	/// description: LANVOLIA Form Base Class
	/// </summary>
	public class LANVOLIAForm : Form
	{
		public LANVOLIAForm()
		{
		}

		#region Message handling
		private Globals.MSG_DLG MSG = Globals.MSG_DLG.NONE;

		/// <summary>
		/// Configures which message from ID 1010 to use for the title. 
		/// </summary>
		[System.ComponentModel.Description("Text des Controls aus der DB")]
		[System.ComponentModel.DefaultValue(Globals.MSG_DLG.NONE)]
		public Globals.MSG_DLG MSG_DB
		{
			get
			{
				return MSG;
			}
			set
			{
				MSG = value;
				Text = Globals.MSG.Get(value);
			}
		}
		#endregion

		#region EditMode
		private bool Edit_Mode = false;
		public bool Deadline_Reached = false;

		public System.Collections.ArrayList Custom = new System.Collections.ArrayList(1);
		public System.DateTime Deadline = MainApp.Deadline;

		public virtual bool EditMode
		{
			get 
			{ 
				return Edit_Mode; 
			}
			set 
			{ 
				Edit_Mode = value;
				// Every entry in Custom must be an LANVOLIAControl, because the cast throws for
				// anything else.
				for (int n = 0; n < Custom.Count; n++) 
				{
					((LANVOLIAControl)Custom[n]).EditMode = value;
				}
			}
		}

		new public void Show()
		{
			//Für jedes geöffnete Fenster dieses Typs wird geprüft, ob dort auch bereits im Edit-Mode 
			//gearbeitet wird. In diesem Fall wird dieses Fenster nur zum Ansehen geöffnet.
			bool EM = true;

			// The comparison is by date only, so editing is still allowed on the deadline day
			// itself.
			if(Deadline.Date < DateTime.Now.Date)
			{
				Deadline_Reached = true;
			}
			else
			{
				Deadline_Reached = false;
			}
			foreach (System.Windows.Forms.Form child in ((Lanvolia.Client.MainApp)MdiParent).MdiChildren) 
			{
				// Only a child of exactly the same type counts, not a subclass. If such a child is
				// editing, this window opens read-only.
				if (child.GetType() == GetType() && ((LANVOLIAForm)child).EditMode && child != this) 
				{
					EM = false;
				}
			}
			// This runs after the loop, so once the deadline has passed, DevMode alone decides,
			// even when another window of this type is editing.
			if(Deadline_Reached)
			{
				EM = MainApp.DevMode;
			}
			EditMode = EM;
			for(int i = 0;i<Custom.Count;i++)
			{
				((LANVOLIAControl)Custom[i]).Owner = this;
			}
			base.Show();

			Refresh();
			Application.DoEvents();
		}
		#endregion

		#region OnMoveHandling
		//BUGFIX FÜR GUBU MouseDown Layoutcenter
		protected override void OnMove(EventArgs e)
		{
			base.OnMove (e);
			ResumeLayout();
			Application.DoEvents();
		}
		#endregion

		#region OnMouseWheel for ScrollControl
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			try
			{
				// A focused ScrollControl gets the wheel itself, so it is forwarded only when
				// focus is elsewhere. Exceptions are swallowed.
				if (MainApp.ScrollControl != null && !MainApp.ScrollControl.IsDisposed && !MainApp.ScrollControl.Focused)
				{
					if (MainApp.ScrollControl.GetType().GetCustomAttributes(typeof(LanvoliaGridAttribute), true).Length != 0)
						((LANVOLIAGrid)MainApp.ScrollControl).OnMyMouseWheel(e);
					else if (MainApp.ScrollControl.GetType().GetCustomAttributes(typeof(LanvoliaTreeAttribute), true).Length != 0)
						((LANVOLIATree)MainApp.ScrollControl).OnMyMouseWheel(e);
				}
			}
			catch{}
		}
		#endregion

        #region Application Style Handling

        protected override void OnCreateControl()
        {
            // Texts load before base.OnCreateControl raises Load. The style is applied last.
            Load_MSG();
            base.OnCreateControl();
            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
        }

        #endregion

        #region Language Support Handling
        protected virtual void Load_MSG()
        {
        }

        #endregion
	}
	#endregion
}
