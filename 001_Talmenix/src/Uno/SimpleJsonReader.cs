using System.IO;
using Newtonsoft.Json;

namespace Talmenix.Uno
{
	/// <summary>
	/// Reads a data class from JSON of its public fields; on a missing file or unreadable text the
	/// data stays as it was and the result is false.
	/// </summary>
	public static class SimpleJsonReader
	{
		public static bool ReadFromFile<T>(ref T data, string path)
		{
			if (!File.Exists(path))
			{
				return false;
			}
			return ReadFromString(ref data, File.ReadAllText(path));
		}

		public static bool ReadFromString<T>(ref T data, string text)
		{
			try
			{
				var result = JsonConvert.DeserializeObject<T>(text);
				if (result == null)
				{
					return false;
				}
				data = result;
				return true;
			}
			catch (JsonException)
			{
				return false;
			}
		}
	}
}
