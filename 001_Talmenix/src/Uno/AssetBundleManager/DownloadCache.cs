/*
 * Keeps a record of downloaded asset bundles, keyed by bundle name with a hash for each, that is
 * read from and written to a JSON file through SimpleJsonReader and SimpleJsonWriter. The lookups
 * below only consult the in-memory dictionary, so they reflect the file only after Load succeeds.
 */
namespace Talmenix.Uno.AssetBundleManager
{
	using System.Collections.Generic;

	public class DownloadCacheData
	{
		public class AssetBundle
		{
			public string AssetBundleName;
			public string Hash;
		}

		public Dictionary<string, AssetBundle> AssetBundles;

		public DownloadCacheData()
		{
			AssetBundles = new Dictionary<string, AssetBundle>();
		}
	}

	public class DownloadCache
	{
		public DownloadCacheData Data;

		public DownloadCache()
		{
			Data = new DownloadCacheData();
		}

		public bool Load(string file_name)
		{
			return SimpleJsonReader.ReadFromFile<DownloadCacheData>(ref Data, file_name);
		}

		public bool Save(string file_name)
		{
			return SimpleJsonWriter.WriteToFile(Data, file_name);
		}

		public bool HasData()
		{
			return Data.AssetBundles.Count > 0;
		}

		public bool IsExist(string assetbundle)
		{
			return  Data.AssetBundles.ContainsKey(assetbundle);
		}

		public string GetHash(string assetbundle)
		{
			DownloadCacheData.AssetBundle data;

			if (Data.AssetBundles.TryGetValue(assetbundle, out data))
			{
				return data.Hash;
			}

			// An unknown bundle gives null rather than an empty string, so a missing entry stays
			// distinguishable from a stored hash.
			return null;
		}
	}
}
