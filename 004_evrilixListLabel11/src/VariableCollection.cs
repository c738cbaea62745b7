/*
 * Keeps named values in a hashtable and passes each one to the abstract DefineElement, so a
 * subclass can register it with m_LL.Core. Typed Add overloads turn a value into a string plus a
 * field type, or into a GDI handle. Bulk helpers walk dictionaries, data records, rows and object
 * members and call Add for each entry. Bitmap and metafile handles are tracked per name and
 * deleted on Clear, Dispose or finalization. VariableCollection defines a value only when the
 * engine reports its name as used. Its Clear starts a new definition round before it clears.
 */
namespace evrilix.ListLabel11
{
	#region ElementBaseCollection

	public abstract class ElementBaseCollection: System.Collections.IDictionary, System.IDisposable
	{
		internal
		ElementBaseCollection(ListLabel ll)
		{
			m_LL = ll;
		}

		/// <summary>
		/// Runs Dispose on finalization; a second run finds both handle tables already empty and
		/// deletes nothing.
		/// </summary>
		~ElementBaseCollection()
		{
			Dispose();
		}

		public void Dispose()
		{
			// Dispose and Clear do the same work: drop every stored value, then delete every
			// tracked GDI handle.
			m_Values.Clear();
			DeleteGDIObjects();
		}

		/// <summary>
		/// Virtual, so VariableCollection can call the engine before this base work.
		/// </summary>
		public virtual void Clear()
		{
			m_Values.Clear();
			DeleteGDIObjects();
		}

		#region ICollection Implementation
		
		bool
		System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}
		
		int
		System.Collections.ICollection.Count
		{
			get
			{
				return m_Values.Count;
			}
		}
		
