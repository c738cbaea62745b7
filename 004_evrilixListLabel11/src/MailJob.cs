/*
 * Wraps one native mail job handle so files can be sent by mail. The constructor opens the job
 * through its own LlCore instance and turns the dialog option on, and the finalizer closes the
 * handle. Each property setter stores the value in its backing field and at once forwards it to
 * the job as a named string option, so a getter returns only what was last assigned through this
 * object. Send folds the attachment list into one more option and then sends, so recipients, texts
 * and attachments must all be set before it is called.
 */
using System;
using System.Collections;

namespace evrilix.ListLabel11
{
    // ----------------------------------------------------------------------
	/// <summary>
	/// This class is used to send files by mail
	/// </summary>
    // ----------------------------------------------------------------------
	public class MailJob
	{
		/// <summary>
		/// Handle returned by LsMailJobOpen; every option call and the final send pass it back to
		/// the same LlCore instance.
		/// </summary>
		protected int hMailJob;
		protected string sTo;
		protected string sCC;
		protected string sBCC;
		protected string sSubject;
		protected string sBody;
		protected string sBodyHTML;
		protected string sProvider;
		protected bool bShowDialog;
		/// <summary>
		/// Each MailJob owns its own LlCore, which it uses for opening, configuring, sending and
		/// closing the job.
		/// </summary>
		protected LlCore m_Core = new LlCore();

		/// <summary>
		/// The names of the files to attach
		/// </summary>
		public ArrayList AttachmentList = new ArrayList();

        // ----------------------------------------------------------------------
		public MailJob()
        // ----------------------------------------------------------------------
		{
			// The job must be open before ShowDialog is assigned below, because that setter
			// already passes the handle to LsMailSetOptionString.
			hMailJob = m_Core.LsMailJobOpen(-1);
			// Assigned through the property rather than the field so the option reaches the native
			// job as well, as "1".
			ShowDialog = true;
		}

        // ----------------------------------------------------------------------
		~MailJob()
        // ----------------------------------------------------------------------
		{
			// Runs only when the garbage collector finalizes the object; no Dispose method exists
			// here, so the handle stays open until then.
			m_Core.LsMailJobClose(hMailJob);
		}

		#region Properties

        // ----------------------------------------------------------------------
		/// <summary>
		/// Recipients
		/// </summary>
        // ----------------------------------------------------------------------
		public string To
		{
			get { return sTo; }
			set
			{
				sTo = value;
				// Written on every assignment; setting the same value twice sends the option
				// twice.
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.TO", sTo);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Carbon copy recipients
		/// </summary>
        // ----------------------------------------------------------------------
		public string CC
		{
			get { return sCC; }
			set
			{
				sCC = value;
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.CC", sCC);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Blind carbon copy recipients
		/// </summary>
        // ----------------------------------------------------------------------
		public string BCC
		{
			get { return sBCC; }
			set
			{
				sBCC = value;
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.BCC", sBCC);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Subject of the mail
		/// </summary>
        // ----------------------------------------------------------------------
		public string Subject
		{
			get { return sSubject; }
			set
			{
				sSubject = value;
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.Subject", sSubject);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Plain text body of the mail
		/// </summary>
        // ----------------------------------------------------------------------
		public string Body
		{
			get { return sBody; }
			set
			{
				sBody = value;
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.Body", sBody);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// HTML body of the mail
		/// </summary>
        // ----------------------------------------------------------------------
		public string BodyHTML
		{
			get { return sBodyHTML; }
			set
			{
				sBodyHTML = value;
				// The option name carries a MIME type suffix to mark this body as HTML, unlike the
				// plain Body option.
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.Body:text/html", sBodyHTML);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Mail provider to use
		/// </summary>
        // ----------------------------------------------------------------------
		public string Provider
		{
			get { return sProvider; }
			set
			{
				sProvider = value;
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.Provider", sProvider);
			}
		}

        // ----------------------------------------------------------------------
		/// <summary>
		/// Whether a dialog is shown before sending
		/// </summary>
        // ----------------------------------------------------------------------
		public bool ShowDialog
		{
			get { return bShowDialog; }
			set
			{
				bShowDialog = value;
				// The native option takes only strings, so the bool is encoded as "1" for true and
				// "0" for false.
				m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.ShowDialog", bShowDialog ? "1" : "0");
			}
		}

		#endregion

		#region Methods

        // ----------------------------------------------------------------------
		/// <summary>
		/// Sends the mail with all files of the attachment list
		/// </summary>
        // ----------------------------------------------------------------------
		public void Send()
		{
			// The attachments are sent as a single string: for example the entries a.pdf and b.pdf
			// become "a.pdf\tb.pdf", and an empty list becomes "". ToArray(typeof(string)) throws
			// InvalidCastException if any entry is not a string.
			string attachments = String.Join("\t", (string[])AttachmentList.ToArray(typeof(string)));
			m_Core.LsMailSetOptionString(hMailJob, "Export.Mail.AttachmentList", attachments);
			// The attachment option is written just before sending, so changes to AttachmentList
			// after Send have no effect on this send.
			m_Core.LsMailSendFile(hMailJob);
		}

		#endregion
	}
}
