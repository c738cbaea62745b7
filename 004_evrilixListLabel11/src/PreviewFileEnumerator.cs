/*
 * Walks the pages of a PreviewFile by zero-based index, handing out a new PreviewPage for the
 * current index. The end is judged against the file's Count, which holds the page count read when
 * the file was opened.
 */
using System;
using System.Collections;

namespace evrilix.ListLabel11
{
    // ----------------------------------------------------------------------
	/// <summary>
	/// This class is used to enumerate the page of a PreviewFile
	/// </summary>
    // ----------------------------------------------------------------------
	public class PreviewFileEnumerator : IEnumerator
	{
		
		protected PreviewFile m_File;
		/// <summary>
		/// Starts at -1 so the first MoveNext lands on page 0; Current read before that refers to
		/// index -1.
		/// </summary>
		protected int m_CurrentPage = -1;

        // ----------------------------------------------------------------------
        internal PreviewFileEnumerator(PreviewFile file)
            // ----------------------------------------------------------------------
		{
			m_File = file;
		}

        // ----------------------------------------------------------------------
        /// <summary>
        /// Moves to the next page
        /// </summary>
        /// <returns>true, if there is a next page, otherwise false</returns>
        // ----------------------------------------------------------------------
		public bool MoveNext()
		{
			// Increments before testing: with Count 3 the calls yield indexes 0, 1 and 2 as true,
			// then 3 as false. A file created from a raw handle keeps Count at -1, so the first
			// call returns false.
			m_CurrentPage++;
			return (m_CurrentPage < m_File.Count);
		}

        // ----------------------------------------------------------------------
        /// <summary>
        /// Resets the enumerator
        /// </summary>
        // ----------------------------------------------------------------------
		public void Reset()
		{
			m_CurrentPage = -1;
		}

        // ----------------------------------------------------------------------
		public PreviewPage Current
        // ----------------------------------------------------------------------
		{
			// Creates a new PreviewPage on each read; its option values are fetched later, when
			// its properties are read.
			get { return new PreviewPage(m_File, m_CurrentPage); }
		}
    
		#region IEnumerator Members

        // ----------------------------------------------------------------------
        object IEnumerator.Current
        // ----------------------------------------------------------------------
        {
            get { return this.Current; }
        }
       
		#endregion
	}
}