		object
		System.Collections.ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}
		
		void
		System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			// Copying out, the Values property and Remove all throw; callers enumerate or read by
			// key instead.
			throw new System.NotSupportedException("Property Values is not supported");
		}

		#endregion

		public bool Contains(string name)
		{
			return m_Values.Contains(name);
		}

		/// <summary>
		/// The getter returns the raw stored value, a string or an IntPtr. The setter goes through
		/// Add(string, object), so assigning through the IDictionary indexer runs the full type
		/// dispatch and redefines the element.
		/// </summary>
		private object this[string name]
		{
			get
			{
				return m_Values[name];
			}
			set
			{
				Add(name, value);
			}
		}
		
		#region IDictionary Implementation
		
		System.Collections.ICollection
		System.Collections.IDictionary.Keys
		{
			get
			{
				return m_Values.Keys;
			}
		}
		
		bool
		System.Collections.IDictionary.IsFixedSize
		{
			get
			{
				return false;
			}
		}
		
		bool
		System.Collections.IDictionary.IsReadOnly
		{
			get
			{
				return false;
			}
		}
		
		System.Collections.ICollection
		System.Collections.IDictionary.Values
		{
			get
			{
				throw new System.NotSupportedException("Property Values is not supported");
			}
		}

		/// <summary>
		/// Keys of any type become text with ToString; a null key throws NullReferenceException
		/// here and in Add and Contains.
		/// </summary>
		object
		System.Collections.IDictionary.this[object name]
		{
			get
			{
				return this[name.ToString()];
			}
			set
			{
				this[name.ToString()] = value;
			}
		}
		
		void
		System.Collections.IDictionary.Add(object name, object value)
		{
			Add(name.ToString(), value);
		}
		
		bool
		System.Collections.IDictionary.Contains(object name)
		{
			return Contains(name.ToString());
		}
		
		void
		System.Collections.IDictionary.Remove(object name)
		{
			throw new System.NotSupportedException("Property Values is not supported");
		}
		
		System.Collections.IDictionaryEnumerator
		System.Collections.IDictionary.GetEnumerator()
		{
			return GetEnumerator();
		}
		
		System.Collections.IEnumerator
		System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		/// <summary>
		/// The hashtable indexer overwrites rather than throws, so adding a name twice keeps only
		/// the last value. DefineElement then runs for every Add, even when the value is unchanged.
		/// </summary>
		protected void AddElement(string name, string value)
		{
			m_Values[name] = value;
			DefineElement(name, value);
		}

		protected void AddElement(string name, string value, LlFieldType fieldType)
		{
			m_Values[name] = value;
			DefineElement(name, value, fieldType);
		}

		/// <summary>
		/// Here m_Values stores the handle itself, not text.
		/// </summary>
		protected void AddElement(string name, System.IntPtr value, LlFieldType fieldType)
		{
			m_Values[name] = value;
			DefineElement(name, value, fieldType);
		}

		public virtual void Add(string name, string value)
		{
			AddElement(name, value);
		}
		
		/// <summary>
		/// Copies the characters into a new string and defines it with no explicit field type.
		/// </summary>
		public virtual void Add(string name, char[] value)
		{
			AddElement(name, new string(value));
		}

		public virtual void Add(string name, System.Text.StringBuilder value)
		{
			AddElement(name, value.ToString());
		}

		/// <summary>
		/// ToString uses the current culture, so fractional numbers may be formatted with a comma
		/// decimal separator.
		/// </summary>
		public virtual void Add(string name, short value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}
		
		public virtual void Add(string name, int value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}

		public virtual void Add(string name, long value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}

		public virtual void Add(string name, float value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}
		
		public virtual void Add(string name, double value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}

		public virtual void Add(string name, decimal value)
		{
			AddElement(name, value.ToString(), LlFieldType.Numeric);
		}

		public virtual void Add(string name, bool value)
		{
			// Booleans go to the engine as "1" or "0".
			AddElement(name, value ? "1" : "0", LlFieldType.Boolean);
		}

		public virtual void Add(string name, System.DateTime value)
        {
            // Dates are sent as a day count from 1899-12-30 with the time as a fraction; see
            // DateToJulian.
            AddElement(name, DateToJulian(value).ToString(), LlFieldType.Date_Delphi);
        }
		
		public virtual void Add(string name, System.Drawing.Bitmap value)
		{
			// GetHbitmap creates a new GDI bitmap on every call. The handle is tracked before it
			// is defined, so Clear or Dispose deletes it later.
			System.IntPtr ptr = value.GetHbitmap();
			AddGDIObject(name, ptr);
			AddElement(name, ptr, LlFieldType.Drawing_hBitmap);
		}
		
		public virtual void Add(string name, System.Drawing.Icon value)
		{
			// Converted with ToBitmap and then handled as a Bitmap, so it is stored as an hBitmap.
			Add(name, value.ToBitmap());
		}
		
		public virtual void Add(string name, System.Drawing.Imaging.Metafile value)
		{
			// GetHenhmetafile returns an enhanced metafile handle, which is tracked and later
			// deleted with DeleteEnhMetaFile.
			System.IntPtr ptr = value.GetHenhmetafile();
			AddGDIObject(name, ptr);
			AddElement(name, ptr, LlFieldType.Drawing_hEMeta);
		}

		public virtual void Add(string name, LlBarcode value)
		{
			// The field type is the bitwise OR of the barcode type and text mode values, and the
			// barcode content is the text.
			LlFieldType fieldType = (LlFieldType)((int)value.BarcodeType | (int)value.Textmode);
			AddElement(name, value.Content, fieldType);
		}
		
		public virtual void Add(string name, object value)
		{
			// Dispatch checks exact boxed types in this order. Types not listed, such as uint,
			// byte or char, fall through to ToString and are defined as untyped text. A boxed
			// nullable with a value arrives as its underlying type. A null value matches nothing
			// and throws NullReferenceException at the final ToString.
			if (value is System.Int16)
				Add(name, (System.Int16)value);
			else if (value is System.Int32)
				Add(name, (System.Int32)value);
			else if (value is System.Int64)
				Add(name, (System.Int64)value);
			else if (value is float)
				Add(name, (float)value);
			else if (value is double)
				Add(name, (double)value);
			else if (value is decimal)
				Add(name, (decimal)value);
			else if (value is bool)
				Add(name, (bool)value);
			else if (value is System.DateTime)
				Add(name, (System.DateTime)value);
			else if (value is System.Drawing.Bitmap)
				Add(name, (System.Drawing.Bitmap)value);
			else if	(value is System.Drawing.Icon)
				Add(name, (System.Drawing.Icon)value);
			else if (value is System.Drawing.Imaging.Metafile)
				Add(name, (System.Drawing.Imaging.Metafile)value);
            else if (value is LlBarcode)
                Add(name, (LlBarcode)value);
            else if (value is byte[] && (name.LastIndexOf("Photo") != -1 || name.LastIndexOf("Picture") != -1))
            {
                // Byte arrays get special handling only when the name contains "Photo" or
                // "Picture". The check is case-sensitive, so "EmpPhoto" matches and "photo" does
                // not.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                byte[] valueBytes = value as byte[];
                // The array must be longer than 79 bytes, with 66 and 77 at offsets 78 and 79. The
                // bytes from offset 78 on are then loaded as a Bitmap and added through the Bitmap
                // overload.
                if (valueBytes.Length > 79 && valueBytes[78] == 66 && valueBytes[79] == 77)
                {
                    ms.Write(valueBytes, 78, valueBytes.Length - 78);
                    ms.Position = 0;
                    System.Drawing.Bitmap image = new System.Drawing.Bitmap(ms);
                    ms.Close();
                    Add(name, image);
                }
                else
                {
                    // Other byte arrays go in as the array's ToString text, which is its type
                    // name.
                    Add(name, value.ToString());
                }
            }
			else
				Add(name, value.ToString());
		}
		
		/// <summary>
		/// A null nullable becomes the text "(NULL)" with the same field type a value would have,
		/// so the engine still gets the column's type.
		/// </summary>
		public virtual void Add(string name, short? value)
		{
			if (value != null)
				AddElement(name, ((short)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}

		public virtual void Add(string name, int? value)
		{
			if (value != null)
				AddElement(name, ((int)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}

		public virtual void Add(string name, long? value)
		{
			if (value != null)
				AddElement(name, ((long)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}
		
		public virtual void Add(string name, float? value)
		{
			if (value != null) 
				AddElement(name, ((float)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}
		
		public virtual void Add(string name, double? value)
		{
			if (value != null) 
				AddElement(name, ((double)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}

		public virtual void Add(string name, decimal? value)
		{
			if (value != null) 
				AddElement(name, ((decimal)value).ToString(), LlFieldType.Numeric);
			else
				AddElement(name, "(NULL)", LlFieldType.Numeric);
		}

		public virtual void Add(string name, bool? value)
		{
			if (value != null) 
				AddElement(name, ((bool)value) ? "1" : "0", LlFieldType.Boolean);
			else
				AddElement(name, "(NULL)", LlFieldType.Boolean);
		}
		
		public virtual void Add(string name, System.DateTime? value)
        {
			if (value != null) 
				AddElement(name, DateToJulian((System.DateTime)value).ToString(), LlFieldType.Date_Delphi);
			else
				AddElement(name, "(NULL)", LlFieldType.Date_Delphi);
        }

		public virtual void Add(string name, string value, LlFieldType fieldType)
		{
			AddElement(name, value, fieldType);
		}

        /// <summary>
        /// Reads from the stream's current position to its end and adds the text as untyped text.
        /// </summary>
        public virtual void AddFromStream(string name, System.IO.Stream value)
        {
            System.IO.StreamReader streamReader = new System.IO.StreamReader(value);
            Add(name, streamReader.ReadToEnd());
        }

		public virtual void AddFromStream(string name, System.IO.Stream value, LlFieldType fieldType)
		{
			System.IO.StreamReader streamReader = new System.IO.StreamReader(value);
			AddElement(name, streamReader.ReadToEnd(), fieldType);
        }

		public virtual void AddFromTextReader(string name, System.IO.TextReader value)
		{
			AddElement(name, value.ReadToEnd());
        }

		public virtual void AddFromTextReader(string name, System.IO.TextReader value, LlFieldType fieldType)
		{
			AddElement(name, value.ReadToEnd(), fieldType);
		}

		public virtual void AddFromDictionary(System.Collections.Specialized.NameObjectCollectionBase value)
		{
			AddFromDictionary(null, value, false);
		}

		public virtual void AddFromDictionary(string namePrefix, System.Collections.Specialized.NameObjectCollectionBase value)
		{
			AddFromDictionary(namePrefix, value, false);
		}
		/// <summary>
		/// A null prefix becomes empty, and a non-empty prefix gets a trailing dot. For example
		/// "Cust" with key "Name" gives "Cust.Name", and "Cust." is kept as is. Values are read
		/// through a public Item(string) indexer found by reflection. If the runtime type has none,
		/// Item is null and GetValue throws. With useReflection, each value's public members become
		/// separate elements under "prefix.key.".
		/// </summary>
		public virtual void AddFromDictionary(string namePrefix, System.Collections.Specialized.NameObjectCollectionBase value, bool useReflection)
		{
			if (namePrefix == null)
				namePrefix = "";
			if (namePrefix.Length > 0 && !namePrefix.EndsWith("."))
				namePrefix += ".";
			System.Type type = value.GetType();
			System.Reflection.PropertyInfo Item =  type.GetProperty("Item", new System.Type[] { typeof(string) } );
			foreach (string _name in value.Keys)
			{
				object _value = Item.GetValue(value, new object[] { _name });
				if (useReflection)
					AddFromObject(namePrefix + _name, _value);
				else
					Add(namePrefix + _name, _value);
			}
		}

		public virtual void AddFromDictionary(System.Collections.IDictionary value)
		{
			AddFromDictionary(null, value, false);
		}

		public virtual void AddFromDictionary(string namePrefix, System.Collections.IDictionary value)
		{
			AddFromDictionary(namePrefix, value, false);
		}

		/// <summary>
		/// Same prefix rules; each key is turned into text with ToString.
		/// </summary>
		public virtual void AddFromDictionary(string namePrefix, System.Collections.IDictionary value, bool useReflection)
		{
			if (namePrefix == null)
				namePrefix = "";
			if (namePrefix.Length > 0 && !namePrefix.EndsWith("."))
				namePrefix += ".";
			foreach (object _name in value.Keys)
			{
				object _value = value[_name];
				if (useReflection)
					AddFromObject(namePrefix + _name.ToString(), _value);
				else
					Add(namePrefix + _name.ToString(), _value);
			}
		}

		public virtual void AddFromDataRecord(System.Data.IDataRecord value)
		{
			AddFromDataRecord(null, value);
		}

		public virtual void AddFromDataRecord(string namePrefix, System.Data.IDataRecord value)
		{
			if (namePrefix == null)
				namePrefix = "";
			if (namePrefix.Length > 0 && !namePrefix.EndsWith("."))
				namePrefix += ".";
			// Adds each field by ordinal through Add(string, object). A DBNull value becomes its
			// ToString text, an empty string, as untyped text, unlike AddFromDataRow, which writes
			// "(NULL)".
			for (int i = 0; i < value.FieldCount; i++)
				Add(namePrefix + value.GetName(i), value.GetValue(i));
		}

		public virtual void AddFromDataRecord(System.Data.DataRow value)
		{
			AddFromDataRecord(null, value);
		}

		public virtual void AddFromDataRecord(string namePrefix, System.Data.DataRow value)
		{
			if (namePrefix == null)
				namePrefix = "";
            if (namePrefix.Length > 0 && !namePrefix.EndsWith("."))
                namePrefix += ".";
			// Adds columns in table order. A null cell arrives as DBNull and is handled as in the
			// data record overload.
			foreach (System.Data.DataColumn column in value.Table.Columns)
                Add(namePrefix + column.ColumnName, value[column]);
		}

		public virtual void AddFromObject(object value)
		{
			AddFromObject(null, value);
		}
		
		/// <summary>
		/// Adds the object's public properties and public fields as "prefix.member". Indexed and
		/// unreadable properties are skipped, and so are null values, so a null member defines no
		/// element at all. It goes only one level deep: a nested object is added through
		/// Add(string, object), usually as its ToString text. A null object throws at GetType.
		/// </summary>
		public virtual void AddFromObject(string namePrefix, object value)
		{
			if (namePrefix == null)
				namePrefix = "";
			if (namePrefix.Length > 0 && !namePrefix.EndsWith("."))
				namePrefix += ".";
			System.Type type = value.GetType();
			System.Reflection.PropertyInfo[] properties = type.GetProperties();
			foreach (System.Reflection.PropertyInfo propertyInfo in properties)
			{
				if (propertyInfo.CanRead && propertyInfo.GetIndexParameters().Length == 0)
				{
					// property is readable and does not require parameters
					object propValue = propertyInfo.GetValue(value, null);
					if (propValue != null)
						Add(namePrefix + propertyInfo.Name, propValue);
				}
			}
			System.Reflection.FieldInfo[] fields = type.GetFields();
			foreach (System.Reflection.FieldInfo fieldInfo in fields)
			{
				object propValue = fieldInfo.GetValue(value);
				if (propValue != null)
					Add(namePrefix + fieldInfo.Name, propValue);
			}
		}

		public virtual void AddFromHandle(string name, System.IntPtr value, LlFieldType fieldType)
		{
			AddElement(name, value, fieldType);
		}
		
		/// <summary>
		/// These type objects classify a column's DataType when a row cell is DBNull.
		/// </summary>
		protected static readonly System.Type ByteType = System.Type.GetType("System.Byte");
		protected static readonly System.Type DecimalType = System.Type.GetType("System.Decimal");
		protected static readonly System.Type DoubleType = System.Type.GetType("System.Double");
		protected static readonly System.Type Int16Type = System.Type.GetType("System.Int16");
		protected static readonly System.Type Int32Type = System.Type.GetType("System.Int32");
		protected static readonly System.Type Int64Type = System.Type.GetType("System.Int64");
		protected static readonly System.Type SByteType = System.Type.GetType("System.SByte");
		protected static readonly System.Type SingleType = System.Type.GetType("System.Single");
		protected static readonly System.Type UInt16Type = System.Type.GetType("System.UInt16");
		protected static readonly System.Type UInt32Type = System.Type.GetType("System.UInt32");
		protected static readonly System.Type UInt64Type = System.Type.GetType("System.UInt64");
		protected static readonly System.Type StringType = System.Type.GetType("System.String");
		protected static readonly System.Type CharType = System.Type.GetType("System.Char");
		protected static readonly System.Type DateTimeType = System.Type.GetType("System.DateTime");
		protected static readonly System.Type TimeSpanType = System.Type.GetType("System.TimeSpan");
		protected static readonly System.Type BooleanType = System.Type.GetType("System.Boolean");

		/// <summary>
		/// Element names follow these rules. An empty prefix gives the bare column name. A prefix
		/// ending in ":" is joined directly. Any other prefix is joined with a dot. For example
		/// "Orders" and "Id" give "Orders.Id", and "Orders:" gives "Orders:Id". An optional handler
		/// sees each name and value first; it may rename the element, replace the value, or
		/// suppress it.
		/// </summary>
		internal void AddFromDataRow(System.Data.DataRow value, string Prefix, AutoDefineElementHandler AutoDefineElements)
		{
			System.Data.DataTable table = value.Table;
			bool Printing = m_LL.Core.IsPrinting;
			AutoDefineElementEventArgs _adea = new AutoDefineElementEventArgs(false, "", null, 0);
			foreach (System.Data.DataColumn column in table.Columns)
			{
				string ElementName;
				if (Prefix != string.Empty)
				{
					if (Prefix.EndsWith(":"))
						ElementName = Prefix + column.ColumnName;
					else
						ElementName = Prefix + "." + column.ColumnName;
				}
				else
					ElementName = column.ColumnName;
				object value1 = value[column];
				if (AutoDefineElements != null)
				{
					_adea = new AutoDefineElementEventArgs(false, ElementName, value1, 0);
					AutoDefineElements(this, _adea);
					ElementName = _adea.Name;
					value1 = _adea.Value;
				}
				// This holds when there is no handler or the handler did not set Suppress.
				if (AutoDefineElements == null || (AutoDefineElements != null && !_adea.Suppress))
				{
					// definition is not required, we have to do our job here. First, value
					if (value1 != System.DBNull.Value)
						Add(ElementName, value1);
					else
					{
						// For DBNull, "(NULL)" is defined with a field type taken from the
						// column's DataType. String and char give Text, DateTime and TimeSpan give
						// Date, and bool gives Boolean. The integer, decimal and floating types
						// give Numeric, and anything else gives Text.
						System.Type dataColumnType = column.DataType;
						if (dataColumnType == StringType || dataColumnType == CharType)
							AddElement(ElementName, "(NULL)", LlFieldType.Text);
						else if (dataColumnType == DateTimeType || dataColumnType == TimeSpanType)
							AddElement(ElementName, "(NULL)", LlFieldType.Date);
						else if (dataColumnType == BooleanType)
							AddElement(ElementName, "(NULL)", LlFieldType.Boolean);
						else if (dataColumnType == ByteType || dataColumnType == DecimalType ||
							dataColumnType == DoubleType || dataColumnType == Int16Type ||
							dataColumnType == Int32Type || dataColumnType == Int64Type ||
							dataColumnType == SByteType || dataColumnType == SingleType ||
							dataColumnType == UInt16Type || dataColumnType == UInt32Type ||
							dataColumnType == UInt64Type)
							AddElement(ElementName, "(NULL)", LlFieldType.Numeric);
						else
							AddElement(ElementName, "(NULL)", LlFieldType.Text);
					}
				}
			}
		}

		internal void AddFromDataRow(System.Data.DataRow value, AutoDefineElementHandler AutoDefineElements)
		{
			// The table name becomes the prefix, so an unnamed table gives bare column names.
			AddFromDataRow(value, value.Table.TableName, AutoDefineElements);
		}
		

		public virtual void AddFromDataRow(System.Data.DataRow value)
		{
			AddFromDataRow(value, value.Table.TableName, null);
		}

		public virtual void AddFromDataRow(System.Data.DataRow value, string Prefix)
		{
			AddFromDataRow(value, Prefix, null);
		}

		public virtual void AddUserObject(string name, string value)
		{
			AddElement(name, value, LlFieldType.Drawing_UserObject);
		}

		public virtual void AddUserObject(string name, string value, DrawUserObjectHandler drawHandler)
		{
			// The element is defined before the handler is stored. The handler is keyed by the
			// lowercased name, so names that differ only in case share one entry. A null handler
			// leaves any earlier entry in place.
			AddElement(name, value, LlFieldType.Drawing_UserObject);
			if (drawHandler !=  null)
				m_LL.UserObjects[name.ToLower()] = drawHandler;
		}
		
		#region Utilities

		protected double DateToJulian(System.DateTime myDate)
		{
			// Counts days from 1899-12-30 midnight to the date's midnight, then adds the time of
			// day as a fraction of 86400 seconds. For example, 2000-01-01 12:00 gives 36526 + 0.5
			// = 36526.5, and 1899-12-29 06:00 gives -1 + 0.25 = -0.75. The DateTime Kind is not
			// looked at.
			System.DateTime cDate = new System.DateTime(1899, 12, 30, 0, 0, 0);
			System.DateTime myRef = new System.DateTime(myDate.Year, myDate.Month, myDate.Day, 0, 0, 0);
			System.TimeSpan sp1 = myRef-cDate;
			System.TimeSpan sp2 = myDate-myRef;
			return sp1.TotalDays + sp2.TotalSeconds / (3600*24);
		}

		#endregion

		#region GDI Object Management

		/// <summary>
		/// Deletes both the current and the earlier handle of every name, then empties both tables.
		/// </summary>
		protected virtual void DeleteGDIObjects()
		{
			foreach (object o in m_GDIObjects.Keys)
				DeleteGDIObject((System.IntPtr)m_GDIObjects[o]);
			m_GDIObjects.Clear();
			foreach (object o in m_GDIObjectsPrev.Keys)
				DeleteGDIObject((System.IntPtr)m_GDIObjectsPrev[o]);
			m_GDIObjectsPrev.Clear();
		}

		[System.Runtime.InteropServices.DllImport("gdi32", EntryPoint = "GetObjectType", ExactSpelling = true)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int _GetObjectType(System.IntPtr hgdiobj);

		[System.Runtime.InteropServices.DllImport("gdi32", EntryPoint = "DeleteObject", ExactSpelling = true)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int _DeleteObject(System.IntPtr hObject);

		[System.Runtime.InteropServices.DllImport("gdi32", EntryPoint = "DeleteEnhMetaFile", ExactSpelling = true)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int _DeleteEnhMetaFile(System.IntPtr hMF);

		/// <summary>
		/// GetObjectType picks the release call. Enhanced metafiles go to DeleteEnhMetaFile and
		/// bitmaps to DeleteObject. Any other result, including 0 for a handle it does not
		/// recognise, deletes nothing.
		/// </summary>
		protected virtual void DeleteGDIObject(System.IntPtr hObject)
		{
			int objectType = _GetObjectType(hObject);
			switch (objectType)
			{
				case OBJ_ENHMETAFILE:
					_DeleteEnhMetaFile(hObject);
					break;
				case OBJ_BITMAP:
					_DeleteObject(hObject);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Keeps at most two handles per name: the current one and the one before it. For example,
		/// adding bitmaps A, B and C under "Logo" deletes A when C arrives, leaves B in
		/// m_GDIObjectsPrev and makes C current.
		/// </summary>
		protected virtual void AddGDIObject(string name, System.IntPtr hObject)
		{
			if (m_GDIObjects.ContainsKey(name))
			{
				// two hObjects under the same name. Move the old one into m_GDIObjectsPrev, deleting the one stored there before
				if (m_GDIObjectsPrev.ContainsKey(name))
				{
					DeleteGDIObject((System.IntPtr)m_GDIObjectsPrev[name]);
					m_GDIObjectsPrev.Remove(name);
				}
				m_GDIObjectsPrev.Add(name, m_GDIObjects[name]);
				m_GDIObjects.Remove(name);
			}
			// add the new one
			m_GDIObjects.Add(name, hObject);
		}

		#endregion

		#region Overridables

		protected abstract void 
			DefineElement(string name, string value);
		protected abstract void
			DefineElement(string name, string value, LlFieldType fieldType);
		protected abstract void
			DefineElement(string name, System.IntPtr value, LlFieldType fieldType);
		/// <summary>
		/// Each subclass supplies the enumerator type that gives its kind of Element.
		/// </summary>
		public abstract ElementBaseEnumerator
			GetEnumerator();

		#endregion

		/// <summary>
		/// These are the values that GetObjectType returns for enhanced metafiles and bitmaps.
		/// </summary>
		protected const int OBJ_ENHMETAFILE = 13;
		protected const int OBJ_BITMAP = 7;

		protected ListLabel m_LL;
		/// <summary>
		/// m_Values maps each name to its last stored string or IntPtr. m_GDIObjects holds the
		/// current handle per name, and m_GDIObjectsPrev holds the one it replaced.
		/// </summary>
		protected System.Collections.Hashtable m_Values = new System.Collections.Hashtable();
		protected System.Collections.Hashtable m_GDIObjects = new System.Collections.Hashtable();
		protected System.Collections.Hashtable m_GDIObjectsPrev = new System.Collections.Hashtable();
	}

	#endregion

	#region VariableCollection

	/// <summary>
	/// Sends definitions through the Core variable calls, one at a time, as they are added.
	/// </summary>
	public class VariableCollection: ElementBaseCollection
	{
		public
		VariableCollection(ListLabel ll):
			base(ll) {}

		public override ElementBaseEnumerator
		GetEnumerator()
		{
			return new VariableEnumerator(m_LL, m_Values);
		}

		public override void
		Clear()
		{
			// clears the variables collection. !This must be done before any other LlDefineVariable statements!
			m_LL.Core.LlDefineVariableStart();	// ignore function results
			// The engine call comes first; the base then drops stored values and deletes the GDI
			// handles.
			base.Clear();
		}

		protected override void
		DefineElement(string name, string value)
		{
			// A value added without a field type is defined as Text.
			DefineElement(name, value, LlFieldType.Text);
		}

		protected override void
		DefineElement(string name, string value, LlFieldType fieldType)
		{
			// The engine is told about a value only when LlPrintIsVariableUsed reports the name as
			// used. m_Values keeps it either way, so enumeration also lists unused names.
			bool varcheck = m_LL.Core.LlPrintIsVariableUsed(name);
			if (varcheck)
				m_LL.Core.LlDefineVariableExt(name, value, fieldType);
		}

		protected override void
		DefineElement(string name, System.IntPtr value, LlFieldType fieldType)
		{
			bool varcheck = m_LL.Core.LlPrintIsVariableUsed(name);
			// Handle values follow the same used-name check but go through the handle variant.
			if (varcheck)
				m_LL.Core.LlDefineVariableExtHandle(name, value, fieldType);
		}

		/// <summary>
		/// The flag picks the dialog variant of the user-object field type; no handlers are
		/// registered here.
		/// </summary>
		public virtual void AddUserObject(string name, string value, bool withDialog)
		{
			if (withDialog)
				AddElement(name, value, LlFieldType.Drawing_UserObject_Dialog);
			else
				AddElement(name, value, LlFieldType.Drawing_UserObject);
		}

		/// <summary>
		/// Handlers are stored under the lowercased name before the element is defined. Passing a
		/// dialog handler is what selects the dialog field type. A null handler leaves any earlier
		/// registration for that name in place.
		/// </summary>
		public virtual void AddUserObject(string name, string value, DrawUserObjectHandler drawHandler, EditUserObjectHandler dialogHandler)
		{
			if (drawHandler !=  null)
				m_LL.UserObjects[name.ToLower()] = drawHandler;
			if (dialogHandler != null)
			{
				m_LL.UserObjectsDialogs[name.ToLower()] = dialogHandler;
				AddElement(name, value, LlFieldType.Drawing_UserObject_Dialog);
			}
			else
				AddElement(name, value, LlFieldType.Drawing_UserObject);
		}

	}

	#endregion
}
