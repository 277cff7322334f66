/*
 * Wraps a COM save-data object so that managed code can create it and call its members. Each
 * method is an extern InternalCall stub, and the runtime forwards the call to the COM instance, so
 * no managed body exists to step through. Instances can be compared with another SaveData, copied,
 * and made to load or free their file information.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PelviVel
{
    /// <summary>
    /// Calling new on this class creates the COM object registered under this Guid. Because of
    /// ClassInterfaceType.None, callers reach it only through ISaveData and SaveData.
    /// </summary>
    [ComImport]
	[Guid ("69FF8E0D-141B-40F8-9A66-0BA678110C4E")]
	[TypeLibType (TypeLibTypeFlags.FCanCreate)]
	[ClassInterface (ClassInterfaceType.None)]
	public class SaveDataClass : ISaveData, SaveData
	{
		/// <summary>
		/// Each Compare variant passes the other object across as a COM interface pointer and
		/// returns its verdict as a bool.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (16)]
		public virtual extern bool Compare ([In] [MarshalAs (UnmanagedType.Interface)] SaveData pISaveData);

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (17)]
		public virtual extern bool CompareAudioSetting ([In] [MarshalAs (UnmanagedType.Interface)] SaveData pISaveData);

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (18)]
		public virtual extern bool CompareVideoSetting ([In] [MarshalAs (UnmanagedType.Interface)] SaveData pISaveData);

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (19)]
		[return: MarshalAs (UnmanagedType.Interface)]
		public virtual extern SaveData Duplicate ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (20)]
		public virtual extern void FreeFileInfo ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (21)]
		public virtual extern void GetFileInfo ();

		[MethodImpl (MethodImplOptions.InternalCall)]
		[DispId (22)]
		public virtual extern void SetEscape ([In] int nFileFormat, [In] int nCode, [In] [MarshalAs (UnmanagedType.Interface)] MpegPublicOption pIMpegPublicOption);
	}
}
