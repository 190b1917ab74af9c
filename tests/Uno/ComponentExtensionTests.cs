/*
 * Exercises the Component extensions that search only below the component's own object, fetch a
 * RectTransform and copy member values between components. It also covers the conversions of
 * SceneConfigData's vector and rotation types. The hierarchy test builds a root with an Image, an
 * active grandchild with an Image and an inactive child with another, so each lookup can be
 * checked for what it skips.
 */
using Talmenix.Uno.AssetBundleManager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class ComponentExtensionTests : WorldTest
    {
        /// <summary>
        /// Has one field and one auto-property, so the copy test shows that both kinds of member
        /// are carried over.
        /// </summary>
        public class Settings : MonoBehaviour
        {
            public int level;
            public string title { get; set; }
        }

        /// <summary>
        /// Derives from Settings, to show that a source of another type is not copied.
        /// </summary>
        public class MoreSettings : Settings { }

        [Fact]
        public void ComponentsAreFoundOnlyInChildrenAndCopied()
        {
            var root = new GameObject("root", typeof(RectTransform));
            root.AddComponent<Image>();
            var child = new GameObject("child");
            child.transform.SetParent(root.transform);
            var grandChild = new GameObject("grandChild");
            grandChild.transform.SetParent(child.transform);
            var image = grandChild.AddComponent<Image>();
            var hidden = new GameObject("hidden");
            hidden.transform.SetParent(root.transform);
            var hiddenImage = hidden.AddComponent<Image>();
            hidden.SetActive(false);

            var rootImage = root.GetComponent<Image>();
            Assert.NotNull(rootImage.GetRectTransform());
            // Only the root is created with a RectTransform. The grandchild has a plain Transform,
            // so the result is null.
            Assert.Null(image.GetRectTransform());
            // The root's own Image is skipped. The inactive child's Image is found only when true
            // is passed, and it is listed after the active one.
            Assert.Same(image, rootImage.GetComponentOnlyInChildren<Image>());
            Assert.Equal(new[] { image }, rootImage.GetComponentsOnlyInChildren<Image>());
            Assert.Equal(new[] { image, hiddenImage }, rootImage.GetComponentsOnlyInChildren<Image>(true));
            // When no child has a match, the list result is null, not empty.
            Assert.Null(image.GetComponentsOnlyInChildren<Image>());

            var source = root.AddComponent<Settings>();
            source.level = 3;
            source.title = "garden";
            var target = child.AddComponent<Settings>();
            Assert.Same(target, target.GetCopyOf(source));
            Assert.Equal(3, target.level);
            Assert.Equal("garden", target.title);
            // A MoreSettings source differs in type from the Settings target, so null comes back
            // and nothing is copied.
            Assert.Null(target.GetCopyOf(grandChild.AddComponent<MoreSettings>()));
        }

        [Fact]
        public void SceneConfigConvertsToAndFromEngineValues()
        {
            // Implicit conversions run both ways between SceneConfigData's types and the engine's
            // Vector3 and Quaternion.
            SceneConfigData.Vector3 position = new Vector3(1, 2, 3);
            SceneConfigData.Quaternion rotation = new Quaternion(0, 0.6f, 0, 0.8f);
            Vector3 back = position;
            Quaternion rotationBack = rotation;

            Assert.Equal(new Vector3(1, 2, 3), back);
            Assert.Equal(0.6f, rotationBack.y);
            Assert.Equal(0.8f, rotationBack.w);
            // A new SceneConfigData starts with an empty, non-null SceneObjects.
            Assert.Empty(new SceneConfigData().SceneObjects);
        }
    }
}
