/*
 * Declares native entry points: two GDI block copies between device contexts and the user32 call
 * that injects a key event. BitBlt copies at equal size, while StretchBlt scales the source
 * rectangle to the destination's size by the dwRop raster operation.
 */
using System;
using System.Runtime.InteropServices;

namespace QuadrupleALSCDE {
	/// <summary>
	/// Windows GDI and keyboard calls used for screen copies and scrolling.
	/// </summary>
	internal sealed class GDI {
		[DllImport("gdi32", EntryPoint = "BitBlt")]
		public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

		[DllImport("gdi32", EntryPoint = "StretchBlt")]
		public static extern bool StretchBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXSrc, int nYSrc, int nWidthSrc, int nHeightSrc, int dwRop);

		[DllImport("user32", EntryPoint = "keybd_event")]
		public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
	}
}
