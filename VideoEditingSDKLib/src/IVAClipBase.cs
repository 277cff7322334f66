/*
 * Declares a dual COM interface whose two members report a clip's channel count as an unsigned
 * value and whether the clip is a streaming one.
 */
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib {
    [ComImport, Guid("3F6BEC5D-E91E-40F7-8E5A-9E4610148AC2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVAClipBase
    {
        [DispId(7)]
		uint GetChannelCount();
	
		[DispId(8)]
		bool IsStreamingClip();
	}
}
