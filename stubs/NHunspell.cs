/*
 * Stand-in for the NHunspell package, which NuGet does not serve here and whose native part runs on
 * Windows alone: it hands the work on to Debian's Hunspell library, libhunspell-1.7.so.0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NHunspell
{
	public class Hunspell
	{
		const string Lib = "libhunspell-1.7.so.0";
		[DllImport(Lib)]
		static extern IntPtr Hunspell_create([MarshalAs(UnmanagedType.LPUTF8Str)] string affpath, [MarshalAs(UnmanagedType.LPUTF8Str)] string dpath);
		[DllImport(Lib)]
		static extern int Hunspell_stem(IntPtr handle, out IntPtr list, [MarshalAs(UnmanagedType.LPUTF8Str)] string word);
		[DllImport(Lib)]
		static extern void Hunspell_free_list(IntPtr handle, ref IntPtr list, int n);
		IntPtr handle;
		public Hunspell(string affFile, string dictFile)
		{
			handle = Hunspell_create(affFile, dictFile);
		}
		public List<string> Stem(string word)
		{
			var n = Hunspell_stem(handle, out var list, word);
			var stems = new List<string>();
			for (var i = 0; i < n; i++) stems.Add(Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(list, i * IntPtr.Size)));
			Hunspell_free_list(handle, ref list, n);
			return stems;
		}
	}
}
