/*
 * Tests the game's scene manager by recording every scene the engine reports through sceneLoaded.
 * A switch loads the Loading scene first, which removes the old scene's objects, and then the
 * target. A request made during a switch, or after a switch to None, is dropped. The engine's
 * SceneManager is aliased because the plain name is the game's own.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using UnitySceneManager = UnityEngine.SceneManagement.SceneManager;

namespace Talmenix.Tests.Framework
{
    public class SceneManagerTests : WorldTest
    {
        private readonly List<string> loaded = new List<string>();

        public SceneManagerTests()
        {
            UnitySceneManager.sceneLoaded += (scene, mode) => loaded.Add(scene.name);
        }

        [Fact]
        public void SceneSwitchGoesThroughLoadingToTheTarget()
        {
            var sceneObject = new GameObject("welcome button");
            SceneManager.Instance.LoadScene(SceneType.Kitchen);
            SceneManager.Instance.LoadScene(SceneType.Welcome);

            // After 0.6 only Loading is in and currentScene is None; Welcome, asked for second,
            // never loads.
            Host.Run(0.6f);
            Assert.Equal(new[] { "Loading" }, loaded);
            Assert.True(sceneObject == null);
            Assert.Equal(SceneType.None, SceneManager.Instance.currentScene);

            Host.Run(1f);
            Assert.Equal(new[] { "Loading", "甜品屋" }, loaded);
            Assert.Equal("甜品屋", UnitySceneManager.GetActiveScene().name);
            Assert.Equal(SceneType.Kitchen, SceneManager.Instance.currentScene);
            Assert.Contains("Loading Scene: Kitchen", Logged);

            // With 0 as its second argument the whole switch fits in 1.3.
            SceneManager.Instance.LoadScene(SceneType.Welcome, 0f);
            Host.Run(1.3f);
            Assert.Equal(new[] { "Loading", "甜品屋", "Loading", "Welcome" }, loaded);
        }

        [Fact]
        public void NoneTargetStaysInLoadingAndDropsLaterRequests()
        {
            // A None target leaves the game in Loading, and the Kitchen request 2 later loads
            // nothing.
            SceneManager.Instance.LoadScene(SceneType.None);
            Host.Run(2f);
            SceneManager.Instance.LoadScene(SceneType.Kitchen);
            Host.Run(2f);

            Assert.Equal(new[] { "Loading" }, loaded);
        }
    }
}
