using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace evrilix.ListLabel11.Design
{
	// Design-time classes named in the [Designer] and [Editor] attributes of the components.

	public class ListLabelDesigner : ComponentDesigner
	{
	}

	public class ListLabelPreviewControlDesigner : ControlDesigner
	{
		private DesignerActionListCollection m_ActionLists;

		/// <summary>
		/// The smart tag of the preview control shows its ListLabelPreviewControlActionList.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if (m_ActionLists == null)
				{
					m_ActionLists = new DesignerActionListCollection();
					m_ActionLists.Add(new ListLabelPreviewControlActionList(Component));
				}
				return m_ActionLists;
			}
		}
	}

	public class ListLabelRTFControlDesigner : ControlDesigner
	{
	}

	public class PreviewControlEditor : UITypeEditor
	{
	}

	public class DataMemberEditor : UITypeEditor
	{
	}

	/// <summary>
	/// Picks a project file (.lst).
	/// </summary>
	public class DesignerFileEditor : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			openFileDialog.Filter = "Project files (*.lst)|*.lst|All files (*.*)|*.*";
		}
	}

	/// <summary>
	/// Picks a preview file (.ll).
	/// </summary>
	public class DesignerFileEditorPreview : FileNameEditor
	{
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			openFileDialog.Filter = "Preview files (*.ll)|*.ll|All files (*.*)|*.*";
		}
	}

	public class DesignerFunctionCollectionEditor : CollectionEditor
	{
		public DesignerFunctionCollectionEditor(Type type) : base(type)
		{
		}
	}
}
