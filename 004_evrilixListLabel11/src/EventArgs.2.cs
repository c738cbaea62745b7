using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Exposes a print job callback record as read-only properties; each getter reads the stored
	/// copy.
	/// </summary>
	public class PrintJobInfoEventArgs : EventArgs
	{
		private LlPrintJobInfo _CallbackData;

		public PrintJobInfoEventArgs(LlPrintJobInfo callbackData)
		{
			_CallbackData = callbackData;
		}

		public int LlJobID
		{
			get
			{
				return _CallbackData.hJob;
			}
		}

		public int JobID
		{
			get
			{
				return _CallbackData.nJobID;
			}
		}

		public int JobStatus
		{
			get
			{
				return _CallbackData.nJobStatus;
			}
		}

		public string DeviceName
		{
			get
			{
				return _CallbackData.sDeviceName;
			}
		}
	}

	/// <summary>
	/// Sent per automatically defined field; a handler may set Suppress or replace DisplayName
	/// before the field is registered.
	/// </summary>
	public class AutoDefineDataItemEventArgs : EventArgs
	{
		private string m_sTableName;
		private bool m_bSuppress;
		private string m_sName;
		private string m_sDisplayName;

		public AutoDefineDataItemEventArgs(string TableName, string Name, string DisplayName)
		{
			m_sTableName = TableName;
			m_sName = Name;
			m_sDisplayName = DisplayName;
		}

		/// <summary>
		/// False unless a handler sets it.
		/// </summary>
		public bool Suppress
		{
			get
			{
				return m_bSuppress;
			}
			set
			{
				m_bSuppress = value;
			}
		}

		/// <summary>
		/// Name and TableName are read-only; only the display text and suppression can be changed.
		/// </summary>
		public string Name
		{
			get
			{
				return m_sName;
			}
		}

		public string DisplayName
		{
			get
			{
				return m_sDisplayName;
			}
			set
			{
				m_sDisplayName = value;
			}
		}

		public string TableName
		{
			get
			{
				return m_sTableName;
			}
		}
	}
}
