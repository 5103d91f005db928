using System;
using System.Runtime.InteropServices;

namespace Tiger.gui.Controls.MyDropDownList
{
	/// <summary>
	/// Windows toolbar calls of the items editor (design time only).
	/// </summary>
	internal static class NativeMethods
	{
		private const int TB_SETBUTTONINFOW = 0x0400 + 64;
		private const uint TBIF_SIZE = 0x40;
		private const uint TBIF_BYINDEX = 0x80000000;

		[StructLayout(LayoutKind.Sequential)]
		private struct TBBUTTONINFO
		{
			public int cbSize;
			public uint dwMask;
			public int idCommand;
			public int iImage;
			public byte fsState;
			public byte fsStyle;
			public short cx;
			public IntPtr lParam;
			public IntPtr pszText;
			public int cchText;
		}

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TBBUTTONINFO lParam);

		/// <summary>Sets the width of the toolbar button at buttonIndex.</summary>
		public static void SetButtonSize(IntPtr toolbarHandle, int buttonIndex, short width)
		{
			TBBUTTONINFO info = new TBBUTTONINFO();
			info.cbSize = Marshal.SizeOf(typeof(TBBUTTONINFO));
			info.dwMask = TBIF_SIZE | TBIF_BYINDEX;
			info.cx = width;
			SendMessage(toolbarHandle, TB_SETBUTTONINFOW, (IntPtr)buttonIndex, ref info);
		}
	}
}
