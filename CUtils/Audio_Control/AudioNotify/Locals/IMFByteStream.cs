/*
 * Declares a COM byte-stream interface, found by its GUID on IUnknown, through which managed code
 * calls an unmanaged stream's length, position, synchronous and asynchronous read and write, seek,
 * flush and close.
 */
using System.Runtime.InteropServices;

namespace CUtils.Audio_Control.AudioNotify.Locals
{
	/// <summary>
	/// Slot order defines the binding, so these members must stay in this sequence.
	/// </summary>
	[Guid("ad4c1b00-4bf7-422f-9175-756693d9130d")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	internal interface IMFByteStream
	{
		/// <summary>
		/// PreserveSig stops the runtime from turning a returned failure code into an exception;
		/// results come back only through the ref parameters.
		/// </summary>
		[PreserveSig]
		void GetCapabilities(ref int capabilities);

		[PreserveSig]
		void GetLength(ref long length);
		[PreserveSig]
		void SetLength(long length);

		[PreserveSig]
		void GetCurrentPosition(ref long position);
		[PreserveSig]
		void SetCurrentPosition(long position);

		[PreserveSig]
		void IsEndOfStream([MarshalAs(UnmanagedType.Bool)] ref bool endOfStream);
		[PreserveSig]
		void Read(nint buffer, int size, ref int count);
		/// <summary>
		/// Begin and End calls take raw pointers, so the buffer must stay valid until the matching
		/// End call.
		/// </summary>
		[PreserveSig]
		void BeginRead(nint buffer, int size, nint callback, nint state);
		[PreserveSig]
		void EndRead(nint result, ref int count);
		[PreserveSig]
		void Write(nint buffer, int size, ref int count);
		[PreserveSig]
		void BeginWrite(nint buffer, int size, nint callback, nint state);
		[PreserveSig]
		void EndWrite(nint result, ref int count);
		[PreserveSig]
		void Seek(int origin, long offset, int flags, ref long position);

		[PreserveSig]
		void Flush();
		[PreserveSig]
		void Close();
	}
}
