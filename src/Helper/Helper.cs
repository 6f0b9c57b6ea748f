/*
 * Shows a form above other windows without taking focus from the active one.
 */
using System;
using System.Windows.Forms;
using  System.Runtime.InteropServices;

namespace NeuralChase.Helper
{
	public static class Helper
	{
		private const int SW_SHOWNOACTIVATE = 4;
		private const int HWND_TOP = 0;
		private const int HWND_TOPMOST = -1;
		private const uint SWP_NOACTIVATE = 0x0010;

		[DllImport("user32.dll")]
		private static extern bool SetWindowPos(
			 int hWnd,             // window handle
			 int hWndInsertAfter,  // placement-order handle
			 int X,                // horizontal position
			 int Y,                // vertical position
			 int cx,               // width
			 int cy,               // height
			 uint uFlags);          // window positioning flags

		[DllImport("user32.dll")]
		static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		public static void ShowInactiveTopmost(Form frm)
		{
			// SW_SHOWNOACTIVATE makes the form visible while focus stays put; SetWindowPos then
			// lifts it into the topmost band at its current bounds, with SWP_NOACTIVATE again
			// leaving focus where it was.
			ShowWindow(frm.Handle, SW_SHOWNOACTIVATE);
			SetWindowPos(frm.Handle.ToInt32(), HWND_TOPMOST,frm.Left,frm.Top,frm.Width,frm.Height,SWP_NOACTIVATE);
		}

	}
}
