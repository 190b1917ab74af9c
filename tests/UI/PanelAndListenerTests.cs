/*
 * Covers the panel controller, the pointer listener components, the gift box, the reminder image,
 * the on-screen debug log, the side scroll view and drag following. Objects are built in code,
 * pointer events go straight to the handler interfaces through Pointer, and time moves through
 * Host.Frame and Host.Run. Assertions read active flags, delegate output, animator values, logged
 * lines and positions.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Talmenix.Tests.UI
{
    public class PanelAndListenerTests : WorldTest
    {
        /// <summary>
        /// Records every value the scroll rect's change event passes to the overridden handler.
        /// </summary>
        private class SideProbe : SideScrollviewController
        {
            public readonly List<Vector2> changes = new List<Vector2>();
            public override void OnTargetScrollRectValueChanged(Vector2 changeValue) { changes.Add(changeValue); }
        }

        [Fact]
        public void CanvasOpensAndClosesItsPanels()
        {
            // Background has no BasePanelController, so it shows what CloseAllPanels leaves alone.
            var canvas = new GameObject("Canvas", typeof(GraphicRaycaster));
            var controller = canvas.AddComponent<BaseUICanvasController>();
            var settings = Child(canvas, "Settings").AddComponent<BasePanelController>();
            var shop = Child(canvas, "Shop").AddComponent<BasePanelController>();
            var background = Child(canvas, "Background");
            settings.gameObject.SetActive(false);
            shop.gameObject.SetActive(false);

            // Opening by child name activates the panel, and opening Shop leaves Settings open.
            controller.OpenPanel("Settings");
            controller.OpenPanel("Shop");
            Assert.True(settings.gameObject.activeSelf && shop.gameObject.activeSelf);
            // OpenPanel and ClosePanel called on the panel itself both return 0.
            Assert.Equal(0f, settings.OpenPanel());

            controller.ClosePanel("Shop");
            Assert.False(shop.gameObject.activeSelf);
            Assert.Equal(0f, shop.ClosePanel());

            controller.CloseAllPanels();
            Assert.False(settings.gameObject.activeSelf);
            Assert.True(background.activeSelf);

            // Switching off disables the canvas's GraphicRaycaster. A controller whose object has
            // no raycaster must not throw when switched on.
            controller.SwitchGraphicRaycaster(false);
            Assert.False(canvas.GetComponent<GraphicRaycaster>().enabled);
            Child(canvas, "Empty").AddComponent<BaseUICanvasController>().SwitchGraphicRaycaster(true);
        }

        [Fact]
        public void ListenersPassPointerEventsToTheirDelegates()
        {
            var button = new GameObject("button");
            // Get returns the same listener on a second call rather than adding another.
            var listener = EventTriggerListener.Get(button);
            Assert.Same(listener, EventTriggerListener.Get(button));
            var heard = new List<string>();
            // Positions arrive as Vector2 text, so a click at (3, 4) logs "click (3.00, 4.00)".
            listener.onClick = data => heard.Add("click " + data.position);
            listener.onDrag = data => heard.Add("drag " + data.position);
            listener.onSelect = data => heard.Add("select");

            Pointer<IPointerClickHandler>(button, h => h.OnPointerClick(At(3, 4)));
            Pointer<IDragHandler>(button, h => h.OnDrag(At(5, 6)));
            Pointer<ISelectHandler>(button, h => h.OnSelect(At(0, 0)));
            // No onUp delegate is set, so this pointer-up adds nothing.
            Pointer<IPointerUpHandler>(button, h => h.OnPointerUp(At(0, 0)));

            var items = new[] { new GameObject("item1"), new GameObject("item2") };
            // Get gives each listener its object, which onDown passes back. Only item2 is pressed,
            // and its click has no delegate.
            foreach (var item in items) EventTriggerListenerObj.Get(item).onDown = (data, obj) => heard.Add("down on " + obj.name);
            Pointer<IPointerDownHandler>(items[1], h => h.OnPointerDown(At(0, 0)));
            Pointer<IPointerClickHandler>(items[1], h => h.OnPointerClick(At(0, 0)));
            // A listener added with AddComponent instead of Get has no object set, so onUp
            // receives null.
            var added = items[0].AddComponent<EventTriggerListenerObj>();
            added.onUp = (data, obj) => heard.Add("up on " + (obj == null ? "null" : obj.name));
            Pointer<IPointerUpHandler>(items[0], h => h.OnPointerUp(At(0, 0)));

            Assert.Equal(new[] { "click (3.00, 4.00)", "drag (5.00, 6.00)", "select", "down on item2", "up on null" }, heard);
        }

        [Fact]
        public void GiftBoxCountsItsTaps()
        {
            var gift = new GameObject("gift", typeof(Animator));
            var box = Child(gift, "box");
            gift.AddComponent<GiftBoxController>().GiftBoxObj = box;
            // One frame lets the controller start before the taps.
            Host.Frame(0.1f);

            // Each tap raises click_times on the parent's animator by one and logs a line, so
            // three taps give 3 and three log lines.
            for (int i = 0; i < 3; i++) Pointer<IPointerClickHandler>(box, h => h.OnPointerClick(At(0, 0)));

            Assert.Equal(3, gift.GetComponent<Animator>().GetInteger("click_times"));
            Assert.Equal(3, Logged.Count(l => l == "click gift box"));
        }

        [Fact]
        public void RemindHidesOnPressShowsAfterThreeSecondsAndLeavesAfterTwoPresses()
        {
            var remind = new GameObject("remind", typeof(Image));
            var image = remind.GetComponent<Image>();
            image.enabled = false;
            remind.AddComponent<RemindController>();
            // The first frame turns on the image that started disabled.
            Host.Frame(0.1f);
            Assert.True(image.enabled);

            // Holding the button hides the image. After release it is still hidden at 2.5 s and
            // shown by 3.2 s, so it returns about three seconds after the press ends.
            Input.SetMouseButton(0, true);
            Host.Run(1f);
            Input.SetMouseButton(0, false);
            Assert.False(image.enabled);
            Host.Run(2.5f);
            Assert.False(image.enabled);
            Host.Run(0.7f);
            Assert.True(image.enabled);

            // The second press deactivates the whole object.
            Input.SetMouseButton(0, true);
            Host.Frame(0.1f);
            Assert.False(remind.activeSelf);
        }

        [Fact]
        public void WindowDebugDrawsItsLastElevenLines()
        {
            for (int i = 1; i <= 12; i++) WindowDebug.Instance.WinDebug("line " + i);

            Host.Frame(0.1f);

            Assert.Equal("_DataCollection", WindowDebug.Instance.name);
            // Exactly one label is drawn in this frame, at the rect and with the alignment checked
            // below.
            var label = GUI.drawn.Single();
            Assert.Equal(string.Concat(Enumerable.Range(2, 11).Select(i => "line " + i + "\n")), label.Value);
            Assert.Equal(new Rect(0, 520, 1920, 565).ToString(), label.Key.ToString());
            Assert.Equal(TextAnchor.LowerCenter, GUI.skin.label.alignment);
        }

        [Fact]
        public void SceneComponentsJoinAsTheSceneBuildsThem()
        {
            // Adding the component is all it takes for the ScrollRect's change event to reach the
            // override.
            var side = new GameObject("side").AddComponent<SideProbe>();
            side.GetComponent<ScrollRect>().onValueChanged.Invoke(new Vector2(0, 0.25f));
            Assert.Equal(new[] { new Vector2(0, 0.25f) }, side.changes);
        }

        [Fact]
        public void DragObjectFollowsThePointerOnlyWhenPressedOnItsCollider()
        {
            var camera = new GameObject("camera").AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 0, -10);
            var box = new GameObject("box");
            var drag = box.AddComponent<DragObject>();
            // The camera is 10 units in front of the box at the origin, so a drag places the box
            // at depth 10 from the camera.
            drag.Init(box.AddComponent<BoxCollider>(), null, camera);

            // A press at (100, 100) misses the collider, so the drag that follows leaves the box
            // at the origin.
            Pointer<IPointerDownHandler>(box, h => h.OnPointerDown(At(100, 100)));
            Pointer<IDragHandler>(box, h => h.OnDrag(At(200, 100)));
            Pointer<IPointerUpHandler>(box, h => h.OnPointerUp(At(200, 100)));
            Near(Vector3.zero, box.transform.position);

            // A press at (960, 540) hits the collider, and the drag to (1200, 700) moves the box
            // to that screen point at depth 10.
            Pointer<IPointerDownHandler>(box, h => h.OnPointerDown(At(960, 540)));
            Pointer<IDragHandler>(box, h => h.OnDrag(At(1200, 700)));
            Near(camera.ScreenToWorldPoint(new Vector3(1200, 700, 10)), box.transform.position);
            Pointer<IPointerUpHandler>(box, h => h.OnPointerUp(At(1200, 700)));
            // After release, a drag no longer moves the box.
            Pointer<IDragHandler>(box, h => h.OnDrag(At(100, 100)));
            Near(camera.ScreenToWorldPoint(new Vector3(1200, 700, 10)), box.transform.position);
        }
    }
}
