/*
 * Exposes a component as a custom object that the List & Label designer hosts through the
 * ILLXObject interface. The host pushes settings in through SetOption, SetFont and SetNtfySink,
 * and these are stored in fields that later calls read. Painting, first placement and editing are
 * passed on to the DrawDesignerObject, CreateDesignerObject and EditDesignerObject events, so user
 * code supplies all drawing and dialogs. The ObjectProperties dictionary is written to host
 * streams by GetParameters and read back by SetParameters, where a nested binder limits which
 * types may be rebuilt. Members the object does not implement return a fixed error code, and the
 * rest return 0 or 1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	
	/// <summary>
	/// It's recommended that the name of the class denotes the object type you intend to create
	/// </summary>
	[DefaultProperty("ObjectName")]
	[CLSCompliant(true)]
	[ToolboxItem(false)]
	[DebuggerDisplay("Custom List & Label Object ( {ObjectName} )")]
	[DefaultEvent("DrawDesignerObject")]
	[ToolboxBitmap(typeof(resfinder), "listlabel11.ListLabel.bmp")]
	[DesignTimeVisible(true)]
	public class DesignerObject : Component, ILLXObject
	{
		private string m_ObjectName = String.Empty;
		private string m_Description = String.Empty;
		private System.Drawing.Icon m_Icon = null;
		/// <summary>
		/// Holds the user's custom settings. SetParameters replaces it as a whole, and
		/// GetParameters serializes it, so every value stored here must be serializable with
		/// BinaryFormatter.
		/// </summary>
		private System.Collections.IDictionary m_ObjectProperties = new Hashtable();
		private System.Drawing.Font m_Font = Control.DefaultFont;
		/// <summary>
		/// Reference printer device context that the host passes in through SetOption. Show hands
		/// it to the draw event arguments together with the target DC.
		/// </summary>
		private IntPtr m_refhDC = IntPtr.Zero;

		/// <summary>
		/// Default constructor
		/// </summary>
		public DesignerObject()
		{
		}

		/// <summary>
		/// Set only by SetOption when the host sends the Language option. It keeps its default
		/// value until then.
		/// </summary>
		protected LlLanguage Language;
		/// <summary>
		/// Stays null until the host calls SetNtfySink, and Edit uses it without checking for null.
		/// </summary>
		protected ILlXObjectNtfySink m_NtfySink = null;

		#region  ILLXObject
		/// <summary>
		/// Both arguments are ignored, so the object keeps no link to the job.
		/// </summary>
		int ILLXObject.SetLLJob(int hLLJob, int pLLBase)
		{
            return 0;
        }
		
		/// <summary>
		/// ObjectName must be set before the host asks for the name. If it is null or empty, the
		/// exception leaves this method instead of a failure code being returned.
		/// </summary>
		int ILLXObject.GetName(out string pbsName)
		{
			if (ObjectName==null || ObjectName==String.Empty)
				throw new NullReferenceException("ObjectName property can't be null nor empty");

			pbsName=ObjectName;
			return 0;
		}

		int ILLXObject.GetDescr(out string pbsDescr)
		{			
			if (Description==null || Description==String.Empty)
				throw new NullReferenceException("Description property can't be null nor empty");

			pbsDescr=Description;
			return 0;
		}

		/// <summary>
		/// Returns the native handle of the Icon instance itself, so that Icon must stay alive for
		/// as long as the host may use the handle.
		/// </summary>
		int ILLXObject.GetIcon(out System.IntPtr phIcon)
		{
			if (Icon==null)
				throw new NullReferenceException("Icon property can't be null");

			phIcon=Icon.Handle;
			return 0;
		}

		int ILLXObject.IsProjectSupported(int nProjType, out bool pbSupported)
		{
			pbSupported=true;
			return 0;
		}

		/// <summary>
		/// Handles only the Language and PrinterDC options. Any other option is ignored, and 0 is
		/// still returned.
		/// </summary>
		int ILLXObject.SetOption(int nOption, int nValue)
		{
			switch ((LlxObjectOptions)nOption)
			{
				case LlxObjectOptions.Language:
					Language=(LlLanguage)nValue;
					break;
				case LlxObjectOptions.PrinterDC:
					m_refhDC=(System.IntPtr)nValue;
					break;
			}
			return 0;
		}

		/// <summary>
		/// Reports 1 for the cell, object and DC-change options, and 0 for every other option.
		/// </summary>
		int ILLXObject.GetOption(int nOption, out int pnValue)
		{
			switch ((LlxObjectOptions)nOption)
			{
				case LlxObjectOptions.UsableInCell:
				case LlxObjectOptions.UsableAsObject:
					pnValue=1;
					break;
				case LlxObjectOptions.ChangesDC:
					pnValue=1;
					break;
				default:
					pnValue=0;
					break;
			}
			return 0;
		}

		int ILLXObject.SetOptionString(string sOption, string sText)
		{
			return 0;
		}

		int ILLXObject.GetOptionString(string sOption, out string psText)
		{
			psText=string.Empty;
			// possibility to disable HelpText for MouseMove events
			if (sOption=="LL.MouseMove.HelpString")
				return 1;
			
			// For every other option the output text stays empty.
			return 0;
		}

		/// <summary>
		/// Any failure in the cast, the seek or deserialization is caught, so the previous
		/// dictionary stays in place and 0 is still returned.
		/// </summary>
		int ILLXObject.SetParameters(object pUnk)
		{
			try
			{
				ILlStream s = (ILlStream)pUnk;
				// make sure our stream is at the right position
				long pPosition;
				// Moves back to offset 0 so that deserialization starts at the beginning of the
				// data that GetParameters wrote.
				s.Seek(0, 0, out pPosition);

				// now deserialize our dictionary
				LlMemoryStream ls = new LlMemoryStream(s);
				BinaryFormatter f = new BinaryFormatter();
				// The binder runs for each type named in the stream, so a type it rejects makes
				// Deserialize throw, and the catch below handles that.
				f.Binder = new ObjectPropertiesBinder();
				m_ObjectProperties = (IDictionary)f.Deserialize(ls);
			}
			catch
			{}
			return 0;
		}

		/// <summary>
		/// Writes the whole dictionary with no position reset, so the data starts wherever the
		/// host's stream currently points.
		/// </summary>
		int ILLXObject.GetParameters(object pUnk)
		{
			// serialize our dictionary into the stream
			LlMemoryStream ls = new LlMemoryStream((ILlStream)pUnk);
			BinaryFormatter f = new BinaryFormatter();
			f.Serialize(ls, m_ObjectProperties);

			return 0;
		}

		int ILLXObject.Clone([MarshalAs(UnmanagedType.IUnknown)]out object ppNewObj)
		{
			// The copy is shallow, so the clone shares the same ObjectProperties dictionary, font,
			// icon and event subscribers as the original.
			ppNewObj=this.MemberwiseClone();

			return 0;
		}

		int ILLXObject.FirstCreation(IntPtr hWndParent)
		{
			// The host's parent window handle is wrapped in event arguments, so handlers can use
			// it as the owner of a dialog.
			OnCreateDesignerObject(new CreateDesignerObjectEventArgs(hWndParent));
			return 0;
		}

		int ILLXObject.GetMinDimensionsSCM(bool bForNew, ref int ptMinSize)
		{
			return unchecked((int)0x80004001);
		}

		int ILLXObject.Show(IntPtr hDC, ref RECT prcPaint, IntPtr hExportProfJob,
			IntPtr hExportProfList, int nExportVerbosity, int nDestination, bool bSelected)
		{
            // Converts the paint RECT to a Rectangle and builds a Graphics for hDC, using the
            // stored printer DC as the reference.
            DrawDesignerObjectEventArgs e = new DrawDesignerObjectEventArgs(hDC, m_refhDC, (System.Drawing.Rectangle)prcPaint);

            OnDrawDesignerObject(e);
			// This disposes the Graphics, so a handler must not keep the Graphics object after the
			// event returns.
			e.Dispose();
	
			return 0;
		}

		int ILLXObject.GetTrueRect(ref RECT prc)
		{
           return unchecked((int)0x80004001);
		}

		int ILLXObject.GetErrorcode()
		{
			return 0;
		}

		int ILLXObject.AllowPageBreak()
		{
			return 1;
		}

		int ILLXObject.ResetPrintState()
		{
			return 0;
		}

		int ILLXObject.ForceResetPrintState()
		{
			return 0;
		}

		int ILLXObject.PrintWaiting()
		{
            return 0;
		}

		int ILLXObject.PrintUnfinished()
		{
			return 1;
		}

		int ILLXObject.PrintFinished()
		{
			return 1;
		}

		int ILLXObject.PrintPastFinished()
		{
			return 1;
		}

        int ILLXObject.SetNtfySink(object pNtfySink)
		{
			m_NtfySink = (ILlXObjectNtfySink)pNtfySink;
			return 0;
		}

        /// <summary>
        /// The mouse position is ignored, and editing is handled entirely by the EditDesignerObject
        /// event.
        /// </summary>
        int  ILLXObject.Edit(IntPtr hWnd, PointInt ptMouse)
		{
			EditDesignerObjectEventArgs e = new EditDesignerObjectEventArgs(hWnd);
			
			OnEditDesignerObject(e);

			// The first argument depends on whether the handler set HasChanged: 2 if it did, 0 if
			// not.
			m_NtfySink.UpdateView(e.HasChanged? 2 : 0 , true);

			return 0;
		}

		int ILLXObject.ClearEditPartInfo()
		{
			return unchecked((int)0x80004001);
		}

		int ILLXObject.CanEditPart(PointInt ptMouse, System.IntPtr phMenu)
		{
         return unchecked((int)0x80004001);
		}

		int ILLXObject.EditPart(IntPtr hWnd, PointInt ptMouse, int nMenuID)
		{
			return unchecked((int)0x80004001);
		}

		int ILLXObject.CancelEditPart()
		{
		   return unchecked((int)0x80004001);
		}

		int ILLXObject.OnDragDrop([MarshalAs(UnmanagedType.IUnknown)]object pDataObj,
			int grfKeyState, int p, int pdwEffect, bool bQuery)
		{
	        return unchecked((int)0x80004001);
		}

		int ILLXObject.IsSetFontSupported(out bool pbSupported)
		{
			pbSupported=true;
			return 0;
		}

		/// <summary>
		/// Only the LOGFONT pointer is used, and nSize and rgbColor are ignored.
		/// </summary>
		int ILLXObject.SetFont(IntPtr pLF, int nSize, IntPtr rgbColor)
		{
			Font=System.Drawing.Font.FromLogFont(pLF);
			return 0;
		}
		
		int ILLXObject.OnObject(IntPtr hDC, PointInt ptMouse)
		{
            return unchecked((int)0x80004001);
		}

		int ILLXObject.InObject(IntPtr hDC, PointInt ptMouse)
		{
            return unchecked((int)0x80004001);
		}

		int ILLXObject.CalcDistanceToFrame(IntPtr hDC, PointInt ptMouse, ref int pnDistance)
		{
            return unchecked((int)0x80004001);
		}

		int ILLXObject.OnMouseMove(IntPtr hDC, PointInt ptMouse, ref System.IntPtr phCrs)
		{
           return unchecked((int)0x80004001);
		}

		int ILLXObject.OnMouseLButton(IntPtr hDC, PointInt ptMouse, IntPtr hWnd)
		{
           return unchecked((int)0x80004001);
		}

		int ILLXObject.OnDeclareChartRow()
		{
           return unchecked((int)0x80004001);
		}

		int ILLXObject.CanCreateObjectFromType(int nLLType, string sVarName, 
			[MarshalAs(UnmanagedType.LPStruct)]ref RECT prcCreate)
		{
           return unchecked((int)0x80004001);
		}
		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the name of the designer object.
		/// </summary>
		/// <value>The name of the designer object</value>
		[DefaultValue("")]
		[Description("Name of the designer object")]
		[Category("Designer")]
		public string ObjectName
		{
			get{return m_ObjectName;}
			set{m_ObjectName=value;}
		}

		/// <summary>
		/// Gets or sets the description of the designer object.
		/// </summary>
		/// <value>The description of the designer object.</value>
		[DefaultValue("")]
		[Description("Description of the designer object")]
		[Category("Designer")]
		public string Description
		{
			get{return m_Description;}
			set{m_Description=value;}
		}

		/// <summary>
		/// Gets or sets the icon of the designer object which is presented in the object selector.
		/// </summary>
		/// <value>The icon of the designer object.</value>
		[DefaultValue(null)]
		[Description("Icon for the designer object (16x16 pixels)")]
		[Category("Designer")]
		public System.Drawing.Icon Icon
		{
			get{return m_Icon;}
			set{m_Icon=value;}
		}

		/// <summary>
		/// Gets or sets the font of the designer object.
		/// </summary>
		/// <value>The font of the designer object.</value>
		[DefaultValue(null)]
		[Description("Description of the designer object")]
		[Category("Designer")]
		public Font Font
		{
			get{return m_Font;}
			set{m_Font=value;}
		}

		/// <summary>
		/// Dictionary with custom properties
		/// </summary>
		[Browsable(false)]
		public IDictionary ObjectProperties
		{
			// There is no setter, so callers change the contents of the dictionary, and
			// SetParameters swaps in a new instance.
			get{return m_ObjectProperties;}
		}
		
		/// <summary>
		/// Occurs when ListLabel requests to paint the object
		/// </summary>
		[Description("Allows to draw your custom designer object")]
		[Browsable(true)]
		public event DrawDesignerObjectHandler DrawDesignerObject;
			
		/// <summary>
		/// Called only from Show, with arguments whose Graphics is disposed straight after this
		/// returns.
		/// </summary>
		protected virtual void OnDrawDesignerObject(DrawDesignerObjectEventArgs e)
		{
			if(DrawDesignerObject!=null)
				DrawDesignerObject(this,e); 
		}

		/// <summary>
		/// Occurs if an object is inserted into a cell and its edit dialog is called.
		/// </summary>
		[Description("Allows to edit your custom designer object")]
		[Browsable(true)]
		public event EditDesignerObjectHandler EditDesignerObject;

		protected virtual void OnEditDesignerObject(EditDesignerObjectEventArgs e)
		{
			if(EditDesignerObject!=null)
				EditDesignerObject(this,e); 
		}

		/// <summary>
		/// This event occurs when a custom designer object is firstly placed onto the workspace
		/// </summary>
		[Browsable(true)]
		[Description("Occurs if an object is firstly placed on the workspace")]
		public event CreateDesignerObjectHandler CreateDesignerObject;

		protected virtual void OnCreateDesignerObject(CreateDesignerObjectEventArgs e)
		{
			if(CreateDesignerObject!=null)
				CreateDesignerObject(this,e); 
		}
		#endregion

		/// <summary>
		/// Restricts the types that may be read back into the custom properties dictionary.
		/// </summary>
		private sealed class ObjectPropertiesBinder : SerializationBinder
		{
			/// <summary>
			/// Builds an assembly-qualified name and resolves it without throwing. A name that
			/// cannot be resolved yields null and is rejected below.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				Type elementType = type;
				// Takes off every array level before the check. For example, Int32[][] becomes
				// Int32[] and then Int32, which passes, and the full array type is returned.
				while (elementType != null && elementType.IsArray)
					elementType = elementType.GetElementType();

				if (elementType == null || !IsAllowed(elementType))
					throw new SerializationException("Type is not allowed in object properties: " + typeName);

				return type;
			}

			/// <summary>
			/// Accepts primitives, enums, a fixed set of framework value types, string and
			/// Hashtable. Other types are accepted only under the rule below.
			/// </summary>
			private static bool IsAllowed(Type type)
			{
				if (type.IsPrimitive || type.IsEnum)
					return true;
				if (type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
					|| type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Hashtable))
					return true;
				// Accepts any type whose namespace is exactly System.Drawing and which is defined
				// in the same assembly as Color.
				return type.Assembly == typeof(Color).Assembly && type.Namespace == "System.Drawing";
			}
		}
	}
}
