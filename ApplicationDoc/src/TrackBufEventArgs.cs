/*
 * Carries the data of a track-buffer event: file name, track identifier, rectangle, start
 * position, native buffer pointer, allocation flag and attached document. The constructor sets
 * every value; only the track identifier and buffer pointer have setters, so a handler can replace
 * them on the object it receives.
 */
using System;
using System.Windows;
namespace ApplicationDoc
{
	/// <summary>
	/// Summary description for TrackBufEventArgs.
	/// </summary>
	public partial class TrackBufEventArgs : EventArgs
	{
		string		m_filename;
		string		m_strTrackBufferUUID;
		Rect		m_Coordinate;
		ulong		m_unStartPosition;
		/// <summary>
		/// The pointer is only stored and returned here; nothing in this class allocates or frees
		/// the memory it points to.
		/// </summary>
		IntPtr		m_umBuffer;
		bool		m_bAllocateBuffer;
		AppDocument m_AttDoc;

		public string Filename
		{
			get 
			{ 
				return m_filename;
			}
		}
		public string TRACKGUID
		{
			get 
			{ 
				return m_strTrackBufferUUID;
			}
			set 
			{ 
				m_strTrackBufferUUID=value; 
			}
		}
		public Rect COORDINATE
		{
			get 
			{ 
				return m_Coordinate;
			}
		}

		public ulong STARTPOSITION
		{
			get 
			{ 
				return m_unStartPosition;
			}
		}

		public IntPtr DIBBUFFER
		{
			get 
			{ 
				return m_umBuffer;
			}
			set
			{ 
				m_umBuffer = value;
			}
		}
		public bool ALLOCBUFF
		{
			get 
			{ 
				return m_bAllocateBuffer;
			}
		}
		public AppDocument AttachedDoc
		{
			get 
			{ 
				return m_AttDoc;
			}
		}

		/// <summary>
		/// strTrackUUID is passed by ref but only read, so setting TRACKGUID later does not change
		/// the caller's variable.
		/// </summary>
		public TrackBufEventArgs(bool bAlloc, string Filename, ref string strTrackUUID, Rect bufRect, ulong nStartPos, 
									IntPtr dibBufPtr, AppDocument doc)
		{
			//  initialize our member ie class level variables
			m_bAllocateBuffer	= bAlloc;
			m_filename			= Filename;
			m_strTrackBufferUUID= strTrackUUID;
			m_Coordinate		= bufRect;
			m_unStartPosition	= nStartPos;
			m_umBuffer			= dibBufPtr;
			m_AttDoc			= doc;
		}
	}
}
