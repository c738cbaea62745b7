using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.AutoDefineElement"/>.
	/// </summary>
	public class AutoDefineElementEventArgs : EventArgs
	{
		private bool _IsDesignMode;
		private string _Name;
		private object _Value;
		private bool _Suppress;
		private int _ProgressPercent;

		/// <summary>
		/// Initializes a new instance of the AutoDefineElementEventArgs class.
		/// </summary>
		/// <param name="isDesignMode">True if the event is called by the Designer, false if it's 
		/// called during a print.</param>
		/// <param name="name">The table's row/column's name that should be defined.</param>
		/// <param name="value">The table's row/column's value.<br/>
		/// Here must be an object since LL variables are dynamically typed.</param>
		/// <param name="progressPercent">Allows you to update your progress bar to show the user
		/// what is happening.
		/// </param>
		public AutoDefineElementEventArgs(bool isDesignMode, string name, object value, int progressPercent)
		{
			// Name and Value are writable so a handler can rename or convert a field before it is
			// defined; IsDesignMode is fixed.
			_IsDesignMode = isDesignMode;
			_Name = name;
			_Value = value;
			_ProgressPercent = progressPercent;
		}

		/// <summary>
		/// True if the event is called by the Designer, false if it's 
		/// called during a print.
		/// </summary>
		public bool IsDesignMode
		{
			get{return _IsDesignMode;}
		}

		/// <summary>
		/// The table's row/column's name that should be defined.
		/// </summary>
		public string Name
		{
			get{return _Name;}
			set{_Name = value;}
		}

		/// <summary>
		/// The table's row/column's value.<br/>
		/// Here must be an object since LL variables are dynamically typed.
		/// </summary>
		public object Value
		{
			get{return _Value;}
			set{_Value = value;}
		}

		/// <summary>
		/// It is usually not necessary to set this, LL evaluates the suppression attribute.
		/// </summary>
		public bool Suppress
		{
			get{return _Suppress;}
			set{_Suppress = value;}
		}

		/// <summary>
		/// Allows you to update your progress bar to show the user
		/// what is happening.
		/// </summary>
		public int ProgressPercent
		{
			get{return _ProgressPercent;}
			set{_ProgressPercent = value;}
		}
	}
}
