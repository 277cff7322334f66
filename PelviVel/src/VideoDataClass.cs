/*
 * Wraps a COM video-data object whose extern stubs the runtime forwards to the COM instance named
 * by the Guid. File names cross as BStr strings, and GetMiscData returns a BStr chosen by an
 * integer type code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PelviVel
{
	[ComImport]
	[TypeLibType (TypeLibTypeFlags.FCanCreate)]
	[ClassInterface (ClassInterfaceType.None)]
	[Guid ("82C20192-56C6-4F1E-982A-34FE1DE8AE05")]
	public class VideoDataClass : IVideoData, VideoData
	{
		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (1)]
		public virtual extern void CloseFile ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (2)]
		public virtual extern void FreeFileInfo ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (5)]
		public virtual extern void GetFileInfo ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (6)]
		[return: MarshalAs (UnmanagedType.BStr)]
		public virtual extern string GetMiscData ([In] int nType);

		/// <summary>
		/// Audio files and video files are opened through separate calls, each taking its own file
		/// name.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (11)]
		public virtual extern void OpenAudioFile ([In] [MarshalAs (UnmanagedType.BStr)] string szFileName);

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (14)]
		public virtual extern void OpenVideoFile ([In] [MarshalAs (UnmanagedType.BStr)] string szFileName);
	}
}
