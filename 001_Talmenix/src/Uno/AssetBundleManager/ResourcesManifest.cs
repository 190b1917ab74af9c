/*
 * Holds a manifest of asset bundles keyed by bundle name, each listing its scenes, its assets and
 * the names of the bundles it depends on. Lookups scan the bundles in dictionary order and return
 * the first match, or null when nothing matches. Data and its AssetBundles must be set before any
 * lookup.
 */
namespace Talmenix.Uno.AssetBundleManager
{
	using System.Collections.Generic;

	public class ResourcesManifestData
	{
		public class AssetBundle
		{
			public string AssetBundleName;
			public string Version;
			public bool IsNative;
			public bool IsCompress;
			public long Size;
			public long CompressSize;
			public List<string> Scenes = new List<string>();
			public List<string> Assets = new List<string>();
			public List<string> Dependencies = new List<string>();

			public string AssetBundleNameWithVersion()
			{
				// Example: name "ui" with version "3" gives "ui_3"; with a null or empty version
				// it gives just "ui".
				return string.IsNullOrEmpty(Version) ? AssetBundleName : AssetBundleName + "_" + Version;
			}
		}

		public Dictionary<string, AssetBundle> AssetBundles;
	}

	/// <summary>
	/// 所有bundle的清单：每个bundle包含的场景、资源和依赖
	/// </summary>
	public class ResourcesManifest
	{
		public ResourcesManifestData Data;

		public string GetAssetBundleNameByScene(string scene)
		{
			foreach (var item in Data.AssetBundles)
			{
				if (item.Value.Scenes.Contains(scene))
				{
					return item.Key;
				}
			}
			return null;
		}

		/// <summary>
		/// 包含该资源的bundle，后面跟着它依赖的所有bundle
		/// </summary>
		public string[] GetAllAssetBundleName(string asset)
		{
			foreach (var item in Data.AssetBundles)
			{
				if (item.Value.Assets.Contains(asset))
				{
					var names = new List<string> { item.Key };
					// Breadth-first walk: names grows during the loop, so dependencies of
					// dependencies are reached too, and the Contains check keeps each name once,
					// which also ends cycles.
					for (int i = 0; i < names.Count; i++)
					{
						ResourcesManifestData.AssetBundle bundle;
						// A dependency that has no entry in the manifest stays in the result but
						// is not expanded.
						if (!Data.AssetBundles.TryGetValue(names[i], out bundle))
						{
							continue;
						}
						foreach (var dependency in bundle.Dependencies)
						{
							if (!names.Contains(dependency))
							{
								names.Add(dependency);
							}
						}
					}
					return names.ToArray();
				}
			}
			return null;
		}
	}
}
