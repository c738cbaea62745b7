/*
 * Builds a Graphics over a native device context, using the two-handle FromHdc overload when a
 * reference DC is given. It resets the transform and rescales it, then optionally clips to an
 * enlarged rectangle. The caller must dispose the result.
 */
using System;
using System.Security;
using System.Drawing;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel11
{
	internal class GDIPlusHelper
	{
		[DllImport("gdi32.DLL", EntryPoint = "GetObjectType")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int _GetObjectType(int hDC);

		private GDIPlusHelper()
		{
		}

		public static System.Drawing.Graphics GetGraphicsFromhDC(IntPtr hDC)
		{
			return GetGraphicsFromhDC(hDC, System.IntPtr.Zero, System.Drawing.Rectangle.Empty);
		}

		public static System.Drawing.Graphics GetGraphicsFromhDC(IntPtr hDC, IntPtr refhDC, System.Drawing.Rectangle clipRectangle)
		{
			System.Drawing.Graphics graphics;
			if ((refhDC != IntPtr.Zero))
			{
				// Expects handles of type HGDIOBJ
				graphics = Graphics.FromHdc(hDC, refhDC); // use this only with HGDIOBJ!
			}
			else
			{
				graphics = Graphics.FromHdc(hDC);
			}

			// A Graphics over the null window supplies the screen DPI for the ratio below, and it
			// is disposed once the scale is set.
			Graphics reference = Graphics.FromHwnd(IntPtr.Zero);
			graphics.ResetTransform();
			// Example: with a 96 DPI screen and a 600 DPI device the scale is 96/600 = 0.16 on
			// each axis.
			if ((_GetObjectType((int)hDC) != 12))
			{
				// if we use a printer hDC, set the page size according to the resolution
				graphics.ScaleTransform(reference.DpiX / graphics.DpiX, reference.DpiY / graphics.DpiY);
			}
			else
			{
                // With a device at 200 DPI this gives 0.5, so one unit spans 1/100 inch.
                graphics.ScaleTransform(100.0f / graphics.DpiX, 100.0f / graphics.DpiY);
			}
			reference.Dispose();

			if ((clipRectangle != System.Drawing.Rectangle.Empty))
			{
				Rectangle largerRect = clipRectangle;
				// Inflate(2, 2) grows each side by 2, so (10, 10, 50, 30) becomes (8, 8, 54, 34).
				largerRect.Inflate(2, 2);
				graphics.Clip = new System.Drawing.Region(largerRect);

			}
			return graphics;
		}
	}





}
