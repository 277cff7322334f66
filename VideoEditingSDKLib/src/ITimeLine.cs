/*
 * Declares a COM interface for pulling rendered frames and audio out of a timeline and for
 * reaching its tracks. Each kind of read is a handle session. A Begin call hands back a handle
 * through its out parameter, and that handle is passed to the matching read calls for each time
 * position. It is then passed to the matching End call. Handles from one family should not be
 * mixed with another family's calls. Because the runtime dispatches these methods by declaration
 * order, reordering members breaks the calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib;
[ComImport]
[TypeLibType((short)4288)]
[ComConversionLoss]
[Guid("BDBF0FF6-6B0E-4C86-9D94-04B7A65E82AA")]
public interface ITimeLine
{
	/// <summary>
	/// Reads sample data for a handle opened by GetAudioBegin, from dwStartSample for
	/// dwSampleLength samples, and returns a native pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	nint GetAudio([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint dwStartSample, [In] uint dwSampleLength);

	/// <summary>
	/// Opens an audio session in the format described by pIWaveFormat, and bApplyFilter is passed
	/// straight through. The handle written to phInstance is used by GetAudio and closed by
	/// GetAudioEnd.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void GetAudioBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In][MarshalAs(UnmanagedType.Interface)] WaveFormat pIWaveFormat, [In] bool bApplyFilter);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	void GetAudioEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int GetFrame([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime);

	/// <summary>
	/// Opens a frame session at the requested width, height and bit depth for the track type in
	/// eTrackType, and the handle goes to GetFrame or GetFrameEx and then GetFrameEnd.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	void GetFrameBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits, [In] int eTrackType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	void GetFrameEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	/// <summary>
	/// Unlike GetFrame, this reports the size and bit depth actually produced along with the buffer
	/// size and pointer, so callers should read those rather than assume the requested values.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	void GetFrameEx([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	[return: ComAliasName("VideoEditingSDKLib.INT_PTR")]
	int GetFrameFromActiveClip([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime);

	/// <summary>
	/// Opens a session that renders only the active clip. It is paired with GetFrameFromActiveClip
	/// or GetFrameFromActiveClipEx and GetFrameFromActiveClipEnd, and it adds a render flag and a
	/// switch for the render cache.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	void GetFrameFromActiveClipBegin([ComAliasName("VideoEditingSDKLib.INT_PTR")] out int phInstance, [In] uint nWidth, [In] uint nHeight, [In] uint nBits, [In] VE_RENDER_FLAG eRenderFlag, [In] bool bDisableRenderCache);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	void GetFrameFromActiveClipEnd([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(12)]
	void GetFrameFromActiveClipEx([In][ComAliasName("VideoEditingSDKLib.INT_PTR")] int hInstance, [In] uint ntmTime, out uint pnActualWidth, out uint pnActualHeight, out uint pnBitCount, out uint pnBufferSize, [ComAliasName("VideoEditingSDKLib.INT_PTR")] out int pBuffer);

	/// <summary>
	/// eTrackID is a plain int and selects which track is returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ITrackBase GetTrack([In] int eTrackID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	bool IsSingleDominantSource([In] bool bVideo);
}
