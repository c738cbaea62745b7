using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

using evrilix.ListLabel11;


namespace evrilix.ListLabel11
{
	/// <summary>
	/// Reduces every accepted source to one of three forms: a DataView, an IDataReader, or a plain
	/// IEnumerable.
	/// </summary>
	internal class LlDataSource : IEnumerable
	{
		/// <summary>
		/// All possible data source types (like DataSet, ArrayList, IHaveListItems...)
		/// </summary>
		internal Object _Source;
		/// <summary>
		/// The source is a DataView
		/// </summary>
		internal bool _IsDataView;
		/// <summary>
		/// The source is a IDataReader
		/// </summary>
		internal bool _IsDataReader;
		/// <summary>
		/// The source is a IEnumerable
		/// </summary>
		internal bool _IsEnumerable;

		public LlDataSource(Object source)
		{
			this.Init(source, null);
		}

		public LlDataSource(Object source, string member)
		{
			this.Init(source, member);
		}

		public void Init(Object source, string member)
		{
			// Order matters. DataSet and DataTable implement IListSource and DataView implements
			// IList, so these checks must come before the general branches below.
			if (source is System.Data.DataSet)
			{
				_IsDataView = true;
				_IsEnumerable = true;
				System.Data.DataSet ds = (System.Data.DataSet)source;
				// Tables[string] returns null for a missing name, so an unknown or null member
				// falls back to the first table. A DataSet with no tables throws on Tables[0].
				if (member != null && ds.Tables[member] != null)
					_Source = ds.Tables[member].DefaultView;
				else 
					_Source = ds.Tables[0].DefaultView;
			}
			else 
			if (source is System.Data.DataTable)
			{
				_IsDataView = true;
				_IsEnumerable = true;
				_Source = ((System.Data.DataTable)source).DefaultView;
			}
			else if (source is System.Data.DataView)
			{
				_IsDataView = true;
				_IsEnumerable = true;
				_Source = source;
			}
			else if (source is System.Data.DataViewManager)
			{
				_IsDataView = true;
				_IsEnumerable = true;
				System.Data.DataViewManager dvm = (System.Data.DataViewManager)source;
				// Same fallback as for DataSet. CreateDataView applies the manager's view settings
				// for that table.
				if (member != null && dvm.DataSet.Tables[member] != null)
					_Source = dvm.CreateDataView(dvm.DataSet.Tables[member]);
				else 
					_Source = dvm.CreateDataView(dvm.DataSet.Tables[0]);
			}
			else if (source is IDataReader)
			{
				// A reader is not enumerable. It is walked forward only, through Read.
				_IsDataReader = true;
				_Source = source;
			}
			else if(source is System.ComponentModel.IListSource)
			{
				_IsEnumerable = true;
				_Source = ((System.ComponentModel.IListSource)source).GetList();
			}
			else if(source is System.Collections.IList)
			{
				_IsEnumerable = true;
				_Source = source;
			}
			else if(source is System.Collections.IEnumerable)
			{
				_IsEnumerable = true;
				_Source = source;
			}
			else
				throw new ArgumentException("No valid DataSource; object must be enumerabable");
		}

		/// <summary>
		/// IEnumerable.GetEnumerator() implementation
		/// </summary>
        public System.Collections.IEnumerator GetEnumerator()
		{
			return new LlDataSourceEnumerator(this);
		}


	}

	#region LlDataSourceEnumerator
	/// <summary>
	/// Enumerator for a DataSource
	/// </summary>
	internal class LlDataSourceEnumerator : IEnumerator
	{
		private System.Object _Source;
		private IEnumerator _Enumerator;
		private IDataReader _DataReader;
		private System.Data.DataView _dv;

		public LlDataSourceEnumerator(LlDataSource parent)
		{
			_Source = parent._Source;
			// DataView sources also set _IsEnumerable, so they get an enumerator here as well as
			// _dv below.
			if (parent._IsEnumerable)
				_Enumerator = ((IEnumerable)_Source).GetEnumerator();

			if (parent._IsDataReader)
			{
				_DataReader = (_Source as IDataReader);
				// create a data table for processing schema based commands
				DataTable sTable = _DataReader.GetSchemaTable();
				DataTable rTable = new DataTable();
				if (sTable != null)
				{
					DataColumn column;
					foreach (DataRow row in sTable.Rows)
					{
						// Two schema entries with the same column name make Columns.Add throw
						// DuplicateNameException.
						column = new DataColumn((string)row["ColumnName"],(Type)row["DataType"]);
						rTable.Columns.Add(column);
					}
					_dr = rTable.NewRow();
				}
			}
			else if (parent._IsDataView)
			{
				_dv = (_Source as System.Data.DataView);
			}
		}

		#region System.Collections.IEnumerator Members

