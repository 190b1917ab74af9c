/*
 * Loads a description of resource packages from a JSON file or string, keeping an MD5 of that
 * source, and can write it back to a file. `Find` looks up a package by name. `FindAssetBundles`
 * walks a package's entries and collects distinct bundle names, resolving scenes and other assets
 * through a `ResourcesManifest`. `FindDownloadFullNames` turns those bundle names into download
 * items and adds the package's plain file entries, so a caller can see what a package needs
 * fetched.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Talmenix.Uno.AssetBundleManager
{
    public class ResourcesPackages
    {
        public ResourcesPackagesData Data;
        public string                Md5String;

        public ResourcesPackages()
        {
            Data = new ResourcesPackagesData();
            Md5String = string.Empty;
        }

        public bool Load(string fileFullPath)
        {
            // The MD5 is computed before parsing, so `Md5String` changes even when reading the
            // JSON then fails.
            Md5String = FileHelper.GetMd5(fileFullPath);
            return SimpleJsonReader.ReadFromFile(ref Data, fileFullPath);
        }

        public bool LoadFromText(string text)
        {
            Md5String = FileHelper.ToMd5(text);
            return SimpleJsonReader.ReadFromString(ref Data, text);
        }

        public bool Save(string fileFullPath)
        {
            return SimpleJsonWriter.WriteToFile(Data, fileFullPath);
        }

        public ResourcesPackagesData.Package Find(string name)
        {
            ResourcesPackagesData.Package package;
            if (Data == null)
                return null;
            // An unknown name yields null rather than throwing, and callers test for that null.
            if (Data.Packages.TryGetValue(name, out package))
            {
                return package;
            }
            return null;
        }

        // 寻找该package 下的所有bundle 名称
        public List<string> FindAssetBundles(string packName, ResourcesManifest resourcesManifest)
        {

            var package = Find(packName);
            if (package == null)
                return null;
            List<string> bundles = new List<string>();
            // Each entry falls into one of three cases: a plain bundle adds its own key, a scene
            // is mapped to its bundle by the manifest, and anything else is expanded into bundle
            // names by the manifest. The `Contains` checks keep the list free of duplicates.
            foreach (var item in package.AssetsAndBundles)
            {
                // 非场景的bundle
                if (item.Value.IsAssetBundle && !item.Value.IsScene)
                {
                    if (!bundles.Contains(item.Key))
                        bundles.Add(item.Key);
                }
                // 场景的bundle
                else if (item.Value.IsScene)
                {
                    string bundleName = resourcesManifest.GetAssetBundleNameByScene(item.Key);
                    if (!string.IsNullOrEmpty(bundleName) && !bundles.Contains(bundleName))
                        bundles.Add(bundleName);
                }
                // 官方bundle
                else
                {
                    string[] depends = resourcesManifest.GetAllAssetBundleName(item.Key);

                    if (depends != null)
                    {
                        for (int i = 0; i < depends.Length; i++)
                        {
                            if (!bundles.Contains(depends[i]))
                                bundles.Add(depends[i]);
                        }
                    }
                }
            }
            // An empty result comes back as null, not as an empty list, which is why
            // `FindDownloadFullNames` checks for null.
            return bundles.Count > 0 ? bundles : null;
        }

        // 寻找该package 下的所有bundle 全路径
        public List<AssetDownloadItem> FindDownloadFullNames(string packName, ResourcesManifest resourcesManifest)
        {
            List<AssetDownloadItem> res = new List<AssetDownloadItem>();
            var package                 = Find(packName);
            // Unlike `FindAssetBundles`, this returns an empty list rather than null when the
            // package or manifest is missing.
            if (package == null || resourcesManifest == null)
                return res;
            var assetBundles = FindAssetBundles(packName, resourcesManifest);
            if (assetBundles != null)
            {
                for (int i = 0; i < assetBundles.Count; i++)
                {
                    // A bundle that the package names but the manifest lacks is logged and skipped
                    // rather than stopping the whole list.
                    if (!resourcesManifest.Data.AssetBundles.ContainsKey(assetBundles[i]))
                    {
                        Debug.LogError($"{assetBundles[i]} ---该assetbundle 不存在,请注意package 是否配置正确");
                        continue;
                    }
                    var item = resourcesManifest.Data.AssetBundles[assetBundles[i]];
                    // Native bundles are left out of the list. The reported size is `CompressSize`
                    // when the bundle is compressed and `Size` otherwise.
                    if (!item.IsNative)
                    {
                        var asset = new AssetDownloadItem(item.AssetBundleNameWithVersion(), item.IsCompress ? item.CompressSize : item.Size, item.IsCompress);
                        res.Add(asset);
                    }
                }
            }
            // File-type entries are added by their own name and size with `IsCompress` false, even
            // when no bundles were found.
            foreach (var file in package.AssetsAndBundles.Values)
            {
                if(file.AssetType == emPackAssetType.File)
                {
                    res.Add(new AssetDownloadItem(file.Name, file.Size));
                }
            }
            return res;
        }
    }

    public class AssetDownloadItem
    {
        public string Name;
        public long   Size;
        public bool   IsCompress;

        public AssetDownloadItem(string name, long size, bool isCompress = false)
        {
            Name       = name;
            Size       = size;
            IsCompress = isCompress;
        }
    }
}
