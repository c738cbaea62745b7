using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{

	/// <summary>
	/// This Control can be used to embed the List &amp; Label RTF Editor component into a form.
	/// </summary>
	[DefaultBindingProperty("")]
	[CLSCompliant(true)]
	[DesignerAttribute(typeof(evrilix.ListLabel11.Design.ListLabelRTFControlDesigner))]
	[ToolboxBitmap(typeof(resfinder), "listlabel11.ListLabel.bmp")]
	[ToolboxItem(true)]
	[DesignTimeVisible(true)]
	public class ListLabelRTFControl: System.Windows.Forms.Control
	{
		protected internal ListLabel m_ParentComponent;
		protected internal int m_Handle;
		protected internal LlRTFTextMode m_TextMode;
		protected internal LlRTFContentMode m_ContentMode;
		protected internal bool m_Initializing;
		protected internal string m_BufferedContent;

		public ListLabelRTFControl()
		{
			// The control stays in initializing mode until its window handle exists; until then
			// Content writes go to m_BufferedContent.
			m_Initializing = true;
			m_TextMode = LlRTFTextMode.RTF;
			m_ContentMode = LlRTFContentMode.Raw;
			m_BufferedContent = "";
			HandleCreated += new System.EventHandler(Handle_Created);
		}

		protected override void Dispose(bool disposing)
		{
			// The engine object is released whenever a handle was created, regardless of the
			// disposing flag, and the handle is reset to 0 so it is not freed twice.
			if (m_Handle != 0) 
			{
				m_ParentComponent.Core.LlRTFDeleteObject(m_Handle);
				m_Handle = 0;
			}
			base.Dispose(disposing);
		}

		private void Handle_Created(Object sender, System.EventArgs e) 
		{
			if ((m_ParentComponent != null) && !DesignMode) 
			{
				m_Initializing = false;
				// The engine object must be created before Content is set, because once
				// initializing mode ends the setter writes straight to the engine.
				m_Handle = m_ParentComponent.Core.LlRTFCreateObject();
				Content = m_BufferedContent;
				if (m_ParentComponent.DataSource != null) 
				{
					// DataSource may be a DataSet, a DataTable or a DataView; other sources
					// declare no schema here.
					System.Data.DataSet ds = m_ParentComponent.DataSource as System.Data.DataSet;
					System.Data.DataTable dt = m_ParentComponent.DataSource as System.Data.DataTable;
					if (m_ParentComponent.DataSource is System.Data.DataView)
						dt = ((System.Data.DataView)m_ParentComponent.DataSource).Table;
					// The table named by DataMember is used when it exists; otherwise the first
					// table is used.
					if ((ds != null) && (m_ParentComponent.DataMember != null) && (ds.Tables[m_ParentComponent.DataMember] != null)) 
					{
						dt = ds.Tables[m_ParentComponent.DataMember];
					}
					else if (ds != null)
					{
						dt = ds.Tables[0];
					}
					if (dt != null)
					{
					m_ParentComponent.Variables.Clear();
					m_ParentComponent.Fields.Clear();
					// Columns are declared as table fields only for a List project whose master
					// mode is not AsVariables.
					bool ta = (m_ParentComponent.AutoMasterMode != LlAutoMasterMode.AsVariables) && (m_ParentComponent.AutoProjectType == LlProject.List);
					foreach (System.Data.DataColumn column in dt.Columns) 
					{
						m_ParentComponent.DefineSchemaElement(dt.TableName + "." + column.ColumnName, column.DataType, ta);
					}
					}
				}
				// The editor is hosted inside this control's window.
				m_ParentComponent.Core.LlRTFEditObject(m_Handle, this.Handle, System.IntPtr.Zero, LlProject.List, false);
			}
			else if (!DesignMode)
				throw new NoParentComponentException("ListLabelRTFControl needs ParentComponent of type ListLabel.");
		}

		protected override System.Windows.Forms.CreateParams CreateParams
		{
			[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
			get
			{
				System.Windows.Forms.CreateParams createParams = base.CreateParams;
				// WS_CLIPCHILDREN keeps this control's painting from drawing over the editor's
				// child window.
				createParams.Style = createParams.Style | (int) WindowStyles.WS_CLIPCHILDREN;
				return createParams;
			}
		}

		/// <summary>
		/// Gets/sets the ListLabelControl's parent component, the ListLabel control.
		/// <seealso cref="ListLabel">ListLabel</seealso>
		/// </summary>
		[Description("Parent component for the editor."), Browsable(true)]
		public ListLabel ParentComponent 
		{
			get 
			{
				return m_ParentComponent;
			}
			set 
			{
				m_ParentComponent = value;
			}
		}

		/// <summary>
		/// Gets/sets the TextMode of the ListLabelRTFControl.
		/// <seealso cref="LlRTFTextMode">LlRTFTextMode</seealso>
		/// </summary>
		[Description("Text mode for content property. Set to Plain for Plain text, RTF otherwise."), Browsable(true), DefaultValue(LlRTFTextMode.RTF)]
		public LlRTFTextMode TextMode 
		{
			get 
			{
				return m_TextMode;
			}
			set 
			{
				m_TextMode = value;
			}
		}

		/// <summary>
		/// Gets/sets the ContentMode of the ListLabelRTFControl.
		/// <seealso cref="LlRTFContentMode">LlRTFContentMode</seealso>
		/// </summary>
		[Description("Content mode for the content property."), Browsable(true), DefaultValue(LlRTFContentMode.Raw)]
		public LlRTFContentMode ContentMode 
		{
			get 
			{
				return m_ContentMode;
			}
			set 
			{
				m_ContentMode = value;
			}
		}

		/// <summary>
		/// Gets/sets the content of the ListLabelRTFControl depending on the set ContentMode and TextMode values.
		/// </summary>
		[Browsable(false) , Description("Text content of the control.") , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Content
		{
			get 
			{
				return m_ParentComponent.Core.LlRTFGetText(m_Handle, m_TextMode, m_ContentMode);
			}
			set 
			{
				// While the control is initializing or in design mode, the value is only buffered
				// and is applied when the handle is created.
				if (!(m_Initializing || DesignMode))
					m_ParentComponent.Core.LlRTFSetText(m_Handle, value);
				else
					m_BufferedContent = value;
			}
		}

		/// <summary>
		/// Copies the current content of the ListLabelRTFControl to the clipboard.
		/// </summary>
		public void CopyToClipboard()
		{
			m_ParentComponent.Core.LlRTFCopyToClipboard(m_Handle);
		}

		/// <summary>
		/// Dynamically (at runtime) generates possiblity to disable editor functionalities.
		/// !use this methode carefully! It should not be used for custom path defintions and must not contain functional sections
		/// (c.a. omitting parts of ll messages). It should only disable mere optical features like disable bold or italic buttons.
		/// </summary>
		/// <param name="buttonID">Copy code from LlRTFEditor defines and release button's capability</param>
		public void ProhibitAction(int buttonID)
		{
			m_ParentComponent.Core.LlRTFEditorProhibitAction(m_Handle,buttonID);			
		}
	}
}