		/// <summary>
		/// IEnumerator.Current implementation
		/// </summary>
		public Object Current
		{
			get
			{ 
				// The enumerator takes precedence. A reader record wraps the live reader, so its
				// values are read when the record is enumerated, not when it is created.
				if (_Enumerator != null)
					return new LlDataRecord(_Enumerator.Current);
				else 
					if (_DataReader != null) 
						return new LlDataRecord(_DataReader);
					else
						return null;
			}
		}
		System.Data.DataRow _dr;
		public System.Data.DataRow GetCurrentRow()
		{
			System.Data.DataRow dr = null;
			if (_DataReader != null && _dr != null)
			{
				dr = _dr;
				// Values are copied by ordinal into the shared row. Every call returns the same
				// DataRow object, so a row kept from an earlier call shows the new values.
				for (int i=0; i<_DataReader.FieldCount; i++)
				{
					dr[i] = _DataReader.GetValue(i);
				}
			}
			else if (_dv != null)
			{
				// DataView items are DataRowViews, and the underlying row is returned.
				dr = ((System.Data.DataRowView)_Enumerator.Current).Row;
			}
			return dr;
		}

		public bool MoveNext()
		{
			if (_Enumerator != null)
				return _Enumerator.MoveNext();
			else
				if (_DataReader != null)
					return _DataReader.Read();
				else
					return false;
		}

		public void Reset()
		{
			// A data reader cannot rewind, and Reset is refused for every source type.
			throw new NotSupportedException("Reset ist not supported...");
		}

		#endregion

	}
	#endregion


	#region LlDataRecord
	internal class LlDataRecord : IEnumerable
	{
		internal object _Record;
		internal string _Prefix;

		public LlDataRecord(object record)
		{
			_Record = record;
		}

		public IEnumerator GetEnumerator()
		{
			return new LlDataRecordEnumerator(this);
		}

		public string Prefix
		{
			get
			{
				if (_Prefix == null)
				{
					DataRow dr = _Record as DataRow;
					if (dr == null && _Record is DataRowView)
						dr = (_Record as DataRowView).Row;
					if (dr != null)
						_Prefix = dr.Table.TableName + ".";
					else
						_Prefix = string.Empty;
				}
				return _Prefix;
			}
		}

		public LlDataSource GetParentRows()
		{
			if (_Record is DataRowView || _Record is DataRow)
			{
				DataRowView drv = null;
				DataRow dr = null;
				System.Collections.ArrayList allRows = new System.Collections.ArrayList();

				if (_Record is DataRowView)
				{
					drv = (DataRowView)_Record;
					dr = drv.Row;
				}
				else
					dr = (DataRow)_Record;

				// Rows from all parent relations are merged into one list. The method returns null
				// when the table has no parent relations.
				if (dr.Table.ParentRelations.Count > 0)
				{
					foreach (DataRelation tr in dr.Table.ParentRelations)
					{
						allRows.AddRange(dr.GetParentRows(tr));
					}
					// The ArrayList goes through the IList branch, so each parent DataRow becomes
					// one record.
					return new LlDataSource(allRows);
				}
				else 
					return null;
			}
			else 
				return null;
		}

		public LlDataSource GetChildRows()
		{
			DataRowView drv = null;
			DataRow dr = null;


			if (_Record is DataRowView || _Record is DataRow)
			{
				System.Collections.ArrayList allRows = new System.Collections.ArrayList();

				if (_Record is DataRowView)
				{
					drv = (DataRowView)_Record;
					dr = drv.Row;
				}
				else
					dr = (DataRow)_Record;

				if (dr.Table.ChildRelations.Count > 0)
				{
					foreach (DataRelation tr in dr.Table.ChildRelations)
					{
						allRows.AddRange(dr.GetChildRows(tr));
					}
					return new LlDataSource(allRows);
				}
				else 
					return null;
			}
			else 
				return null;
		}

	}
	#endregion


	#region LlDataRecordEnumerator
	/// <summary>
	/// Enumerator for a DataRow
	/// </summary>
	internal class LlDataRecordEnumerator : IEnumerator
	{
		private Hashtable _Items;
		private IEnumerator _Enumerator;

		public LlDataRecordEnumerator(LlDataRecord parent)
		{
			// A Hashtable does not keep insertion order, so field order follows the hash. A
			// duplicate name makes Add throw ArgumentException, for example a reader with two
			// columns of the same name.
			_Items = new Hashtable();

			object record = parent._Record;

			if (record is DataRow)
			{
				DataRow dataRow = (DataRow)record;
				foreach (DataColumn column in dataRow.Table.Columns)
				{
					_Items.Add(column.ColumnName, dataRow[column]);
				}
			}
			else if (record is DataRowView)
			{
				DataRowView dataRowView = (DataRowView)record;
				foreach (DataColumn column in dataRowView.Row.Table.Columns)
				{
					// Indexing the view by name returns the row version the view exposes.
					_Items.Add(column.ColumnName, dataRowView[column.ColumnName]);
				}
			}
			else if (record is IDataReader)
			{
				IDataReader dataReader = (IDataReader)record;
				for (int i = 0; i < dataReader.FieldCount; i++)
				{
					_Items.Add(dataReader.GetName(i), dataReader.GetValue(i));
				}
			}
			else
			{
				Type type = record.GetType();
				PropertyInfo[] allProp = type.GetProperties();
				foreach(PropertyInfo info in allProp)
				{
					// Indexed properties are skipped because GetValue would need index arguments.
					if(info.CanRead && info.GetIndexParameters().Length == 0)
					{
						// Runs each property getter. An exception inside a getter surfaces as
						// TargetInvocationException.
						_Items.Add(info.Name, info.GetValue(record, null));
					}
				}

				// GetFields() returns public static as well as public instance fields, as
				// GetProperties() does above.
				FieldInfo[] allField = type.GetFields();
				foreach(FieldInfo info in allField)
				{
					_Items.Add(info.Name, info.GetValue(record));
				}
			}

			_Enumerator = _Items.GetEnumerator();
		}

