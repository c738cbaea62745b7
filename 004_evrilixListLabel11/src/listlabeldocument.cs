using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides printing functionality for reports exported via <see cref="ListLabel.ExportDocument"/>.
	/// </summary>	
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(resfinder), "listlabel11.ListLabel.bmp")]
	[ToolboxItemFilter("System.Windows.Forms", ToolboxItemFilterType.Allow)]
	[DesignTimeVisible(true)]
	[DesignerCategory("Windows Forms")]
	[DefaultProperty("PreviewFilename")]
	public class ListLabelDocument : PrintDocument
	{
		/// <summary>
		/// Pages come from m_PreviewFile when set, otherwise from a file opened by
		/// m_PreviewFilename at print start.
		/// </summary>
		private string m_PreviewFilename;
		private PreviewFile m_PreviewFile = null;
		private PreviewFileEnumerator m_Enumerator;


		/// <summary>
		/// Create a new instance of the <see cref="ListLabelDocument"/> class.
		/// </summary>
		public ListLabelDocument()
		{
		}


		/// <summary>
		/// Create a new instance of the <see cref="ListLabelDocument"/> class.
		/// </summary>
		/// <param name="previewFilename">The name of the preview file associated
		/// with the document.
		/// <seealso cref="PreviewFilename"/> property.</param>
		public ListLabelDocument(string previewFilename)
		{
			m_PreviewFilename = previewFilename;
		}


		/// <summary>
		/// Create a new instance of the <see cref="ListLabelDocument"/> class.
		/// </summary>
		/// <param name="previewFile">A <see cref="PreviewFile"/> class instance.
		/// <seealso cref="PreviewFile"/> class.</param>
		public ListLabelDocument(PreviewFile previewFile)
		{
			m_PreviewFile = previewFile;
		}


		protected override void Dispose(bool disposing)
		{
			// Closes the preview file whether it was supplied by the caller or opened in
			// OnBeginPrint.
			if (null != m_PreviewFile)
				m_PreviewFile.Close();

			base.Dispose(disposing);
		}


		/// <summary>
		/// Gets or sets the filename of the preview file.<br/>
		/// It is used if no <see cref="PreviewFile"/> class instance is
		/// associated with the document. Setting this property resets the
		/// <see cref="PreviewFile"/> property.
		/// </summary>
		[Description("Filename of the preview file")]
		public string PreviewFilename
		{
			get { return m_PreviewFilename; }
			set
			{
				// Dropping the old instance makes the next print reopen from the new name; the
				// dropped instance is not closed here.
				m_PreviewFile = null;
				m_PreviewFilename = value;
			}
		}


		/// <summary>
		/// Gets or sets the <see cref="PreviewFile"/> class instance.<br/>
		/// If no preview file is associated with the document, the
		/// <see cref="PreviewFilename"/> property must be set.
		/// Setting the <see cref="PreviewFilename"/> property resets this property.
		/// </summary>
		[Browsable(false), Description("Filename of the preview file")]
		public PreviewFile PreviewFile
		{
			get { return m_PreviewFile; }
			set { m_PreviewFile = value; }
		}


		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// A missing file cancels the job before any page is queried, so the enumerator is
			// never used unset.
			if (null == this.PreviewFile)
			{
				if (System.IO.File.Exists(PreviewFilename))
					this.PreviewFile = new PreviewFile(PreviewFilename, true);
				else
				{
					e.Cancel = true;
					return;
				}
			}

			// The first MoveNext positions on page one so OnQueryPageSettings and OnPrintPage can
			// read Current; an empty file cancels the job before any page is queried.
			m_Enumerator = (PreviewFileEnumerator)this.PreviewFile.GetEnumerator();
			if (!m_Enumerator.MoveNext())
				e.Cancel = true;
		}


		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
		{
			// Each page keeps its own saved page settings, so orientation and size may change from
			// page to page.
			e.PageSettings = m_Enumerator.Current.PageSettings;

			base.OnQueryPageSettings(e);
		}


		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			Metafile mf = m_Enumerator.Current.GetMetafile();

			// The metafile is stretched to the full page bounds, not the margin bounds.
			e.Graphics.DrawImage(mf, e.PageBounds);

			// Advancing after drawing means HasMorePages is false exactly when the page just drawn
			// was the last.
			e.HasMorePages = m_Enumerator.MoveNext();

			base.OnPrintPage(e);
		}
	}
}
