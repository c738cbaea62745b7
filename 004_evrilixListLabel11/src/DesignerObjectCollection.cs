using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Summary description for DesignerObjectCollection.
	/// </summary>
	public class DesignerObjectCollection : System.Collections.CollectionBase
	{
		public DesignerObjectCollection()
		{
		}

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.Item"/>
        /// </summary>
        public DesignerObject this[int index] 
		{
            // The cast throws InvalidCastException if the slot holds something other than a
            // DesignerObject.
            get { return (DesignerObject) List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.Add"/>
        /// </summary>
        public int Add(DesignerObject value) 
		{
            // Returns the index at which the object was stored.
            return List.Add(value);
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.AddRange"/>
        /// </summary>
        public void AddRange(DesignerObject[] value) 
		{
            // A null array throws, and items are added one at a time in array order.
            for (int i = 0; i < value.Length; i++) 
			{
                Add(value[i]);
            }
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.AddRange"/>
        /// </summary>
        public void AddRange(DesignerObjectCollection value) 
		{
            // Count is read again on every pass of the loop.
            for (int i = 0; i < value.Count; i++) 
			{
                Add(value[i]);
            }
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.Contains"/>
        /// </summary>
        public bool Contains(DesignerObject value) 
		{
            return List.Contains(value);
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.CopyTo"/>
        /// </summary>
        public void CopyTo(DesignerObject[] array, int index) 
		{
            List.CopyTo(array, index);
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.IndexOf"/>
        /// </summary>
        public int IndexOf(DesignerObject value) 
		{
            return List.IndexOf(value);
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.Insert"/>
        /// </summary>
        public void Insert(int index, DesignerObject value) 
		{
            List.Insert(index, value);
        }
        
		/// <summary>
        /// Returns the enumerator for the collection.
        /// </summary>
        /// <returns>The enumerator.</returns>
        public new DesignerObjectEnumerator GetEnumerator() 
		{
            // The "new" modifier hides the base GetEnumerator, so foreach over this collection
            // yields typed DesignerObject items.
            return new DesignerObjectEnumerator(this);
        }

        /// <summary>
        /// <see cref="System.Collections.CollectionBase.Remove"/>
        /// </summary>
        public void Remove(DesignerObject value) 
		{
            List.Remove(value);
        }

        /// <summary>
        /// Serves as a strongly typed Enumerator. Supports iterating through the collection of <see cref="DesignerObject"/> instances
        /// </summary>
        public class DesignerObjectEnumerator : System.Collections.IEnumerator 
		{
            /// <summary>
            /// All calls go to the list's own enumerator, which becomes invalid once the collection
            /// is modified.
            /// </summary>
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            
			/// <summary>
            /// Initializes a new instance of the <see cref="DesignerObjectEnumerator"/> class.
            /// </summary>
            public DesignerObjectEnumerator(DesignerObjectCollection mappings) 
			{
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            /// <summary>
            /// Returns the <see cref="DesignerObject"/> instance at the current enumerator position.
            /// </summary>
            /// <value>The <see cref="DesignerObject"/> instance at the current enumerator position.</value>
            public DesignerObject Current 
			{
                get {return ((DesignerObject)(this.baseEnumerator.Current));}
            }

            object System.Collections.IEnumerator.Current
			{
				get{return this.baseEnumerator.Current;}
			}

			/// <summary>
            /// Moves the enumerator to the next <see cref="DesignerObject"/> instance of the collection, if any.
            /// </summary>
            public bool MoveNext() 
			{
                return this.baseEnumerator.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}

            /// <summary>
            /// Places the enumerator at the first <see cref="DesignerObject"/> of the collection.
            /// </summary>
            public void Reset() 
			{
                this.baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset()
			{
				this.baseEnumerator.Reset();
			}
        }
	}
}