		#region System.Collections.IEnumerator Member

		/// <summary>
		/// IEnumerator.Current implementation
		/// </summary>
		public Object Current
		{
			get
			{ 
				// Every key was added as a string name, so the cast in LlDataItem holds.
				return new LlDataItem((DictionaryEntry)_Enumerator.Current);
			}
		}
        
		public bool MoveNext()
		{
			return _Enumerator.MoveNext();
		}

		public void Reset()
		{
			_Enumerator.Reset();
		}

		#endregion
	}

	#endregion

	#region Utilities

	internal class LlDataItem
	{
		private string _Name;
		private Object _Value;
		private Type _Type;

		public LlDataItem(DictionaryEntry item)
		{
			_Name = (string)item.Key;
			_Value = item.Value;
			_Type = item.GetType();
		}

		#region Properties

		public string Name
		{
			get {return _Name;}
		}

		public Object Value
		{
			get {return _Value;}
		}

		#endregion

	}
	#endregion

	#region LlMemoryStream

	/// <summary>
	/// Forwards reads and writes to the native stream. The MemoryStream base buffer is not used by
	/// these overrides.
	/// </summary>
	public class LlMemoryStream : System.IO.MemoryStream
	{
		private ILlStream _LlStream;

		private LlMemoryStream()
		{
		}
		
		public LlMemoryStream(ILlStream llStream)
		{
			this._LlStream = llStream;
		}

		#region Overrides

		public override bool CanSeek
		{
			// Reports no seeking because data passes straight through the native stream.
			get {return false;}
		}

		/// <summary>
		/// Reads a sequence of bytes from the current stream and advances the position within the stream by the number of bytes read.
		/// </summary>
		/// <param name="buffer">An array of bytes. When this method returns, the buffer contains the specified byte array with the characterse between offset and (offset + count - 1) replaced by the bytes read from the current source.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin storing the data read from the current stream.</param>
		/// <param name="count">The maximum number of bytes to be read from the current stream.</param>
		/// <returns>The total number of bytes read into the buffer. This can be less than the number of bytes requested if that many bytes are not currently available, or zero (0) if the end of the stream has been reached.</returns>
		public override int Read(byte[] buffer, int offset, int count)
		{
			// A temporary unmanaged buffer of count bytes is allocated for each call.
			IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(count);
			int	bytesRead;

			// The native read may return fewer bytes than requested. Only bytesRead bytes are
			// copied into buffer at offset.
			this._LlStream.Read(pBuffer, count, out bytesRead);
            
			// copy data to buffer
			System.Runtime.InteropServices.Marshal.Copy(pBuffer, buffer, offset, bytesRead);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);

			return bytesRead;
		}

		/// <summary>
		/// Reads a byte from a stream and advances the position within the stream by one byte.
		/// </summary>
		/// <returns>The unsigned byte cast to an Int32, or -1 if at the end of the stream.</returns>
		public override int ReadByte()
		{
			byte[] b = new byte[1];
			// Zero bytes read means end of stream, which is reported as -1.
			if(this.Read(b, 0, 1) > 0)
			{
				return b[0];
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Writes a block of bytes to the current stream using data read from a buffer.
		/// </summary>
		/// <param name="buffer">The buffer to write data from.</param>
		/// <param name="offset">The zero-based byte offset in buffer from which to begin copying bytes to the stream.</param>
		/// <param name="count">The maximum number of bytes to write.</param>
		public override void Write(byte[] buffer, int offset, int count)
		{
			// The managed bytes are copied to unmanaged memory before the native write.
			IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(count);
			System.Runtime.InteropServices.Marshal.Copy(buffer, offset, pBuffer, count);

			int bytesWritten;
			this._LlStream.Write(pBuffer, count, out bytesWritten);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);
		}

		/// <summary>
		/// Writes a byte to the current position in the stream and advances the position within the stream by one byte.
		/// </summary>
		/// <param name="value">The byte to write to the stream.</param>
		public override void WriteByte(byte value)
		{
			// A single byte is sent through Write as a 1-element array.
			byte[] b = new byte[] {value};
			this.Write(b, 0, 1);
		}

		#endregion
	}

	#endregion
}
