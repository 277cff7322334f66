/*
 * Declares a COM interface, matched to the native object by its Guid, for creating a SmartSound
 * clip, playing and stopping music and showing a dialog. The runtime turns any failing HRESULT
 * from these calls into an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[Guid("800F5301-1520-4B50-AE36-004D03C444B3")]
public interface ISmartSoundMgr
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IClipBase CreateSmartSoundClip();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void PlayMusic();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void Purchase();

	/// <summary>
	/// The title crosses as a COM BSTR, and the native side's answer comes back as the bool result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	bool ShowSmartSoundBox([In][MarshalAs(UnmanagedType.BStr)] string szTitle);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	void StopPlayMusic();
}
