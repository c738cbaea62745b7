using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;//needed for DesignerActionList

namespace evrilix.ListLabel11.Design
{
	/// <summary>
	/// A specialised <see cref="System.ComponentModel.Design.DesignerActionList"/> class for the
	/// <see cref="evrilix.ListLabel11.ListLabelPreviewControl"/> component which provides the methods
	/// to display and edit the most important properties of a PreviewControl in the designer smart tag.
	/// </summary>
	public class ListLabelPreviewControlActionList : DesignerActionList
	{
		//A reference to the underlying control we are a design list for
		private ListLabelPreviewControl classLib;
		
		//We need a reference to the DesignerActionService to be able to refresh the UI of the component designer
		DesignerActionService designerActionSvc;
			
		/// <summary>
		/// Default Constructor. Initializes a new instance of the <see cref="evrilix.ListLabel11.Design.ListLabelPreviewControlActionList"/> class
		/// </summary>
		/// <param name="component">The <see cref="evrilix.ListLabel11.ListLabelPreviewControl"/> component which will be the basis for the actionlist</param>
		public ListLabelPreviewControlActionList(IComponent component) : base(component) 
		{	
			//Obtain the control
			this.classLib = component as ListLabelPreviewControl;
			// The service is looked up once here and may be null when the host offers none; the
			// stored reference is not read by any member of this class.
			this.designerActionSvc = (GetService(typeof(DesignerActionService)) as DesignerActionService);
		}
		
		/// <summary>
		/// Return the sorted ListLabel 11 Preview Control action items which will be displayed as designer smart tag.
		/// </summary>
		/// <returns>A <see cref="System.ComponentModel.Design.DesignerActionItemCollection"/> instance with all sorted 
		/// <see cref="System.ComponentModel.Design.DesignerActionItem"/> elements representing the most important properties and methods.</returns>
		public override DesignerActionItemCollection GetSortedActionItems()
		{
			//Create a new collection of possible DesignerActionItems to display in the SmartTag
			DesignerActionItemCollection actionItems = new DesignerActionItemCollection();

			//The first item in our action list will be a higlighted header describing the control
			actionItems.Add(new DesignerActionHeaderItem("Select Preview-Control properties"));

			//An action item representing the FileName property
			actionItems.Add(new DesignerActionPropertyItem("FileName","FileName:", "Properties", "Preview file to be displayed."));

			//An action item representing the ShowThumbnails property
			actionItems.Add(new DesignerActionPropertyItem("ShowThumbnails", "Show Thumbnails", "Properties", "Show or hide the thumbnail bar."));

            //An action item representing the ShowToolbar property
            actionItems.Add(new DesignerActionPropertyItem("ShowToolbar", "Show Toolbar", "Properties", "Show or hide the default toolbar."));

            // The order of Add calls is the order shown in the smart tag, header first; each
            // property item's first argument must match a public property name on this class.
            return actionItems;
		}

		/// <summary>
		/// Enable / Disable the thumbnail-bar
		/// </summary>
		public bool ShowThumbnails
		{
            // These properties forward straight to the control, so the smart tag edits the live
            // component; a null control from the constructor's cast fails here, not at
            // construction.
            get { return this.classLib.ShowThumbnails; }
            set { this.classLib.ShowThumbnails = value; }
		}

        
        /// <summary>
        /// Enable / Disable the toolbar
        /// </summary>
        public bool ShowToolbar
        {
            get { return this.classLib.ShowToolbar; }
            set { this.classLib.ShowToolbar = value; }
        }

        /// <summary>
        /// The preview file to be displayed
        /// </summary>
        [AttributeProvider(typeof(string))]
		[Editor(typeof(DesignerFileEditorPreview), typeof(UITypeEditor))]
        public string FileName
		{
			// The Editor attribute lets the smart tag open a file picker instead of a plain text
			// box.
			get{return this.classLib.FileName;} 
			set{this.classLib.FileName = value;} 
		}
	}
}
