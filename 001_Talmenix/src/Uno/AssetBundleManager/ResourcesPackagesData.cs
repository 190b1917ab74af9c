/*
 * Describes resource packages as a dictionary of named packages, each mapping string keys to asset
 * entries that record the asset's name, whether it is an asset bundle or a scene, its pack asset
 * type and its size.
 */
namespace Talmenix.Uno.AssetBundleManager
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class ResourcesPackagesData
	{
		public class AssetData
		{
			public string Name;
			public bool IsAssetBundle;
			public bool IsScene;

			[Obsolete("不要用此构造方法,后面会删除!")]
			public AssetData()
			{
			}
			
			public AssetData(string name, bool isAssetBundle = false, bool isScene = false, emPackAssetType type= emPackAssetType.NormalAsset, long size = 0)
			{
				Name = name;
				IsAssetBundle = isAssetBundle;
				IsScene = isScene;

				// The bundle flag overrides the type argument, so new AssetData("a", true, false,
				// emPackAssetType.NormalAsset) still ends with AssetType set to AssetBundle.
				if (isAssetBundle)
				{
					AssetType = emPackAssetType.AssetBundle;
				}
				else
				{
					AssetType = type;
				}

				Size = size;
			}

			public emPackAssetType AssetType;
			public long Size;
		}
		
		public class Package
		{
			public string Name;

			public Dictionary<string, AssetData> AssetsAndBundles;

			public bool IsExternalPackage;

			public Package()
			{
				AssetsAndBundles = new Dictionary<string, AssetData>();
			} 
		}

		public Dictionary<string, Package> Packages;
		public ResourcesPackagesData()
		{
			Packages = new Dictionary<string, Package>(); 
		}
	}
}
