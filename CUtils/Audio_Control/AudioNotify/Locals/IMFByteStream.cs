using System.Runtime.InteropServices;

namespace CUtils.Audio_Control.AudioNotify.Locals
{
	/// <summary>
	/// Slot order defines the binding, so these members must stay in this sequence even though
	/// names repeat.
	/// </summary>
	[Guid("ad4c1b00-4bf7-422f-9175-756693d9130d")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	internal interface IMFByteStream
	{
		[PreserveSig]
		void Read(ref int value);

		[PreserveSig]
		void Read(ref long value);
		[PreserveSig]
		void Read(long value);

		[PreserveSig]
		void Write(ref long value);
		[PreserveSig]
		void Write(long value);

		[PreserveSig]
		void Read([MarshalAs(UnmanagedType.Bool)] ref bool value);
		[PreserveSig]
		void Read(nint buffer, int size, ref int count);
		/// <summary>
		/// The raw buffer must remain valid until the matching completion call that follows, not
		/// just until this call returns.
		/// </summary>
		[PreserveSig]
		void Read(nint buffer, int size, nint callback, nint state);
		[PreserveSig]
		void Read(nint result, ref int count);
		[PreserveSig]
		void Write(nint buffer, int size, ref int count);
		[PreserveSig]
		void Write(nint buffer, int size, nint callback, nint state);
		[PreserveSig]
		void Write(nint result, ref int count);
		[PreserveSig]
		void Read(int origin, long offset, int flags, ref long position);

		[PreserveSig]
		void Read();
		[PreserveSig]
		void Write();
	}
}
