// Replacement for the ci.Lame wrapper of the LAME encoder DLL: the version check calls Debian's LAME
// library (package libmp3lame0); when it isn't installed, the call throws DllNotFoundException.
using System;
using System.Runtime.InteropServices;

namespace ci.Lame
{
	// lame_version_t
	[StructLayout(LayoutKind.Sequential)]
	public class BE_VERSION
	{
		public int Major;
		public int Minor;
		public int Alpha;
		public int Beta;
		public int PsyMajor;
		public int PsyMinor;
		public int PsyAlpha;
		public int PsyBeta;
		public IntPtr Features;
	}

	public static class Lame_encDll
	{
		[DllImport("libmp3lame.so.0", EntryPoint = "get_lame_version_numerical", CallingConvention = CallingConvention.Cdecl)]
		public static extern void beVersion([Out] BE_VERSION version);
	}
}
