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
			// The return value is ignored, so a failed lookup yields an empty string. A short name
			// longer than 259 characters is not written into the buffer.
			NativeMethods.GetShortPathNameA(longPath, shortPath, (uint)shortPath.Capacity);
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
