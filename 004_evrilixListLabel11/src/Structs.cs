/*
 * Declares the sequential-layout types that are passed to and from the report engine: a Win32 RECT
 * and point, DEVMODE and column classes passed by address, and the callback structures read from
 * the engine's buffer. Field order and types fix the memory layout, so adding, removing or
 * reordering a field moves every later field the engine reads. With CharSet.Ansi, string fields
 * marshal as pointers to ANSI text, and bool fields marshal as four-byte Win32 BOOLs by default.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// A Win32 RECT: four 32-bit coordinates, 16 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		/// <summary>
		/// Rectangle.FromLTRB derives width and height as right minus left and bottom minus top;
		/// e.g. left 10, right 50 gives width 40.
		/// </summary>
		public static explicit operator Rectangle(RECT rect)
		{
			return Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom);
		}

		/// <summary>
		/// Right and Bottom of a Rectangle are Left plus Width and Top plus Height, so the two
		/// casts round-trip; e.g. X 10 and Width 40 gives right 50.
		/// </summary>
		public static explicit operator RECT(Rectangle rect)
		{
			RECT r;
			r.left = rect.Left;
			r.top = rect.Top;
			r.right = rect.Right;
			r.bottom = rect.Bottom;
			return r;
		}
	}

	/// <summary>
	/// Two 32-bit coordinates, passed by value to the mouse and edit methods of ILLXObject.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct PointInt
	{
		public int x;
		public int y;
	}

	/// <summary>
	/// Printer settings handed to the engine by address (LlCore.LlSetPrinterInPrinterFile). The
	/// code reads no member.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public class DEVMODE
	{
	}

	/// <summary>
	/// Column information filled in by the engine (LlCore.LlPrintGetColumnInfo). The code reads
	/// no member.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public class LlColumn
	{
	}

	// Callback data, read from and written back to the engine's buffer. Handles travel as int.

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlPrinter
	{
		public int nCmd;
		public int hWnd;
		public int hDC;
		/// <summary>
		/// A short takes two bytes. In the marshalled layout, two padding bytes follow it so that
		/// bFirst starts on a four-byte boundary.
		/// </summary>
		public short nOrientation;
		public bool bFirst;
		public bool bPhysPage;
		public int nPaperFormat;
		public int xPaperSize;
		public int yPaperSize;
		public int nUniqueNumber;
		public int nUniqueNumberCompare;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlObject
	{
		public int nType;
		public string pszName;
		public bool bPreDraw;
		public int hPaintDC;
		/// <summary>
		/// The RECT is embedded by value as 16 bytes, not as a pointer, so it shifts the offsets of
		/// the fields after it.
		/// </summary>
		public RECT rcPaint;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlPage
	{
		public int hPaintDC;
		public bool bPreDraw;
		public bool bDesignerPreview;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlProjectStruct
	{
		public int hPaintDC;
		public RECT rcPaint;
		public bool bPreDraw;
		public bool bDesignerPreview;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlTableField
	{
		public int hPaintDC;
		public RECT rcPaint;
		public int nType;
		public int nIndex;
		public int nLineDef;
		public RECT rcSpacing;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlTableLine
	{
		public int hPaintDC;
		public RECT rcPaint;
		public int nType;
		public int nPageLine;
		public int nLine;
		public bool bZebra;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlDrawUserObj
	{
		public int hPaintDC;
		public RECT rcPaint;
		public string pszName;
		public string pszParameters;
		public string pszContents;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlEditUserObj
	{
		public string pszName;
		public string pszParameters;
		public int hWnd;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlExtFct
	{
		public string pszContents;
		public bool bEvaluate;
		public string szNewValue;
		public bool bError;
		public string szError;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlMeterInfo
	{
		public int hWnd;
		public int nTotal;
		public int nCurrent;
		public int nJob;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct LlPrintJobInfo
	{
		public int hJob;
		public int nJobID;
		public int nJobStatus;
		public string sDeviceName;
	}
}
