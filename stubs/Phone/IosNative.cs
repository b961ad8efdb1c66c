// The host's part for the iOS entry points (not part of the program): the game's
// DllImport("__Internal") functions are resolved to the stand-in native library libphone.so
// (stubs/Native/phone.cpp), which hands each call back here, to the same phone as the Android path.
using System;
using System.IO;
using System.Runtime.InteropServices;
using A;

namespace Phone
{
	public static class IosNative
	{
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void Handler(string entry, string value);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void Register(Handler handler);

		/// <summary>Kept alive for as long as the library may call it.</summary>
		private static readonly Handler handler = Forward;

		private static IntPtr library;

		private static AndroidPhone phone;

		/// <summary>
		/// Resolves "__Internal" to the stand-in library (once per process) and makes the given
		/// phone answer the native calls.
		/// </summary>
		public static void Install(AndroidPhone answering)
		{
			phone = answering;
			if (library != IntPtr.Zero)
			{
				return;
			}
			library = NativeLibrary.Load(Path.Combine(Path.GetDirectoryName(typeof(IosNative).Assembly.Location), "libphone.so"));
			Marshal.GetDelegateForFunctionPointer<Register>(NativeLibrary.GetExport(library, "phone_register"))(handler);
			NativeLibrary.SetDllImportResolver(typeof(IosSender).Assembly, (name, assembly, path) => name == "__Internal" ? library : IntPtr.Zero);
		}

		private static void Forward(string entry, string value)
		{
			if (entry == "onMessage")
			{
				phone.Message(value);
			}
			else
			{
				phone.Plugin(entry, value);
			}
		}
	}
}
