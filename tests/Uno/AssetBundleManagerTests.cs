/*
 * Checks how package and manifest JSON become bundle and download lists, along with the
 * Package.json and download cache files. Each test gets its own temporary folder as the streaming
 * assets path, with "/data" as the persistent path, and the folder is deleted in Dispose. Manifest
 * builds a ResourcesManifest from a bundle fragment. ResourcesPackages then works out which
 * bundles and downloads a package needs by looking up its entries in that manifest.
 */
using System.IO;
using System.Linq;
using Talmenix.Uno;
using Talmenix.Uno.AssetBundleManager;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class AssetBundleManagerTests : WorldTest
    {
        /// <summary>
        /// A random name under the temp path keeps each test's files apart, since xUnit makes a new
        /// instance, and so a new folder, for each test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "talmenix-tests", Path.GetRandomFileName());

        /// <summary>
        /// One package, "main", lists two scenes, a bundle, a plain asset, and a text file with its
        /// own size.
        /// </summary>
        private const string PackagesJson = @"{ ""Packages"": { ""main"": { ""Name"": ""main"", ""AssetsAndBundles"": {
            ""Garden"": { ""Name"": ""Garden"", ""IsScene"": true },
            ""Kitchen"": { ""Name"": ""Kitchen"", ""IsScene"": true },
            ""ui"": { ""Name"": ""ui"", ""IsAssetBundle"": true, ""AssetType"": 1 },
            ""logo.png"": { ""Name"": ""logo.png"" },
            ""readme.txt"": { ""Name"": ""readme.txt"", ""AssetType"": 2, ""Size"": 7 } } } } }";

        public AssetBundleManagerTests()
        {
            Directory.CreateDirectory(folder);
            Application.streamingAssetsPath = folder;
            Application.persistentDataPath = "/data";
        }

        public override void Dispose()
        {
            Directory.Delete(folder, true);
            base.Dispose();
        }

        private const string ScenesBundle = @"""scenes"": { ""AssetBundleName"": ""scenes"", ""Version"": ""3"", ""Size"": 100, ""Scenes"": [""Garden"", ""Kitchen""] }";

        /// <summary>
        /// textures holds logo.png and depends on ui and fonts. textures is native, while ui is
        /// compressed from 50 to 20.
        /// </summary>
        private const string Bundles = ScenesBundle + @",
            ""ui"": { ""AssetBundleName"": ""ui"", ""Version"": ""1"", ""IsCompress"": true, ""Size"": 50, ""CompressSize"": 20 },
            ""textures"": { ""AssetBundleName"": ""textures"", ""IsNative"": true, ""Size"": 9, ""Assets"": [""logo.png""], ""Dependencies"": [""ui"", ""fonts""] },
            ""fonts"": { ""AssetBundleName"": ""fonts"", ""Size"": 4 }";

        /// <summary>The manifest as its JSON file is read.</summary>
        private static ResourcesManifest Manifest(string bundles = Bundles)
        {
            ResourcesManifest manifest = null;
            // The fragment is placed under Data.AssetBundles, so an empty fragment gives a
            // manifest with no bundles.
            Assert.True(SimpleJsonReader.ReadFromString(ref manifest, @"{ ""Data"": { ""AssetBundles"": { " + bundles + " } } }"));
            return manifest;
        }

        [Fact]
        public void ResourcePackagesLoadWithMd5AndListWhatToDownload()
        {
            var file = Path.Combine(folder, "packages.json");
            File.WriteAllText(file, PackagesJson);
            var packages = new ResourcesPackages();

            Assert.True(packages.Load(file));

            Assert.Equal(BBFileUtil.GetMD5Hash(File.ReadAllBytes(file)), packages.Md5String);
            // The scenes find their bundle through its scene list, ui is found by name, logo.png
            // through textures, and fonts as a dependency of textures.
            Assert.Equal(new[] { "scenes", "ui", "textures", "fonts" }, packages.FindAssetBundles("main", Manifest()));
            var downloads = packages.FindDownloadFullNames("main", Manifest());
            // The native textures bundle is left out of the downloads. A versioned bundle gets "_"
            // and its version, a compressed bundle reports its compressed size (ui gives 20, not
            // 50), and readme.txt takes its size from the package.
            Assert.Equal(new[] { "scenes_3:100:False", "ui_1:20:True", "fonts:4:False", "readme.txt:7:False" },
                downloads.Select(d => d.Name + ":" + d.Size + ":" + d.IsCompress));
        }

        [Fact]
        public void PackageLookupsGiveNullOrEmptyForWhatIsMissing()
        {
            var packages = new ResourcesPackages();
            Assert.True(packages.LoadFromText(PackagesJson));
            // The MD5 is taken over the text itself, matching what Load takes over the file's
            // bytes.
            Assert.Equal(FileHelper.ToMd5(PackagesJson), packages.Md5String);

            Assert.Null(packages.Find("other"));
            Assert.Null(packages.FindAssetBundles("other", Manifest()));
            // Without a manifest there is nothing to download, and the result is empty rather than
            // null.
            Assert.Empty(packages.FindDownloadFullNames("main", null));
            Assert.Null(Manifest("").GetAllAssetBundleName("logo.png"));

            // A manifest holding only the scenes bundle leaves ui and logo.png unresolved. They
            // are dropped from the list and one line is logged.
            var unknown = Manifest(ScenesBundle);
            var logged = Logged.Count;
            Assert.Equal(new[] { "scenes_3:100", "readme.txt:7" },
                packages.FindDownloadFullNames("main", unknown).Select(d => d.Name + ":" + d.Size));
            Assert.Equal(logged + 1, Logged.Count);
        }

        [Fact]
        public void UnreadableJsonLeavesTheDataAsItWas()
        {
            var packages = new ResourcesPackages();
            var before = packages.Data;

            // Neither bad JSON nor a missing file replaces Data or sets the MD5.
            Assert.False(packages.LoadFromText("{ not json"));
            Assert.False(packages.Load(Path.Combine(folder, "missing.json")));
            Assert.Equal(string.Empty, packages.Md5String);
            Assert.Same(before, packages.Data);
        }

        [Fact]
        public void PackageJsonResolvesSubPackageAndIconPaths()
        {
            File.WriteAllText(Path.Combine(folder, "Package.json"), @"{ ""SubPkgDatas"": [
                { ""iconPath"": ""icon.png"", ""name"": ""A"", ""timestamp"": ""1"", ""subpkgPath"": ""pkgA"" },
                { ""iconPath"": ""b.png"", ""name"": ""B"", ""timestamp"": ""2"", ""subpkgPath"": ""pkgB"" } ] }");
            var package = new PackageJson();

            // Load reads Package.json from the streaming assets folder. Each sub-package path is
            // put under the persistent path, and each icon under its sub-package.
            Assert.True(package.Load());

            Assert.Equal(new[] { "/data/pkgA", "/data/pkgB" }, package.Data.SubPkgDatas.Select(s => s.subpkgPath));
            Assert.Equal(new[] { "/data/pkgA/icon.png", "/data/pkgB/b.png" }, package.Data.SubPkgDatas.Select(s => s.iconPath));
            // Saving into a folder that does not exist yet still succeeds.
            Assert.True(package.Save(Path.Combine(folder, "saved", "Package.json")));
        }

        [Fact]
        public void PackageJsonWithoutItsFileStaysEmpty()
        {
            var package = new PackageJson();

            // Without the file Load fails, yet SubPkgDatas is an empty list rather than null.
            Assert.False(package.Load());
            Assert.Empty(package.Data.SubPkgDatas);
        }

        [Fact]
        public void DownloadCacheIsSavedAndLoaded()
        {
            var file = Path.Combine(folder, "cache", "download.json");
            var cache = new DownloadCache();
            cache.Data.AssetBundles["ui"] = new DownloadCacheData.AssetBundle { AssetBundleName = "ui", Hash = "abc" };
            // The cache folder is not created beforehand.
            Assert.True(cache.Save(file));

            var loaded = new DownloadCache();
            // A fresh cache reports no data until it is loaded.
            Assert.False(loaded.HasData());
            Assert.True(loaded.Load(file));

            Assert.True(loaded.HasData());
            Assert.True(loaded.IsExist("ui"));
            Assert.Equal("abc", loaded.GetHash("ui"));
            // A bundle that is not in the cache has no hash.
            Assert.Null(loaded.GetHash("fonts"));
        }
    }
}
