using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using evrilix.ListLabel11;
using evrilix.ListLabel11.Design;

namespace evrilix.ListLabel11
{
#if DUPLICATE_DELEGATES
	/// <summary>
	/// EventHandler for the ListLabel.AutoDefindField and ListLabel.AutoDefindVariable Events.
	/// </summary>
	public delegate void AutoDefineElementHandler(object sender, AutoDefineElementEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.AutoDefindNewLine Event.
	/// </summary>
	public delegate void AutoDefineNewLineHandler(object sender, AutoDefineNewLineEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.AutoDefindNewPage Event.
	/// </summary>
	public delegate void AutoDefineNewPageHandler(object sender, AutoDefineNewPageEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.AutoDefindTable, ListLabel.AutoDefindTableRelation and ListLabel.AutoDefindTableSortOrder Events.
	/// </summary>
	public delegate void AutoDefineDataItemHandler(object sender, AutoDefineDataItemEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DefineVariables Event.
	/// </summary>
	public delegate void DefineVariablesHandler(object sender, DefineElementsEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DefineFields Event.
	/// </summary>
	public delegate void DefineFieldsHandler(object sender, DefineElementsEventArgs e);


	/// <summary>
	/// EventHandler for the ListLabel.DefinePrintOptions Event.
	/// </summary>
	public delegate void DefinePrintOptionsHandler(object sender, EventArgs e);
#endif

	/// <summary>
	/// EventHandler for the ListLabel.ShowHelp Event.
	/// </summary>
	public delegate void ShowHelpHandler(object sender, ShowHelpEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ModifyMenu Event.
	/// </summary>
	public delegate void ModifyMenuHandler(object sender, ModifyMenuEventArgs e);

#if DUPLICATE_DELEGATES
	/// <summary>
	/// EventHandler for the ListLabel.EnableMenu Event.
	/// </summary>
	public delegate void EnableMenuHandler(object sender, EnableMenuEventArgs e);
#endif

	/// <summary>
	/// EventHandler for the ListLabel.SelectMenu Event.
	/// </summary>
	public delegate void SelectMenuHandler(object sender, SelectMenuEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ViewerButtonState Event.
	/// </summary>
	public delegate void ViewerButtonStateHandler(object sender, ViewerButtonStateEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ViewerButtonClicked Event.
	/// </summary>
	public delegate void ViewerButtonClickedHandler(object sender, ViewerButtonClickedEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.VariableHelpText Event.
	/// </summary>
	public delegate void VariableHelpTextHandler(object sender, VariableHelpTextEventArgs e);

#if DUPLICATE_DELEGATES
	/// <summary>
	/// EventHandler for the ListLabel.ExpressionError Event.
	/// </summary>
	public delegate void ExpressionErrorHandler(object sender, ExpressionErrorEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.FailsFilter Event.
	/// </summary>
	public delegate void FailsFilterHandler(object sender, EventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ChangeDCPropertiesCreate Event.
	/// </summary>
	public delegate void ChangeDCPropertiesCreateHandler(object sender, ChangeDCPropertiesCreateEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ChangeDCPropertiesPage Event.
	/// </summary>
	public delegate void ChangeDCPropertiesPageHandler(object sender, ChangeDCPropertiesPageEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.ChangeDCPropertiesDoc Event.
	/// </summary>
	public delegate void ChangeDCPropertiesDocHandler(object sender, ChangeDCPropertiesDocEventArgs e);
#endif

	/// <summary>
	/// EventHandler for the ListLabel.InfoMeter Event.
	/// </summary>
	public delegate void InfoMeterHandler(object sender, InfoMeterEventArgs e);

#if DUPLICATE_DELEGATES
	/// <summary>
	/// EventHandler for the ListLabel.DrawTableLine Event.
	/// </summary>
	public delegate void DrawTableLineHandler(object sender, DrawTableLineEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DrawTableField Event.
	/// </summary>
	public delegate void DrawTableFieldHandler(object sender, DrawTableFieldEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DrawProject Event.
	/// </summary>
	public delegate void DrawProjectHandler(object sender, DrawProjectEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DrawPage Event.
	/// </summary>
	public delegate void DrawPageHandler(object sender, DrawPageEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DrawObject Event.
	/// </summary>
	public delegate void DrawObjectHandler(object sender, DrawObjectEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.HostPrinter Event.
	/// </summary>
	public delegate void HostPrinterHandler(object sender, HostPrinterEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.Evaluate Event.
	/// </summary>
	public delegate void EvaluateHandler(object sender, EvaluateEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.EditUserObject Event.
	/// </summary>
	public delegate void EditUserObjectHandler(object sender, EditUserObjectEventArgs e);

	/// <summary>
	/// EventHandler for the ListLabel.DrawUserObject Event.
	/// </summary>
	public delegate void DrawUserObjectHandler(object sender, DrawUserObjectEventArgs e);
#endif

	/// <summary>
	/// EventHandler for the ListLabel.PrintJobInfo Event.
	/// </summary>
	public delegate void PrintJobInfoHandler(object sender, PrintJobInfoEventArgs e);

	/// <summary>
	/// Designer collection for ListLabel Designer Functions. 
	/// </summary>
	[Editor(typeof(DesignerFunctionCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[ListBindable(false)]
	[CLSCompliant(false)]
	[ComVisible(true)]
	public class DesignerFunctionCollection : CollectionBase
	{
		/// <summary>
		/// Initialises a new, empty instance of the DesignerFunctionCollection class.
		/// </summary>
		public DesignerFunctionCollection()
		{}
	
		/// <summary>
		/// Returns a new DesignerFunctionEnumerator to loop over the collection.
		/// </summary>
		/// <returns>Enumerator instance.</returns>
		new public DesignerFunctionEnumerator GetEnumerator()
		{
			// A new enumerator starts before the first element. Current may be read only after
			// MoveNext has returned true.
			return new DesignerFunctionEnumerator(this);
		}

		/// <summary>
		/// Adds an instance of the DesignerFunction type to the end of this DesignerFunctionCollection.
		/// </summary>
		/// <param name="value">The DesignerFunction instance to add to the collection.</param>
		/// <returns>The zero-based index where the specified item is entered in the collection.</returns>
		public int Add(DesignerFunction value)
		{
			// Both Add overloads store into the same untyped list. The indexer casts to
			// DesignerFunction, so an item added as a DesignerFunctionClass is read back only if
			// it is also a DesignerFunction.
			return base.List.Add(value);
		}

		/// <summary>
		/// Adds a DesignerFunctionClass to the collection.
		/// </summary>
		/// <param name="value">A DesignerFunctionClassInstance object derived from <see cref="DesignerFunctionClass"/>.</param>
		/// <returns>The zero-based index where the specified item is entered in the collection.</returns>
		public int Add(DesignerFunctionClass value)
		{
			return base.List.Add(value);
		}
		
		/// <summary>
		/// Determines whether a specific object in the collection.
		/// </summary>
		/// <param name="value">instance of DesignerFunction</param>
		/// <returns>true if value is found in the collection; otherwise, false.</returns>
		public bool Contains(DesignerFunction value)
		{
			return base.List.Contains(value);
		}
		
		/// <summary>
		/// Searches for an instance of DesignerFunction by it's name.
		/// </summary>
		/// <param name="name">The name of designer function to search for.</param>
		/// <returns>DesignerFunction instance if found or null if an instance isn't established.</returns>
		public DesignerFunction Contains(string name)
		{
			// Returns the first function whose Name is an exact, case-sensitive match, or null.
			// This is a linear search.
			foreach (DesignerFunction fct in List) 
				if (fct.Name == name) return fct;
			return null;
		}
		
		/// <summary>
		/// Copies a DesignerFunctionCollection to a one-dimension DesignerFunction array, starting at the specified index.
		/// </summary>
		/// <param name="array">The one-dimension DesignerFunction array to copy to.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(DesignerFunction[] array, int index)
		{
			base.List.CopyTo(array, index);
		}

		/// <summary>
		/// Determines the index of a specific DesignerFunction instance.
		/// </summary>
		/// <param name="value">The instance to locate in the collection.</param>
		/// <returns>The index of value if found in the list; otherwise, -1.</returns>
		public int IndexOf(DesignerFunction value)
		{
			return base.List.IndexOf(value);
		}

		/// <summary>
		/// Inserts an element into the DesignerFunctionCollection at the specified index. 
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The DesignerFunction instance to insert.</param>
		public void Insert(int index, DesignerFunction value)
		{
			base.List.Insert(index, value);
		}

		/// <summary>
		/// Gets or sets the DesignerFunction instance at the specified index.
		/// </summary>
		public new DesignerFunction this[int index]
		{
			get { return (DesignerFunction) base.List[index]; }
			set { base.List[index] = value; }
		}

		/// <summary>
		/// Removes the first occurrence of a specific DesignerFunction from the DesignerFunctionCollection. 
		/// </summary>
		public new void Remove(DesignerFunction value)
		{
			base.List.Remove(value);
		}

		#region enumerator class

		/// <summary>
		/// Enumerator class to enumerate the DesignerFunctions in the collection.
		/// </summary>
		public class DesignerFunctionEnumerator : IEnumerator
		{
			private int iterator;
			private DesignerFunctionCollection enumerable;

			/// <summary>
			/// Initialise the class with the DesignerFunctionCollection to enumerate over.
			/// </summary>
			public DesignerFunctionEnumerator(DesignerFunctionCollection enumerable)
			{
				this.enumerable = enumerable;
				this.iterator = -1;
			}

			#region IEnumerator Interface Implementation
			/// <summary>
			/// <para>Move to the next element:</para>
			/// <para>Is true if a next element is available.</para>
			/// <para>Is false if the last element is reached and the enumerator's position is after the collection.</para>
			/// </summary>
			/// <returns>true if the enumerator was succesfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
			public bool MoveNext()
			{
				// The index moves past Count once and is never clamped. Current then throws
				// through the indexer until Reset is called.
				iterator++;
				return iterator < enumerable.Count;
			}

			/// <summary>    
			/// Gets the current DesignerFunction in the collection.    
			/// </summary>   
			public DesignerFunction Current
			{
				// Reads through the collection's typed indexer, so changes to the list show up
				// immediately while it is being enumerated.
				get{ return enumerable[iterator];}
			}
            
			/// <summary>    
			/// Gets the current DesignerFunction in the collection.    
			/// </summary>   
			object IEnumerator.Current
			{
				get{ return enumerable[iterator]; }
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset()
			{
				iterator = -1;
			}

			#endregion
		}

		#endregion
	}


#if DUPLICATE_DESIGNEROBJECTCOLLECTION
	/// <summary>
	/// Designer collection for ListLabel Designer Objects. 
	/// </summary>
	[Editor(typeof(DesignerObjectCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[ListBindable(false)]
	[CLSCompliant(false)]
	[ComVisible(true)]
	public class DesignerObjectCollection : CollectionBase
	{
		/// <summary>
		/// Initialises a new, empty instance of the DesignerObjectCollection class.
		/// </summary>
		public DesignerObjectCollection()
		{}
	
		/// <summary>
		/// Returns a new DesignerObjectEnumerator to loop over the collection.
		/// </summary>
		/// <returns>Enumerator instance.</returns>
		new public DesignerObjectEnumerator GetEnumerator()
		{
			return new DesignerObjectEnumerator(this);
		}

		/// <summary>
		/// Adds an instance of the DesignerObject type to the end of this DesignerObjectCollection.
		/// </summary>
		/// <param name="value">The DesignerObject instance to add to the collection.</param>
		/// <returns>The zero-based index where the specified item is entered in the collection.</returns>
		public int Add(DesignerObject value)
		{
			return base.List.Add(value);
		}

		/// <summary>
		/// Adds a DesignerObject derived class instance to the collection.
		/// </summary>
		/// <param name="value">A DesignerObject object derived from <see cref="DesignerObject"/>.</param>
		/// <returns>The zero-based index where the specified item is entered in the collection.</returns>
		public int Add(DesignerObjectClass value)
		{
			// The item is stored in the same untyped list as DesignerObject items. The indexer
			// casts every item to DesignerObject.
			return base.List.Add(value);
		}

		/// <summary>
		/// Determines whether a specific object in the collection.
		/// </summary>
		/// <returns>true if value is found in the collection; otherwise, false.</returns>
		public bool Contains(DesignerObject value)
		{
			return base.List.Contains(value);
		}
		
		/// <summary>
		/// Searches for an instance of DesignerObject by it's name.
		/// </summary>
		/// <param name="name">The name of designer object to search for.</param>
		/// <returns>DesignerObject instance if found or null if an instance isn't established.</returns>
		public DesignerObject Contains(string name)
		{
			// Returns the first object whose Name is an exact, case-sensitive match, or null. This
			// is a linear search.
			foreach (DesignerObject obj in List) 
				if (obj.Name == name) return obj;
			return null;
		}
		
		/// <summary>
		/// Copies a DesignerObjectCollection to a one-dimension DesignerObject array, starting at the specified index.
		/// </summary>
		/// <param name="array">The one-dimension DesignerObject array to copy to.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(DesignerObject[] array, int index)
		{
			base.List.CopyTo(array, index);
		}

		/// <summary>
		/// Determines the index of a specific DesignerObject instance.
		/// </summary>
		/// <param name="value">The instance to locate in the collection.</param>
		/// <returns>The index of value if found in the list; otherwise, -1.</returns>
		public int IndexOf(DesignerObject value)
		{
			return base.List.IndexOf(value);
		}

		/// <summary>
		/// Inserts an element into the DesignerObjectCollection at the specified index. 
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">The DesignerObject instance to insert.</param>
		public void Insert(int index, DesignerObject value)
		{
			base.List.Insert(index, value);
		}

		/// <summary>
		/// Gets or sets the DesignerObject instance at the specified index.
		/// </summary>
		public new DesignerObject this[int index]
		{
			get { return (DesignerObject) base.List[index]; }
			set { base.List[index] = value; }
		}

		/// <summary>
		/// Removes the first occurrence of a specific DesignerObject from the DesignerObjectCollection. 
		/// </summary>
		public new void Remove(DesignerObject value)
		{
			base.List.Remove(value);
		}

		#region enumerator class

		/// <summary>
		/// Enumerator over a DesignerObjectCollection, starting before the first element.
		/// </summary>
		public class DesignerObjectEnumerator : IEnumerator
		{
			private int iterator;
			private DesignerObjectCollection enumerable;

			public DesignerObjectEnumerator(DesignerObjectCollection enumerable)
			{
				this.enumerable = enumerable;
				this.iterator = -1;
			}

			#region IEnumerator Interface Implementation

			public bool MoveNext()
			{
				// Returns false once the index reaches Count. Current is valid only after MoveNext
				// has returned true.
				iterator++;
				return iterator < enumerable.Count;
			}

			/// <summary>    
			/// Gets the current DesignerObject in the collection.    
			/// </summary>   
			public DesignerObject Current
			{
				get{ return enumerable[iterator];}
			}
            
			/// <summary>    
			/// Gets the current DesignerObject in the collection.    
			/// </summary>   
			object IEnumerator.Current
			{
				get{ return enumerable[iterator]; }
			}

			/// <summary>
			/// Puts the position back before the first element, so MoveNext starts again at index
			/// 0.
			/// </summary>
			public void Reset()
			{
				iterator = -1;
			}

			#endregion
		}

		#endregion
	}
#endif
}
