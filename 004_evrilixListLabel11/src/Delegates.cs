/*
 * Declares the public event-handler delegate types of the namespace, each taking a sender and a
 * specific event-arguments class, together with two small enums and a charset constant. The
 * delegates carry no logic of their own; raising and handling them happens in the classes that
 * declare events of these types. HResult is internal and mirrors standard COM result codes.
 */
using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// A const can be used inside attribute arguments, so interop declarations can share this one
	/// setting, which is fixed to Ansi.
	/// </summary>
	internal struct AnsiUnicode {
		public const System.Runtime.InteropServices.CharSet charset = System.Runtime.InteropServices.CharSet.Ansi;
	}

	public delegate void AutoDefineDataItemHandler(object sender, AutoDefineDataItemEventArgs e);
	public delegate void AutoDefineElementHandler(object sender, AutoDefineElementEventArgs e);
	public delegate void AutoDefineNewLineHandler(object sender, AutoDefineNewLineEventArgs e);
	public delegate void AutoDefineNewPageHandler(object sender, AutoDefineNewPageEventArgs e);
	public delegate void ChangeDCPropertiesCreateHandler(object sender, ChangeDCPropertiesCreateEventArgs e);
	public delegate void ChangeDCPropertiesDocHandler(object sender, ChangeDCPropertiesDocEventArgs e);
	public delegate void ChangeDCPropertiesPageHandler(object sender, ChangeDCPropertiesPageEventArgs e);
	public delegate void CheckFunctionSyntaxHandler(object sender, CheckFunctionSyntaxEventArgs e);
	public delegate void CreateDesignerObjectHandler(object sender, CreateDesignerObjectEventArgs e);
	public delegate void DefineFieldsHandler(object sender, DefineElementsEventArgs e);
	public delegate void DefinePrintOptionsHandler(object sender, EventArgs e);
	public delegate void DefineVariablesHandler(object sender, DefineElementsEventArgs e);

	/// <summary>
	/// Bit flags that can be combined: AllObjects | ObjectChanged gives 3, and None (0) means no
	/// bit is set.
	/// </summary>
	[Flags]
	public enum DesignerObjectUpdateView : int {
		None = 0,
		AllObjects = 1,
		ObjectChanged = 2,
	}

	public delegate void DrawDesignerObjectHandler(object sender, DrawDesignerObjectEventArgs e);
	public delegate void DrawObjectHandler(object sender, DrawObjectEventArgs e);
	public delegate void DrawPageHandler(object sender, DrawPageEventArgs e);
	public delegate void DrawProjectHandler(object sender, DrawProjectEventArgs e);
	public delegate void DrawTableFieldHandler(object sender, DrawTableFieldEventArgs e);
	public delegate void DrawTableLineHandler(object sender, DrawTableLineEventArgs e);
	public delegate void DrawUserObjectHandler(object sender, DrawUserObjectEventArgs e);
	public delegate void EditDesignerObjectHandler(object sender, EditDesignerObjectEventArgs e);
	public delegate void EditUserObjectHandler(object sender, EditUserObjectEventArgs e);
	public delegate void EnableMenuHandler(object sender, EnableMenuEventArgs e);
	public delegate void EvaluateFunctionHandler(object sender, EvaluateFunctionEventArgs e);
	public delegate void EvaluateHandler(object sender, EvaluateEventArgs e);
	public delegate void ExpressionErrorHandler(object sender, ExpressionErrorEventArgs e);
	public delegate void FailsFilterHandler(object sender, EventArgs e);

	/// <summary>
	/// Values equal the standard COM HRESULTs of the same names; S_FALSE (1) is a success code
	/// distinct from S_OK (0), and E_NOTIMPL is negative because failure HRESULTs have the high bit
	/// set.
	/// </summary>
	internal enum HResult : int {
		E_NOTIMPL = -2147467263,
		S_OK = 0,
		S_FALSE = 1,
	}

	public delegate void HostPrinterHandler(object sender, HostPrinterEventArgs e);
}
