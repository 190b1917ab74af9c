/*
 * Checks device-facing pieces one at a time: the alert's call to the Java side and its click
 * listener, swipe detection from mouse input, the left logo layout on a tall screen, the
 * verification numeral, and the escape key reaching a handler. Each test builds its objects,
 * advances frames through Host, and reads the resulting state or the recorded static calls.
 */
using System;
using System.Linq;
using Talmenix.BabyModule;
using Talmenix.ParentCenter.Core.Widget;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Talmenix.Tests.UI
{
    public class DeviceTests : WorldTest
    {
        /// <summary>
        /// Records which scene name OnEscape receives, so the test can see that the handler was
        /// reached.
        /// </summary>
        private class EscapeProbe : BabyEscapeInternationalBase
        {
            public string escapedFrom;
            protected override void OnEscape(string sceneName) { escapedFrom = sceneName; }
        }

        [Fact]
        public void AlertPassesThePressedButtonFromTheJavaSide()
        {
            int pressed = -1;
            // The second alert has no callback. Its listener is later sent index 0 and pressed
            // stays at 1, so an alert without a callback ignores the click.
            AlertView.ShowAlert("Title", "Quit?", "OK", "Cancel", index => pressed = index);
            AlertView.ShowAlert("Title", "Quit?", "OK", "Cancel");

            // The first recorded static call carries the four strings followed by a proxy for the
            // click listener interface. Invoking its onClick with 1 hands 1 to the callback.
            var call = AndroidJavaClass.staticCalls[0];
            Assert.Equal("com.lormevo.talmenix.plugins.PluginAlertDialog", call.className);
            Assert.Equal("showAlertDialog", call.methodName);
            Assert.Equal(new object[] { "Title", "Quit?", "OK", "Cancel" }, call.args.Take(4));
            var listener = (AndroidJavaProxy)call.args[4];
            Assert.Equal("com.lormevo.talmenix.plugins.PluginAlertDialog$OnClickListener", listener.javaInterface);
            listener.Invoke("onClick", new object[] { 1 });
            Assert.Equal(1, pressed);

            ((AndroidJavaProxy)AndroidJavaClass.staticCalls[1].args[4]).Invoke("onClick", new object[] { 0 });
            Assert.Equal(1, pressed);
        }

        [Fact]
        public void TouchScriptTellsTheSwipeDirection()
        {
            var swipes = new System.Collections.Generic.List<string>();
            new GameObject("touch").AddComponent<TouchScript>().Init(() => swipes.Add("up"), () => swipes.Add("down"), () => swipes.Add("left"), () => swipes.Add("right"));
            // One swipe is a press at the start point, one frame, a move, one frame, a release,
            // and one frame.
            void Swipe(float x0, float y0, float x1, float y1)
            {
                Input.mousePosition = new Vector3(x0, y0);
                Input.SetMouseButton(0, true);
                Host.Frame(0.1f);
                Input.mousePosition = new Vector3(x1, y1);
                Host.Frame(0.1f);
                Input.SetMouseButton(0, false);
                Host.Frame(0.1f);
            }

            // Each swipe is dominated by one axis. The first rises 500 (up), the second moves 600
            // left, the third falls 600 (down), and the fourth moves 500 right, giving up, left,
            // down, right in that order.
            Swipe(500, 200, 520, 700);
            Swipe(800, 500, 200, 450);
            Swipe(500, 700, 480, 100);
            Swipe(100, 500, 600, 520);

            Assert.Equal(new[] { "up", "left", "down", "right" }, swipes);
        }

        [Fact]
        public void LeftLogoSpacesItsIconsForATallScreen()
        {
            // The canvas, holder and logos stretch over their parents, and the left panel spans
            // the full height at 200 wide, so the logos' height follows the panel's height.
            Screen.SetResolution(1080, 1920, true);
            var canvas = new GameObject("Canvas", typeof(RectTransform));
            Stretch(canvas);
            var panel = Child(canvas, "LeftPanel", typeof(RectTransform));
            var panelRect = (RectTransform)panel.transform;
            panelRect.anchorMin = Vector2.zero;
            panelRect.anchorMax = new Vector2(0, 1);
            panelRect.sizeDelta = new Vector2(200, 0);
            var logos = Child(Child(panel, "Holder", typeof(RectTransform)), "Logos", typeof(RectTransform), typeof(GridLayoutGroup));
            Stretch(logos.transform.parent.gameObject);
            Stretch(logos);
            logos.AddComponent<LeftLogo>();

            // Spacing is still zero at 0.4 s and is set by 0.6 s, so LeftLogo applies its layout
            // after a delay in that range.
            Host.Run(0.4f);
            Assert.Equal(Vector2.zero, logos.GetComponent<GridLayoutGroup>().spacing);
            Host.Run(0.2f);

            // With ratio 1920/1080 ≈ 1.778, the panel's top drops by about 488.9, leaving a height
            // of about 1431.1. Spacing is then (1431.1 - 504) / 3 - 15 × 1.778 ≈ 309.0 - 26.7 ≈
            // 282.4.
            float ratio = 1920f / 1080f;
            Assert.Equal(new Vector2(65.5f, -ratio * 275), panelRect.offsetMax);
            float height = 1920 - ratio * 275;
            Assert.Equal(height, ((RectTransform)logos.transform).rect.height, 2);
            Assert.Equal((height - 504) / 3 - 15 * ratio, logos.GetComponent<GridLayoutGroup>().spacing.y, 2);
        }

        /// <summary>
        /// Anchors at both corners with a zero size delta make the rect fill its parent.
        /// </summary>
        private static void Stretch(GameObject go)
        {
            var rect = (RectTransform)go.transform;
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.sizeDelta = Vector2.zero;
        }

        [Fact]
        public void VerificationNumberShowsItsNumeralAndRefusesOthers()
        {
            var number = new GameObject("number").AddComponent<PCVerificationNumberImage>();
            number.CenterText = Child(number.gameObject, "Text").AddComponent<Text>();
            number.fillAmount = 0.7f;

            // ResetNumber writes the numeral for 3 into the text and clears the 0.7 fill set
            // above.
            number.ResetNumber(3);

            Assert.Equal("叁", number.CenterText.text);
            Assert.Equal(0f, number.fillAmount);
            Assert.True(number.CheckNumber(3));
            Assert.False(number.CheckNumber(4));
            // Out-of-range numbers such as 10 and -1 throw and leave Number at 3.
            Assert.Throws<ArgumentOutOfRangeException>(() => number.ResetNumber(10));
            Assert.Throws<ArgumentOutOfRangeException>(() => number.ResetNumber(-1));
            Assert.Equal(3, number.Number);
        }

        [Fact]
        public void EscapeKeyReachesTheHandlerWithTheSceneName()
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("甜品屋");
            Host.Frame(0.1f);
            // The probe sits on its own object, apart from GoogleEscapeSimple, and a frame without
            // the key pressed leaves it untouched.
            var probe = new GameObject("probe").AddComponent<EscapeProbe>();
            new GameObject("escape").AddComponent<GoogleEscapeSimple>();
            Host.Frame(0.1f);
            Assert.Null(probe.escapedFrom);

            // Once the key is down for one frame, the handler gets the name of the scene loaded
            // above.
            Input.SetKey(KeyCode.Escape, true);
            Host.Frame(0.1f);

            Assert.Equal("甜品屋", probe.escapedFrom);
        }
    }
}
