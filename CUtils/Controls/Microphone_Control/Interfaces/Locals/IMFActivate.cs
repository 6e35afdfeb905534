using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CUtils.Controls.Microphone_Control.Interfaces.Locals
{
	/// <summary>
	/// Slot order, not member name, binds each method to the native table. Entries here must keep
	/// exactly the order of IMFAttributes below, followed by the three added members. Moving or
	/// removing one shifts every later call onto a different native method.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7FEE9E9A-4A89-47a6-899C-B6A53A70FB67")]
	internal interface IMFActivate : IMFAttributes
	{
		/// <summary>
		/// COM interop does not inherit base slots from the C# base interface, so every base member
		/// is declared again here in the same order.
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
		[PreserveSig]
		void Query([In][MarshalAs(UnmanagedType.LPStruct)] Guid key, [Out][MarshalAs(UnmanagedType.LPWStr)] StringBuilder value, int size, out int length);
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
		[PreserveSig]
		void ActivateObject([In][MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.Interface)] out object value);
		[PreserveSig]
		void ShutdownObject();
		[PreserveSig]
		void DetachObject();
	}
}
