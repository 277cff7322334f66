using System;
using System.Text;
using System.IO;
using System.Security.Permissions;

namespace UFIOWrap
{
	/// <summary>
	///  ImageData::ImageData
	/// </summary>
	public class ImageData {
		public uint nBitsPerPixel { get; set; }
		public uint nWidth { get; set; }
		public uint nHeight { get; set; }
		public uint nImageType { get; set; }
		public String strFormat { get; set; }
	}


	public class FIOUtil
	{
		//
		// The result filename will be in 8.3 format
		//
		public static String GetShortPath(String longPath) {
			StringBuilder shortPath = null;
			// Relative paths are resolved against the current directory first, so the native call
			// always receives an absolute path.
			longPath = Path.GetFullPath(longPath);
			shortPath = new StringBuilder(260);
			// A failed lookup raises an IOException. A short name that does not fit the buffer
			// is fetched again with a buffer of the reported size.
			uint len = NativeMethods.GetShortPathNameA(longPath, shortPath, (uint)shortPath.Capacity);
			if (len >= shortPath.Capacity) {
				shortPath = new StringBuilder((int)len + 1);
				len = NativeMethods.GetShortPathNameA(longPath, shortPath, (uint)shortPath.Capacity);
			}
			if (len == 0 || len >= shortPath.Capacity)
				throw new IOException("Unable to get the short path for " + longPath);
			return shortPath.ToString();
		}

		
	}


	/// <summary>
	///  IDUtil::IDUtil
	/// </summary>
	public class IDUtil
	{
	}

	

	/// <summary>
	///  UFIO::UFIO
	/// </summary>
	public class UFIO
	{
	}


}
