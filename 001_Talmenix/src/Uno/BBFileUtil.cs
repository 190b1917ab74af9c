using System.Security.Cryptography;
using System.Text;

namespace Talmenix.Uno
{
	public static class BBFileUtil
	{
		/// <summary>
		/// MD5 of the bytes as 32 lower-case hex digits.
		/// </summary>
		public static string GetMD5Hash(byte[] bytes)
		{
			var builder = new StringBuilder();
			foreach (var b in MD5.HashData(bytes))
			{
				builder.Append(b.ToString("x2"));
			}
			return builder.ToString();
		}
	}
}
