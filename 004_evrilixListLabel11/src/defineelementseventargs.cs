using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the <see cref="ListLabel.DefineElements"/> event.
	/// </summary>
	public class DefineElementsEventArgs: EventArgs
	{
		/// <summary>
		/// UserData and IsDesignMode are fixed at construction; the other three values are writable
		/// so a handler can pass them back to the caller.
		/// </summary>
		private object _UserData;
		private bool _IsDesignMode;
		private int _ProgressPercent;
		private bool _IsLastRecord;
		private bool _ResetProjectState;

		/// <summary>
		/// Initializes a new instance of the <see cref="DefineElementsEventArgs"/> class.
		/// </summary>
		/// <param name="userData">This is the user data that was supplied to 
		/// the <see cref="ListLabel.InvokeAuto"/> or the  <see cref="ListLabel.InvokeGeneric"/> methods and now 
		/// passed into your DefineElements event handler.
		/// You can cast this data to whatever you supplied to the Invoke method. 
		/// Normally this is used for route-path logic that needs to
		/// be the same in the designer and when printing/viewing.</param>
		/// <param name="isDesignMode">Informs you if the LL-Designer calls for the event handler. 
		/// You can use this to change your data path according to the designer mode and runtime,
		/// normally you want to have a test data set in the designer which is real data at runtime.</param>
		/// <param name="progressPercent">The progress percentage of the invoke procedure. You can update your GUI to tell the user what is currently happening.</param>
		/// <param name="isLastRecord">Informs you if the current record is the last one in the outer database.</param>
		/// <param name="resetProjectState">LL wants you to reset all the states of child-tables &amp; sub-projects. (<see cref="ListLabel.Reset"/> will be called internally).</param>
		public DefineElementsEventArgs(object userData, bool isDesignMode, int progressPercent, bool isLastRecord, bool resetProjectState)
		{
			// All values are stored unchanged; progressPercent is not range-checked.
			_UserData = userData;
			_IsDesignMode = isDesignMode;
			_ProgressPercent = progressPercent;
			_IsLastRecord = isLastRecord;
			_ResetProjectState = resetProjectState;
		}

		/// <summary>
		/// This is the user data that was supplied to the <see cref="ListLabel.InvokeAuto"/> or the  <see cref="ListLabel.InvokeGeneric"/> methods and now passed into your DefineElements event handler.
		/// You can cast this data to whatever you supplied to the Invoke method. Normally this is used for route-path logic that needs to be the same in the designer and when printing/viewing.
		/// </summary>
		public object UserData
		{
			get{return _UserData;}
		}

		/// <summary>
		/// Informs you if the LL-Designer calls for the event handler. You can use this to change your data path according to the designer mode and runtime, normally you want to have a test data set in the designer which is real data at runtime.
		/// </summary>
		public bool IsDesignMode
		{
			get{return _IsDesignMode;}
		}

		/// <summary>
		/// The progress percentage of the invoke procedure. You can update your GUI to tell the user what is currently happening.
		/// </summary>
		public int ProgressPercent
		{
			get{return _ProgressPercent;}
			set{_ProgressPercent = value;}
		}

		/// <summary>
		/// Informs you if the current record is the last one in the outer database. This is mainly important with free form, multi table designs where LL has a special pagination algorithm that only works with this bit set correctly.
		/// </summary>
		public bool IsLastRecord
		{
			// A handler should keep this accurate, since the summary notes that pagination for
			// free form, multi table designs depends on it.
			get{return _IsLastRecord;}
			set{_IsLastRecord = value;}
		}

		/// <summary>
		/// LL wants you to reset all the states of child-tables &amp; sub-projects. (<see cref="ListLabel.Reset"/> will be called internally).
		/// </summary>
		public bool ResetProjectState
		{
			get{return _ResetProjectState;}
			set{_ResetProjectState = value;}
		}
	}
}
