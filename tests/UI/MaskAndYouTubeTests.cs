/*
 * Tests the parental mask and the YouTube TV button against the language, network, platform and
 * channel settings. The constructor builds the mask canvas by hand, registers it as the MaskCanvas
 * resource, and sets defaults of French, no network value, android and channel A005. Each test
 * overrides only the settings it needs. The mask is reached through MaskController.instance, and
 * its static ShowMaskBack callback is cleared in Dispose. The TV tests start a TV with StartTv,
 * tap it with Tap, and read BabySystem.Requests to see which action each combination of settings
 * picks.
 */
using Talmenix.BabyModule;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Talmenix.Tests.UI
{
    public class MaskAndYouTubeTests : WorldTest
    {
        /// <summary>
        /// The expected French hold prompt, with its duration in bold markup.
        /// </summary>
        private const string FrenchPrompt = "Pour accéder au mode parental, maintenez appuyé <b>3 secondes</b>";

        public MaskAndYouTubeTests()
        {
            var root = new GameObject("MaskCanvas");
            Resources.Register("MaskCanvas", root);
            // The mask holds the lock image, two named children that start hidden, and the prompt
            // text. The lock carries the long-press handler.
            var mask = Child(root, "Mask");
            var lockIcon = Child(mask, "Lock", typeof(Image));
            Child(mask, "3秒").SetActive(false);
            Child(mask, "网络").SetActive(false);
            var controller = root.AddComponent<MaskController>();
            controller.maskTransform = mask.transform;
            controller.maskText = Child(mask, "Text").AddComponent<Text>();
            controller.longPressHandler = lockIcon.AddComponent<LongPressHandler>();
            mask.SetActive(false);
            Setting("TALMENIX_LANGUAGE", "fr");
            // A null network counts as online in these tests, since only "none" turns on the
            // offline prompt.
            Setting("TALMENIX_NETWORK", null);
            Setting("TALMENIX_PLATFORM", "android");
            Setting("TALMENIX_CHANNEL", "A005");
        }

        public override void Dispose()
        {
            // ShowMaskBack is static, so a callback left over from one test would otherwise still
            // fire in the next.
            MaskController.ShowMaskBack = null;
            base.Dispose();
        }

        private static MaskController Mask { get { return MaskController.instance; } }

        /// <summary>
        /// Reports whether the named child under the mask is active on its own, regardless of its
        /// parents.
        /// </summary>
        private static bool Shown(string child) { return Mask.maskTransform.Find(child).gameObject.activeSelf; }

        [Fact]
        public void MaskAsksForAThreeSecondHoldBeforeLettingTheParentIn()
        {
            int passed = 0;
            MaskController.ShowMaskBack = () => passed++;

            MaskController.Show();

            Assert.True(Mask.maskTransform.gameObject.activeSelf);
            Assert.Equal(FrenchPrompt, Mask.maskText.text);
            Assert.Equal("Bus/icon_lock", Mask.transform.Find("Mask/Lock").GetComponent<Image>().sprite.name);
            var lockIcon = Mask.longPressHandler.gameObject;
            // A 2 s hold, a release, and another 2 s add up to more than 3 s but never 3 s in a
            // row, so the callback does not fire.
            Pointer<IPointerDownHandler>(lockIcon, h => h.OnPointerDown(At(5, 5)));
            Host.Run(2f);
            Pointer<IPointerUpHandler>(lockIcon, h => h.OnPointerUp(At(5, 5)));
            Host.Run(2f);
            Assert.Equal(0, passed);

            // A continuous 3 s hold fires the callback once, and holding 3 s longer does not fire
            // it again.
            Pointer<IPointerDownHandler>(lockIcon, h => h.OnPointerDown(At(5, 5)));
            Host.Run(3f);
            Assert.Equal(1, passed);
            Host.Run(3f);
            Assert.Equal(1, passed);
        }

        [Fact]
        public void MaskPromptFollowsLanguageAndNetwork()
        {
            // Offline, the French text becomes the connect message, left-aligned, and the lock
            // sprite becomes the no-network image.
            Setting("TALMENIX_NETWORK", "none");
            MaskController.Show();
            Assert.Equal("Merci de vous connecter à Internet", Mask.maskText.text);
            Assert.Equal(TextAnchor.MiddleLeft, Mask.maskText.alignment);
            Assert.Equal("Bus/talmenix_web_no_network", Mask.transform.Find("Mask/Lock").GetComponent<Image>().sprite.name);

            // The Chinese message is centred instead.
            Setting("TALMENIX_LANGUAGE", "zh");
            MaskController.Show();
            Assert.Equal("请连接您的网络", Mask.maskText.text);
            Assert.Equal(TextAnchor.MiddleCenter, Mask.maskText.alignment);

            // For Arabic the text is hidden and an image child is shown in its place: the network
            // image while offline, the hold image once online.
            Setting("TALMENIX_LANGUAGE", "ar");
            MaskController.Show();
            Assert.False(Mask.maskText.gameObject.activeSelf);
            Assert.True(Shown("网络"));
            Assert.False(Shown("3秒"));

            Setting("TALMENIX_NETWORK", null);
            MaskController.Show();
            Assert.False(Mask.maskText.gameObject.activeSelf);
            Assert.True(Shown("3秒"));
            Assert.False(Shown("网络"));

            // An unrecognised language shows the text again, with the string below, and hides the
            // hold image.
            Setting("TALMENIX_LANGUAGE", "xx");
            MaskController.Show();
            Assert.True(Mask.maskText.gameObject.activeSelf);
            Assert.Equal("الرجاء الإتصال بالشبكه", Mask.maskText.text);
            Assert.False(Shown("3秒"));
        }

        private GameObject StartTv()
        {
            var tv = new GameObject("tv");
            var script = tv.AddComponent<YouTubeTV>();
            script.MoveSpace = new Vector3(0, 1, 0);
            // The tween engine starts on the frame after the button, so 0.6 s moves it 0.5.
            Host.Run(0.6f);
            return tv;
        }

        /// <summary>
        /// 1.1 s lets the tap's pulse finish before the caller checks the result.
        /// </summary>
        private static void Tap(GameObject tv)
        {
            Pointer<IPointerClickHandler>(tv, h => h.OnPointerClick(At(0, 0)));
            Host.Run(1.1f);
        }

        [Fact]
        public void YouTubeTvOnAndroidChannelA005OpensTheWebView()
        {
            var tv = StartTv();
            Assert.Equal(0.5f, tv.transform.position.y, 3);

            // For 0.2 s after the tap the TV stays at y 0.5 and is scaled to 1.16, so its movement
            // waits while the pulse plays.
            Pointer<IPointerClickHandler>(tv, h => h.OnPointerClick(At(0, 0)));
            Host.Run(0.2f);
            Assert.Equal(0.5f, tv.transform.position.y, 3);
            Assert.Equal(1.16f, tv.transform.localScale.x, 3);
            // A second tap during the pulse is ignored.
            Pointer<IPointerClickHandler>(tv, h => h.OnPointerClick(At(0, 0)));
            Host.Run(0.9f);

            // The two taps produce only one request, and the scale is back to one once the pulse
            // ends.
            Assert.Equal(new[] { "OpenYouTubeWebView" }, BabySystem.Requests);
            Assert.Equal(Vector3.one, tv.transform.localScale);
            // Movement resumes after the pulse, and 0.2 s later the TV is above 0.55.
            Host.Run(0.2f);
            Assert.True(tv.transform.position.y > 0.55f);
        }

        [Fact]
        public void OfflineYouTubeMaskIsPassedByTheHoldAndShowsAgainOnTheNextTap()
        {
            Setting("TALMENIX_NETWORK", "none");
            var tv = StartTv();
            // Two rounds show that, while offline, the mask comes back on every tap and closes
            // after a 3.1 s hold.
            for (int tap = 0; tap < 2; tap++)
            {
                Tap(tv);
                Assert.True(Mask.gameObject.activeInHierarchy && Mask.maskTransform.gameObject.activeInHierarchy);
                Pointer<IPointerDownHandler>(Mask.longPressHandler.gameObject, h => h.OnPointerDown(At(5, 5)));
                Host.Run(3.1f);
                Pointer<IPointerUpHandler>(Mask.longPressHandler.gameObject, h => h.OnPointerUp(At(5, 5)));
                Assert.False(Mask.gameObject.activeInHierarchy);
            }
        }

        [Fact]
        public void YouTubeTvFollowsPlatformChannelLanguageAndNetwork()
        {
            // Offline, a tap makes no request and shows the mask instead.
            Setting("TALMENIX_NETWORK", "none");
            Tap(StartTv());
            Assert.Empty(BabySystem.Requests);
            Assert.True(Mask.maskTransform.gameObject.activeSelf);

            // Expected requests, in order: android on channel B001 plays the list, ios with
            // English opens the web view, and pc plays the list. The list request name ends in a
            // space.
            Setting("TALMENIX_NETWORK", null);
            Setting("TALMENIX_CHANNEL", "B001");
            Tap(StartTv());
            Setting("TALMENIX_PLATFORM", "ios");
            Setting("TALMENIX_LANGUAGE", "en");
            Tap(StartTv());
            Setting("TALMENIX_PLATFORM", "pc");
            Tap(StartTv());
            Assert.Equal(new[] { "PlayVideoList ", "OpenYouTubeWebView", "PlayVideoList " }, BabySystem.Requests);

            // With Chinese the TV removes itself on start, so its object compares equal to null.
            Setting("TALMENIX_LANGUAGE", "zh");
            Assert.True(StartTv() == null);
        }
    }
}
