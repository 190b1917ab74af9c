/*
 * Serializes the data to indented JSON at the path, creating its folder first; an IOException
 * yields false.
 */
using System.IO;
using Newtonsoft.Json;

namespace Talmenix.Uno
{
	/// <summary>
	/// Writes a data class's public fields as JSON.
	/// </summary>
	public static class SimpleJsonWriter
	{
		public static bool WriteToFile<T>(T data, string path)
		{
			try
			{
				var folder = Path.GetDirectoryName(path);
				// A bare file name gives an empty folder, so nothing is created.
				if (!string.IsNullOrEmpty(folder))
				{
					Directory.CreateDirectory(folder);
				}
				File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
				return true;
			}
			catch (IOException)
			{
				return false;
			}
		}
	}
}
