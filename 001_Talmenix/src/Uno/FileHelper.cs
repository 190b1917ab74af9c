using System.IO;
using System.Text;

namespace Talmenix.Uno
{
	public static class FileHelper
	{
		/// <summary>
		/// MD5 of a file's bytes; empty when there is no such file.
		/// </summary>
		public static string GetMd5(string filePath)
		{
			if (!File.Exists(filePath))
			{
				return string.Empty;
			}
			return BBFileUtil.GetMD5Hash(File.ReadAllBytes(filePath));
		}

		/// <summary>
		/// MD5 of the text's UTF-8 bytes.
		/// </summary>
		public static string ToMd5(string text)
		{
			return BBFileUtil.GetMD5Hash(Encoding.UTF8.GetBytes(text));
		}
	}
}
