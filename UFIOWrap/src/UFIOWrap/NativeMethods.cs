/*
 * Declares Win32 GetShortPathNameA for ANSI paths, with SetLastError so failures can be read
 * afterwards.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace UFIOWrap
{
	internal static class NativeMethods
	{
		[DllImport("KERNEL32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern uint GetShortPathNameA(string lpszLongPath, StringBuilder lpszShortPath, uint cchBuffer);
	}
}
