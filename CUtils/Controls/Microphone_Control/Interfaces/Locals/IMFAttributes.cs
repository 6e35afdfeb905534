/*
 * Declares a COM attribute-store interface, found by its GUID on IUnknown, which managed code
 * binds to by vtable position. Each overload takes its own slot in declaration order, so the
 * shared name Query does not decide which native method a call reaches; the parameter list and
 * position do. Keys are passed as pointers to a Guid through LPStruct marshalling.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
// ReSharper disable InconsistentNaming

namespace CUtils.Controls.Microphone_Control.Interfaces.Locals
{
	[ComImport]
	[Guid("2CD2D921-C447-44A7-A13C-4ADABFC247E3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IMFAttributes
	{
		/// <summary>
		/// Reordering, adding or removing any declaration shifts every later slot and sends calls
		/// to the wrong native method, so overloads must not be regrouped by name.
		/// </summary>
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][Out] nint value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out int value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, nint value, [MarshalAs(UnmanagedType.Bool)] out bool result);
		[PreserveSig]
		void Query([MarshalAs(UnmanagedType.Interface)] IMFAttributes other, int matchType, [MarshalAs(UnmanagedType.Bool)] out bool result);
		[PreserveSig]
		void Access([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out int value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out long value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out double value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out Guid value);
		[PreserveSig]
		void Reset([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out int length);
		/// <summary>
		/// The caller supplies the buffer and its capacity in size, and the length written comes
		/// back through the out parameter, so size must not exceed the StringBuilder's capacity.
		/// </summary>
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [Out][MarshalAs(UnmanagedType.LPWStr)] StringBuilder value, int size, out int length);
		/// <summary>
		/// Here the native side allocates the string, and the LPWStr out marshalling converts it to
		/// a managed string and releases the native copy.
		/// </summary>
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [MarshalAs(UnmanagedType.LPWStr)] out string value, out int length);
		[PreserveSig]
		void Count([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out int size);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [Out][MarshalAs(UnmanagedType.LPArray)] byte[] buffer, int size, out int length);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, out nint buffer, out int size);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.IUnknown)] out object value);
		[PreserveSig]
		void Access([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, nint value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key);
		[PreserveSig]
		void Query();
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, int value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, long value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, double value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][MarshalAs(UnmanagedType.LPStruct)] Guid value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][MarshalAs(UnmanagedType.LPWStr)] string value);
		/// <summary>
		/// SizeParamIndex = 2 points at the zero-based third parameter, so the marshaller copies
		/// size bytes, and size must not exceed buffer.Length.
		/// </summary>
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buffer, int size);
		[PreserveSig]
		void Query([MarshalAs(UnmanagedType.LPStruct)] Guid key, [In][MarshalAs(UnmanagedType.IUnknown)] object value);
		[PreserveSig]
		void Access();
		[PreserveSig]
		void Reset();
		[PreserveSig]
		void Query(out int count);
		[PreserveSig]
		void Query(int index, out Guid key, [In][Out] nint value);
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.Interface)] IMFAttributes destination);
	}
}
