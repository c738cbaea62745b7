using System;
using System.IO;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
    // ----------------------------------------------------------------------
	/// <summary>
	/// This class is used to print and view preview files
	/// </summary>
    // ----------------------------------------------------------------------
	public class PreviewFile : ICollection, IDisposable
	{
		#region Internal
		/// <summary>
		/// Native wrapper used for every call on this file. Each instance creates its own.
		/// </summary>
		protected internal LlCore	m_Core;
		protected internal string	m_Filename;
		/// <summary>
		/// -1 marks a file that is closed or was never opened. Close checks for this value, and a
		/// zero from the native open counts as failure.
		/// </summary>
		protected internal int		m_Handle = -1;
		/// <summary>
		/// Holds the page count of job 1 after Init. Instances built from a raw handle never run
		/// Init, so they keep -1 and Count reports -1.
		/// </summary>
		protected internal int		m_Count = -1;
		#endregion

		#region Constructors

        // ----------------------------------------------------------------------
		private PreviewFile()
        // ----------------------------------------------------------------------
		{
		}

        // ----------------------------------------------------------------------
		public PreviewFile(string filename)
        // ----------------------------------------------------------------------
		{
			// Defaults: opened read-only, with the default temp path and one-job translation.
			this.Init(filename, null, true, true);
		}

        // ----------------------------------------------------------------------
		public PreviewFile(string filename, bool readOnly)
        // ----------------------------------------------------------------------
		{
			this.Init(filename, null, readOnly, true);
		}

        // ----------------------------------------------------------------------
		public PreviewFile(string filename, bool readOnly, string tempPath)
        // ----------------------------------------------------------------------
		{
			this.Init(filename, tempPath, readOnly, true);
		}

        // ----------------------------------------------------------------------
		public PreviewFile(IntPtr handle)
        // ----------------------------------------------------------------------
		{
            // Wraps a handle that is already open. No file is opened here and the page count is
            // not read.
            m_Core = new LlCore();
            // Handles are stored as 32-bit ints. On a 64-bit process, ToInt32 throws
            // OverflowException for a pointer outside the int range.
            m_Handle = handle.ToInt32();
		}

        // ----------------------------------------------------------------------
		protected void Init(string filename, string tempPath, bool readOnly, bool oneJobTranslation)
        // ----------------------------------------------------------------------
		{
            m_Filename = filename;
            m_Core = new LlCore();
			// A native result of 0 means the open failed.
			m_Handle = m_Core.LlStgsysStorageOpen(filename, tempPath, readOnly, oneJobTranslation);
			if (m_Handle == 0)
				throw new System.IO.IOException(String.Format("Could not open file {0}", filename));
            
            // Count reads 0 from here until the native page count arrives.
            m_Count = 0;
            // Job 1 is selected before the count is read, so Count is the page count seen with job
            // 1 selected. Job numbers on the native side are 1-based.
            m_Core.LlStgsysSetJob(this.m_Handle, 1);
            m_Count = m_Core.LlStgsysGetPageCount(this.m_Handle);
		}

        // ----------------------------------------------------------------------
		~PreviewFile()
        // ----------------------------------------------------------------------
		{
			// The finalizer goes through Dispose and Close, so the handle is released even if the
			// caller never disposes.
			Dispose();
		}
		#endregion

		#region Properties

        // ----------------------------------------------------------------------
		/// <summary>
		/// IDisposable.Dispose() implementation
		/// </summary>
        // ----------------------------------------------------------------------
		public void Dispose()
		{
			// Close ignores repeat calls once the handle is -1, so Dispose can run more than once.
			Close();
			GC.SuppressFinalize(this);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The handle to the LL file object
		/// </summary>
        // ----------------------------------------------------------------------
		public System.IntPtr Handle
		{
			// Gives IntPtr(-1) after Close.
			get { return new System.IntPtr(m_Handle); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The file version of the preview file
		/// </summary>
        // ----------------------------------------------------------------------
        public int FileVersion
		{
			get { return m_Core.LlStgsysGetFileVersion(m_Handle); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The API version of the LL object that was used to create the file
		/// </summary>
        // ----------------------------------------------------------------------
		public int APIVersion
		{
			get { return m_Core.LlStgsysGetAPIVersion(m_Handle); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The units used for pixellike operations
		/// </summary>
        // ----------------------------------------------------------------------
		public LlUnits Units
		{
			// The native value is cast without a range check. A number outside LlUnits still
			// converts and matches no named member.
			get { return (LlUnits)m_Core.LlStgsysGetJobOptionValue(m_Handle, LlStgsysOption.Units); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The resolution of the embedded metafiles
		/// </summary>
        // ----------------------------------------------------------------------
		public int EmfResolution
		{
			get { return m_Core.LlStgsysGetJobOptionValue(m_Handle, LlStgsysOption.EmfResolution); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The number of printers used in this preview file
		/// </summary>
        // ----------------------------------------------------------------------
		public int PrinterCount
		{
			get { return m_Core.LlStgsysGetJobOptionValue(m_Handle, LlStgsysOption.PrinterCount); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Indicates whether pages will be printed with optimal or exact positioning
		/// </summary>
        // ----------------------------------------------------------------------
		public LlBoxType BoxType
		{
			get { return (LlBoxType)m_Core.LlStgsysGetJobOptionValue(m_Handle, LlStgsysOption.BoxType); }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The name of the file
		/// </summary>
        // ----------------------------------------------------------------------
        public string Filename
		{
			get { return m_Filename; }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// The number of pages in this file
		/// </summary>
        // ----------------------------------------------------------------------
		public int Count
		{
			get { return m_Count; }
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Indexer to enumerate all pages in this file 
		/// </summary>
		/// <param name="index">The index of the page</param>
		/// <returns>A PreviewPage object</returns>
        // ----------------------------------------------------------------------
		public PreviewPage this[int index] 
		{
			// Builds a new page object on every call and does no bounds check. The index is
			// 0-based; the page adds 1 for every native call.
			get { return new PreviewPage(this, index); }
		}

		#endregion

		#region Methods

        // ----------------------------------------------------------------------
		/// <summary>
		/// Closes the file and frees resources (calling Close is not necessary, the destructor will do this. Once the file has been closed, any operations will cause errors.)
		/// </summary>
        // ----------------------------------------------------------------------
		public void Close()
		{
			// Only an open handle is passed to the native close. Setting it to -1 turns later
			// calls into no-ops.
			if (m_Handle != -1)
			{
				m_Core.LlStgsysStorageClose(m_Handle);
				m_Handle = -1;
			}
		}
	 
        // ----------------------------------------------------------------------
		/// <summary>
		/// Removes the file/fileset out of memory
		/// </summary>
        // ----------------------------------------------------------------------
		public void DeleteFiles()
		{
            // Must run before Close, because Close resets m_Handle to -1 and the delete needs the
            // live handle.
            m_Core.LlStgsysDeleteFiles(m_Handle);
			this.Close();
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Returns the name of the first file or fileset in this preview file
		/// </summary>
        // ----------------------------------------------------------------------
		public string GetFilename()
		{
			return GetFilename(0);
		}

        // ----------------------------------------------------------------------
		/// <summary>
        /// Returns the filename of the file or fileset or the name of the first file/fileset of a jobset
		/// </summary>
		/// <param name="jobIndex">Job index (or -1 if the name of the fileset is to be queried)</param>
        // ----------------------------------------------------------------------
		public string GetFilename(int jobIndex)
		{
            // Converts the 0-based job index to the native 1-based one. For example, jobIndex 0
            // becomes job 1 and jobIndex -1 becomes 0.
            return m_Core.LlStgsysGetFilename(m_Handle, jobIndex + 1, -1); 
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Tries to guess the target format using the extension of the filename. If the filename extension is NULL or is not one of the extensions listed in the Notes section, value defaults to PDF.
		/// </summary>
		/// <param name="filename"></param>
        // ----------------------------------------------------------------------
		public void ConvertTo(string filename)
		{
			// A null filename gives a null extension. A name without an extension matches no case,
			// so both end in the PDF default.
			string extension = System.IO.Path.GetExtension(filename);
			// The null check keeps TrimStart off a null reference. Switching on null falls through
			// to default.
			if (extension != null)
				extension = extension.TrimStart('.').ToUpperInvariant();
			switch (extension)
			{
				case "PDF":
					ConvertTo(filename, "PDF");
					return;
				case "TIF":
				case "TIFF":
					ConvertTo(filename, "PICTURE_MULTITIFF");
					return;
				case "TXT":
					// Text after the semicolon is an option passed along with the format name.
					ConvertTo(filename, "TTY;Emulation=PlainTextANSI");
					return;
				default:
					ConvertTo(filename, "PDF");
					return;
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Converts a PVF file to a different format. If the operation succeeds, the output file will exist on the method's return. For multipage targets, the x-th page of the output file carries the page number specified in the pageNumbers argument, for other formats index is always zero.
		/// </summary>
		/// <param name="filename">The file to convert to</param>
        /// <param name="targetFormat">The target convert format</param>
        // ----------------------------------------------------------------------
		public void ConvertTo(string filename, string targetFormat)
		{
            // The format string is passed unchanged, so it may carry options such as the TTY
            // emulation above.
            m_Core.LlStgsysConvert(m_Handle, filename, targetFormat);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Inserts the PreviewFile into the current file at the specified position (the position where this PreviewFile will be inserted).
		/// </summary>
		/// <param name="filename"> The name of the file to append</param>
        // ----------------------------------------------------------------------
		public void Append(String filename)
		{
            // The appended file is opened read-only with default settings. Only its finalizer
            // closes its own handle.
            this.Append(new PreviewFile(filename));
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Inserts the passed PreviewFile into the current file at the specified position (the position where this PreviewFile will be inserted). Note: Appending will affect both files since both are internally the same. This PreviewFile instance will become invalid after this operation, you may no longer use it after appending it to the destination file.
		/// </summary>
		/// <param name="previewFile">The PreviewFile to insert</param>
        // ----------------------------------------------------------------------
		public void Append(PreviewFile previewFile)
		{
            // After the native append, this file is closed and reopened so Count includes the new
            // pages.
            m_Core.LlStgsysAppend(m_Handle, previewFile.Handle.ToInt32());
            // An instance wrapping a raw handle has no file name to reopen, so it stays open as is.
            if (m_Filename == null)
                return;
            this.Close();
            // The file is reopened writable (readOnly false) with the default temp path, whatever
            // mode it was first opened in.
            this.Init(m_Filename, null, false, true);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Inserts the PreviewFile into the current file at the specified position (the position where this PreviewFile will be inserted).
		/// </summary>
		/// <param name="handle"> The handle of the PreviewFile to insert</param>
        // ----------------------------------------------------------------------
		public void Append(System.IntPtr handle)
		{
            m_Core.LlStgsysAppend(m_Handle, handle.ToInt32());
            if (m_Filename == null)
                return;
            this.Close();
            this.Init(m_Filename, null, false, true);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file to the default printer from the first to the last page
		/// </summary>
        // ----------------------------------------------------------------------
		public void Print()
		{
			Print(null);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file to the specified printer from the first to the last page
		/// </summary>
		/// <param name="printerName">The first printer name to use (or NULL to ignore printer settings for the first printer)</param>
        // ----------------------------------------------------------------------
		public void Print(string printerName)
		{
            Print(printerName, null);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file to the default printers from the first to the last page
		/// </summary>
		/// <param name="printerName1">The first printer name to use (or NULL to ignore printer settings for the first printer)</param>
		/// <param name="printerName2">The second printer name to use (or NULL to ignore printer settings for the second printer), not relevant if the preview file has been created for only one printer</param>
        // ----------------------------------------------------------------------
		public void Print(string printerName1, string printerName2)
		{
            // The last index is Count - 1. For a 10-page file this prints indices 0..9.
            Print(printerName1, printerName2, 0, (m_Count < 0 ? m_Core.LlStgsysGetPageCount(m_Handle) : this.Count) - 1);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file to the default printers from the first to the last page
		/// </summary>
        /// <param name="printerName1">The first printer name to use (or NULL to ignore printer settings for the first printer)</param>
        /// <param name="printerName2">The second printer name to use (or NULL to ignore printer settings for the second printer), not relevant if the preview file has been created for only one printer</param>
        /// <param name="startPageIndex">The index of the first page to print</param>
        /// <param name="endPageIndex">The index of the last page to print</param>
        // ----------------------------------------------------------------------
		public void Print(string printerName1, string printerName2, int startPageIndex, int endPageIndex)
		{
            // One copy by default.
            Print(printerName1, printerName2, startPageIndex, endPageIndex, 1);
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file to the default printers from the first to the last page
		/// </summary>
        /// <param name="printerName1">The first printer name to use (or NULL to ignore printer settings for the first printer)</param>
        /// <param name="printerName2">The second printer name to use (or NULL to ignore printer settings for the second printer), not relevant if the preview file has been created for only one printer</param>
        /// <param name="startPageIndex">The index of the first page to print</param>
        /// <param name="endPageIndex">The index of the last page to print</param>
        /// <param name="copies">The number of copies which are to be printed</param>
        // ----------------------------------------------------------------------
		public void Print(string printerName1, string printerName2, int startPageIndex, int endPageIndex, int copies)
		{
			this.Print(
				printerName1, 
				printerName2, 
				startPageIndex, 
				endPageIndex, 
				copies, 
				LlStgsysPrintFlag.Empty, // no flags 
				null, // no window title
				new System.IntPtr(0)); // no window
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Prints the preview file with the preferences you have given
		/// </summary>
        /// <param name="printerName1">The first printer name to use (or NULL to ignore printer settings for the first printer)</param>
        /// <param name="printerName2">The second printer name to use (or NULL to ignore printer settings for the second printer), not relevant if the preview file has been created for only one printer</param>
        /// <param name="startPageIndex">The index of the first page to print</param>
        /// <param name="endPageIndex">The index of the last page to print</param>
        /// <param name="copies">The number of copies which are to be printed</param>
        /// <param name="flags">Printing flags</param>
        /// <param name="title">Window title or NULL to use default title</param>
        /// <param name="windowHandle">Handle of a window that is to be used as the parent for the print-to-file dialog, or zero to create independent top-level window</param>
        // ----------------------------------------------------------------------
		public void Print(string printerName1, string printerName2, int startPageIndex, int endPageIndex, int copies, LlStgsysPrintFlag flags, string title, IntPtr windowHandle)
		{
            // Page indices are 0-based here and 1-based in the native call. For example, 0..9
            // becomes 1..10.
            m_Core.LlStgsysPrint(m_Handle, printerName1, printerName2, startPageIndex + 1, endPageIndex + 1, copies, flags, title, windowHandle);
		}

		#endregion

		#region ICollection Members

        // ----------------------------------------------------------------------
        public IEnumerator GetEnumerator()
        // ----------------------------------------------------------------------
        {
			// The enumerator reads Count on every step, so appending or closing during a loop
			// changes where it stops.
			return new PreviewFileEnumerator(this);
        }

        // ----------------------------------------------------------------------
        bool ICollection.IsSynchronized
        // ----------------------------------------------------------------------
        {
            // There is no locking around the native calls.
            get { return false; }
       }

        // ----------------------------------------------------------------------
        object ICollection.SyncRoot
        // ----------------------------------------------------------------------
        {
            // No synchronization object is provided.
            get { return null; }
        }

        // ----------------------------------------------------------------------
        void System.Collections.ICollection.CopyTo(Array array, int index)
        // ----------------------------------------------------------------------
        {
            // Callers that copy through ICollection.CopyTo throw here. This includes the ArrayList
            // constructor that takes an ICollection.
            throw new NotSupportedException();
        }

		#endregion
	}
}
