/*
 * Tests the Lua hotfix component. Each test points TALMENIX_PATCH_PATH at a folder through
 * Setting, adds the component and advances the host. It then checks the logged output, the
 * recorded exceptions or whether the component still exists. A folder of patches makes it run the
 * .lua files in it, and a missing folder makes it remove itself.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Framework
{
    public class LuaHotfixTests : WorldTest
    {
        [Fact]
        public void EveryLuaFileInThePatchFolderRuns()
        {
            var folder = Directory.CreateTempSubdirectory("patches").FullName;
            File.WriteAllText(Path.Combine(folder, "a.lua"), "print('a: ' .. 6 * 7)");
            // Builds the squares of 1 to 3 and joins them, so the log reads b: 1,4,9.
            File.WriteAllText(Path.Combine(folder, "b.lua"), "local t = {} for i = 1, 3 do t[i] = i * i end print('b: ' .. table.concat(t, ','))");
            // The same kind of print under a .txt name shows that only .lua files run.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "print('not a patch')");
            Setting("TALMENIX_PATCH_PATH", folder);
            var hotfix = new GameObject("hotfix").AddComponent<LuaHotfix>();

            Host.Run(0.3f);

            Assert.Equal(folder, LuaHotfix.PatchPath);
            Assert.Contains("a: 42", Logged);
            Assert.Contains("b: 1,4,9", Logged);
            Assert.DoesNotContain("not a patch", Logged);
            Assert.True(hotfix != null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void APatchThatDoesNotParseIsLoggedAndTheSceneStillLoads()
        {
            var folder = Directory.CreateTempSubdirectory("patches").FullName;
            // An unclosed call, which the interpreter rejects with a SyntaxErrorException.
            File.WriteAllText(Path.Combine(folder, "a.lua"), "print((");
            Setting("TALMENIX_PATCH_PATH", folder);
            new GameObject("hotfix").AddComponent<LuaHotfix>();
            SceneManager.Instance.LoadScene(SceneType.Kitchen);

            // 1.6 is enough for the scene switch, which the scene manager tests see reach its
            // target after 0.6 plus 1.
            Host.Run(1.6f);

            Assert.StartsWith("SyntaxErrorException: ", Exceptions.Single());
            // This is the one expected exception, so it is cleared once checked.
            Exceptions.Clear();
            Assert.Equal(SceneType.Kitchen, SceneManager.Instance.currentScene);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WithoutThePatchFolderTheHotfixDestroysItself()
        {
            Setting("TALMENIX_PATCH_PATH", Path.Combine(Path.GetTempPath(), "no-such-patch-folder"));
            var hotfix = new GameObject("hotfix").AddComponent<LuaHotfix>();

            Host.Frame(0.1f);

            // One frame is enough for the component to be destroyed, which the engine-style null
            // comparison shows.
            Assert.True(hotfix == null);
        }
    }
}
