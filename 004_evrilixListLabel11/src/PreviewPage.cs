/*
 * Describes one page of a PreviewFile. A PreviewPage keeps only its file and zero-based index;
 * every option query goes through the file's LlCore and handle with the page number index + 1. The
 * numeric options are read as a group by InitProperties before any numeric getter returns its
 * field, while string options such as names and creation data are queried anew on each read.
 * PageSettings turns the stored page size and orientation into a System.Drawing PageSettings and
 * keeps the result, and GetMetafile and GetBitmap render the page content.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
    // ----------------------------------------------------------------------
	/// <summary>
	/// This class is used to provide some information about a page
	/// </summary>
    // ----------------------------------------------------------------------
	public struct LlPreviewPageCreation
	{
		/// <summary>
		/// DateTime.MaxValue when the page reports no creation date.
		/// </summary>
		public DateTime Date;
		public string Application;
		public string Dll;
		public string User;
		/// <summary>
		/// Plain holder that Creation fills from four separate string options.
		/// </summary>
		public LlPreviewPageCreation(DateTime date, string application, string dll, string user)
		{
			Date = date;
			Application = application;
			Dll = dll;
			User = user;
		}
	}

    // ----------------------------------------------------------------------
    /// <summary>
    /// This class is used to provide some information about a page
    /// </summary>
    // ----------------------------------------------------------------------
	public class PreviewPage
	{
		/// <summary>
		/// The page reads the file's m_Core and m_Handle directly, so it only works while the file
		/// is still open.
		/// </summary>
		protected PreviewFile	m_File;
		/// <summary>
		/// Zero-based; every native call passes m_PageIndex + 1.
		/// </summary>
		protected int			m_PageIndex;

		// Lazy initialized
		protected bool IsInitialized;
		/// <summary>
		/// These fields are filled together by InitProperties and read back by the numeric property
		/// getters.
		/// </summary>
		protected int m_Copies;
		protected LlOrientation m_Orientation;
		protected bool m_PrintPhysicalPage;
		protected Point m_PrintablePageOffset;
		protected Size m_PrintablePageSize;
		/// <summary>
		/// Filled from the physical-pages options and also the source of the paper size built in
		/// PageSettings.
		/// </summary>
		protected Size m_PysicalPageSize;
		protected Size m_PrinterResolution;
		protected int m_PrinterIndex;
		protected int m_PageNumber;
		/// <summary>
		/// Built on the first read of PageSettings and reused on later reads.
		/// </summary>
		protected PageSettings m_PageSettings = null;

        // ----------------------------------------------------------------------
        private PreviewPage()
        // ----------------------------------------------------------------------
		{
		}

        // ----------------------------------------------------------------------
        internal PreviewPage(PreviewFile file, int pageIndex)
        // ----------------------------------------------------------------------
		{
			m_File = file;
			// The index is not checked against the file's page count here; an out-of-range index
			// reaches the native calls only when a property is read.
			m_PageIndex = pageIndex;
		}

        // ----------------------------------------------------------------------
		protected void InitProperties()
        // ----------------------------------------------------------------------
		{
			// Returns early once IsInitialized is set; otherwise all the option queries below run.
			if (IsInitialized)
				return;
			
            // Each query converts the zero-based index to a page number, so index 0 asks for page
            // 1.
            m_Copies = m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Copies);
			m_Orientation = (LlOrientation)m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Orientation);
			// Only the stored value 1 counts as true; any other value yields false.
			m_PrintPhysicalPage = m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PhysicalPage) == 1;
            // X and Y are read as two separate options and combined into one Point or Size.
            m_PrintablePageOffset = new Point(m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Printer_PixelsOffset_X),
												m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Printer_PixelsOffset_Y));
			m_PrintablePageSize =  new Size(m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_Pixels_X),
												m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_Pixels_Y));
			m_PysicalPageSize = new Size(m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_PhysicalPages_X),
				m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_PhysicalPages_Y));
			m_PrinterResolution = new Size(m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_PixelsPerInch_X),
				m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.Printer_PixelsPerInch_Y));
			m_PrinterIndex = m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PrinterIndex);
			// The logical page number comes from the file and can differ from m_PageIndex + 1.
			m_PageNumber = m_File.m_Core.LlStgsysGetPageOptionValue(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PageNumber);
		}

        #region Properties

        // ----------------------------------------------------------------------
        /// <summary>
		/// The parent file
		/// </summary>
        // ----------------------------------------------------------------------
        public PreviewFile File
		{
			get { return m_File; }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The index of this page
		/// </summary>
        // ----------------------------------------------------------------------
		public int PageIndex
		{
			get { return  m_PageIndex; }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The 1-based logical page number
		/// </summary>
        // ----------------------------------------------------------------------
		public int PageNumber
		{
			get 
			{ 
				InitProperties();
				return m_PageNumber;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Number of copies to be printed
		/// </summary>
        // ----------------------------------------------------------------------
        public int Copies
		{
			get 
			{ 
				InitProperties();
				return m_Copies;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Orientation of the logical page (always 'portrait' for tty and postscript files)
		/// </summary>
        // ----------------------------------------------------------------------
		public LlOrientation Orientation
		{
			get 
			{ 
				InitProperties();
				return m_Orientation;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Whether the printer supports physical page layout; if so, this page should be printed as a full physical page
		/// </summary>
        // ----------------------------------------------------------------------
		public bool PrintPhysicalPage
		{
			get 
			{ 
				InitProperties();
				return m_PrintPhysicalPage;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The printable offset
		/// </summary>
        // ----------------------------------------------------------------------
		public Point PrintablePageOffset
		{
			get 
			{ 
				InitProperties();
				return m_PrintablePageOffset;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The size of the page in pixels of its printer device
		/// </summary>
        // ----------------------------------------------------------------------
		public Size PrintablePageSize
		{
			get 
			{ 
				InitProperties();
				return m_PrintablePageSize;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The size of the page in physical pages of its printer device (same as PrintablePageSize except in tile mode)
		/// </summary>
        // ----------------------------------------------------------------------
		public Size PysicalPageSize
		{
			get 
			{ 
				InitProperties();
				return m_PysicalPageSize;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The printer resolution in Dots Per Inch
		/// </summary>
        // ----------------------------------------------------------------------
		public Size PrinterResolution
		{
			get 
			{ 
				InitProperties();
				return m_PrinterResolution;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The index of the printer used for this page (if several printers have been used)
		/// </summary>
        // ----------------------------------------------------------------------
		public int PrinterIndex
		{
			get 
			{ 
				InitProperties();
				return m_PrinterIndex;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Project name
		/// </summary>
        // ----------------------------------------------------------------------
		public string ProjectName
		{
			// String options are not kept in fields; each read goes to the file again.
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.ProjectName); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		///  Job Name
		/// </summary>
        // ----------------------------------------------------------------------
		public string JobName
		{
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.JobName);  }
            // Writes straight into the file's page data through the same page number the getter
            // uses.
            set { m_File.m_Core.LlStgsysSetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.JobName, value); }
        }

        // ----------------------------------------------------------------------
		///<summary>
		/// Name of the printer
		///</summary> 
        // ----------------------------------------------------------------------
		public string PrinterName
		{
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PrinterName); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// OS device name of the printer
		/// </summary>
        // ----------------------------------------------------------------------
		public string PrinterDevice
		{
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PrinterDevice); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Printer port
		/// </summary>
        // ----------------------------------------------------------------------
		public string PrinterPort
		{
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.PrinterPort); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// User defined value
		/// </summary>
        // ----------------------------------------------------------------------
		public string UserValue
		{
			get { return m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex+1, LlStgsysOption.UserValue); }
			// Like JobName, the value is written to the page in the file, not kept in this object.
			set { m_File.m_Core.LlStgsysSetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.UserValue, value); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Creation information
		/// </summary>
        // ----------------------------------------------------------------------
		public LlPreviewPageCreation Creation
		{
			get
			{
                // The creation date arrives as text and is turned into a DateTime below.
                string date = m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Creation);
				// An empty string maps to DateTime.MaxValue; any other text goes to
				// DateTime.Parse, which uses the current culture's date formats.
				DateTime dateTime = date != "" ? DateTime.Parse(date) : DateTime.MaxValue;
                string application = m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Creation_Application);
                string dll = m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Creation_Dll);
                string user = m_File.m_Core.LlStgsysGetPageOptionString(m_File.m_Handle, m_PageIndex + 1, LlStgsysOption.Creation_User);
				return new LlPreviewPageCreation(dateTime, application, dll, user);
			}
		}

        // ----------------------------------------------------------------------
        /// <summary>
        /// The PageSettings to use for this page
        /// </summary>
        // ----------------------------------------------------------------------
        public PageSettings PageSettings
        {
            get
            {
                // The object is built once, so later changes to the page are not reflected in the
                // returned PageSettings.
                if (m_PageSettings == null)
                {
                    m_PageSettings = new PageSettings();
                    // Reading Orientation runs InitProperties first, so all numeric page options
                    // are loaded before the size is read.
                    m_PageSettings.Landscape = (Orientation == LlOrientation.Landscape);
                    int width, height;
                    Size size = this.PysicalPageSize;
                    width = size.Width;
                    height = this.PysicalPageSize.Height;
                    // The size is converted according to the file's Units job option; for any unit
                    // not handled below the raw values are used unchanged.
                    if (this.File.Units == LlUnits.Inch_1_1000)
                    {
                        // PaperSize expects hundredths of an inch, so thousandths are divided by
                        // 10 with integer division: 8500 by 11000 becomes 850 by 1100, and 8505
                        // also becomes 850.
                        width /= 10;
                        height  /= 10;
                    }
                    else if (this.File.Units == LlUnits.Pixel)
                    {
                        // Pixel sizes are scaled by this fixed factor and truncated toward zero: a
                        // width of 2000 gives 997.608, stored as 997.
                        double doubleValue = width;
                        doubleValue *= 0.498804;
                        width = (int)doubleValue;
                                               
                        doubleValue = height;
                        doubleValue *= 0.498804;
                        height = (int)doubleValue;
                    }
						
                    // For landscape the converted values are swapped: 850 by 1100 becomes
                    // PaperSize("Custom", 1100, 850).
                    if (m_PageSettings.Landscape)
                    {
                        m_PageSettings.PaperSize = new PaperSize("Custom", height, width);
                    }
                    else
                    {
                        m_PageSettings.PaperSize = new PaperSize("Custom", width, height);
                    }
                }
                return m_PageSettings;
            }
        }
        #endregion

        #region Methods

        // ----------------------------------------------------------------------
        /// <summary>
        /// Returns the contents of the page as a Metafile
        /// </summary>
        // ----------------------------------------------------------------------
        public Metafile GetMetafile()
        {
            // The metafile handle from the file is wrapped with deleteEmf set to true, so
            // disposing the Metafile also releases that handle.
            return new Metafile( new IntPtr(m_File.m_Core.LlStgsysGetPageMetafile(m_File.m_Handle, this.m_PageIndex+1)), true);
        }

        // ----------------------------------------------------------------------
        /// <summary>
        /// Returns the contents of the page as a Bitmap
        /// </summary>
        // ----------------------------------------------------------------------
        public Bitmap GetBitmap()
        {
            // Renders a new metafile for the page and draws it into a Bitmap sized to that image.
            Bitmap bitmp = new Bitmap(this.GetMetafile());
            return bitmp;
        }

		#endregion
	}

}
