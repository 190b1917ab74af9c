/*
 * Tests the cutting step UI: a full-screen canvas with five overlays whose child names follow what
 * the controller looks up, such as CutUI/InputDetector/Img/Arrow, and an orthographic UI camera.
 * Pointer events go to the detectors through the Pointer helper, and successes counts calls of the
 * guided cut's callback. The tests cover the guided cut's placement and angle tolerance, the chop
 * guide, restarting the cut line animation, the free cut and drag callbacks, and grater strokes.
 */
using System.Collections.Generic;
using System.Linq;
using KitchenScene;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Talmenix.Tests.Kitchen
{
    public class CuttingTests : KitchenTest
    {
        private readonly CuttingStepUIController cutting;
        private readonly GameObject cutDetector;
        private readonly GameObject chopDetector;
        private readonly List<GameObject> overlays;
        private int successes;

        /// <summary>
        /// UI children need a RectTransform for anchored positions and sizes.
        /// </summary>
        private static GameObject Ui(GameObject parent, string name) { return Child(parent, name, typeof(RectTransform)); }

        public CuttingTests()
        {
            var uiCamera = new GameObject("ui camera").AddComponent<Camera>();
            uiCamera.orthographic = true;
            uiCamera.gameObject.AddComponent<KitchenSceneUICameraController>();
            var canvas = new GameObject("canvas", typeof(RectTransform));
            // Anchors from 0 to 1 with a zero size delta stretch the canvas over the whole screen.
            var rect = (RectTransform)canvas.transform;
            rect.anchorMin = Vector2.zero;
            rect.anchorMax = Vector2.one;
            rect.sizeDelta = Vector2.zero;
            canvas.AddComponent<KitchenSceneUICanvasController>();
            // The canvas stays inactive until the overlay list and effect are set.
            canvas.SetActive(false);
            var cutUi = Ui(canvas, "CutUI");
            cutDetector = Ui(cutUi, "InputDetector");
            cutDetector.AddComponent<BaseInputDetector>();
            var image = Ui(cutDetector, "Img");
            image.AddComponent<Animator>();
            image.AddComponent<CutlineController>();
            Ui(image, "Arrow");
            var chopUi = Ui(canvas, "ChopCutUI");
            chopDetector = Ui(chopUi, "InputDetector");
            Ui(Ui(chopDetector, "Img"), "Arrow");
            // The order fixes the indexes used below: 0 cut, 1 chop, 2 drag, 3 free cut, 4 shred.
            overlays = new List<GameObject> { cutUi, chopUi, Ui(canvas, "DragUI"), Ui(canvas, "FreeCutUI"), Ui(canvas, "ShredUI") };
            // Drag, free cut and shred take input on the overlay itself; the cut guide takes it on
            // its InputDetector child.
            foreach (var overlay in overlays.Skip(2)) overlay.AddComponent<BaseInputDetector>();
            cutting = canvas.AddComponent<CuttingStepUIController>();
            cutting.uiList = overlays.Select(o => (RectTransform)o.transform).ToList();
            cutting.cutLineEffect = Ui(canvas, "Effect").transform;
            canvas.SetActive(true);
        }

        /// <summary>
        /// A swipe is a press at from, a single drag at the midpoint and a release at to.
        /// </summary>
        private void Swipe(GameObject detector, Vector2 from, Vector2 to)
        {
            Pointer<IPointerDownHandler>(detector, h => h.OnPointerDown(At(from.x, from.y)));
            Pointer<IDragHandler>(detector, h => h.OnDrag(At((from.x + to.x) / 2, (from.y + to.y) / 2)));
            Pointer<IPointerUpHandler>(detector, h => h.OnPointerUp(At(to.x, to.y)));
        }

        [Fact]
        public void GuidedCutAcceptsASwipeAlongItsLine()
        {
            Assert.All(overlays, o => Assert.False(o.activeSelf));
            // The guide runs in viewport fractions from (960,864) to (960,216) on the 1920x1080
            // screen, 648 long with its midpoint at the centre, hence position (0,0) and height
            // 648.
            cutting.UpdateCutline(new Vector2(0.5f, 0.8f), new Vector2(0.5f, 0.2f), new Vector3(2, 2, 2), () => successes++);
            var detector = (RectTransform)cutDetector.transform;
            Assert.True(overlays[0].activeSelf);
            Assert.Equal(new Vector2(0, 0), detector.anchoredPosition);
            Assert.Equal(new Vector2(192, 648), detector.sizeDelta);
            Assert.Equal(new Vector3(0.25f, 0.25f, 0.25f), detector.Find("Img/Arrow").localScale);

            Pointer<IPointerEnterHandler>(cutDetector, h => h.OnPointerEnter(At(700, 540)));
            Assert.True(cutting.cutLineEffect.gameObject.activeSelf);
            // Passing over the guide and leaving without a swipe counts nothing, keeps the guide
            // up and hides the effect again.
            Pointer<IPointerExitHandler>(cutDetector, h => h.OnPointerExit(At(1200, 560)));
            Assert.Equal(0, successes);
            Assert.True(overlays[0].activeSelf);
            Assert.False(cutting.cutLineEffect.gameObject.activeSelf);

            // The swipe from (960,900) to (975,200) leans about 1.2 degrees off the vertical guide
            // and counts as a success, which closes the overlay.
            Swipe(cutDetector, new Vector2(960, 900), new Vector2(975, 200));
            Assert.Equal(1, successes);
            Assert.False(overlays[0].activeSelf);

            // The chop guide takes screen pixels: its midpoint is (960,550) and its length 700.
            cutting.UpdateChopCutline(new Vector2(960, 900), new Vector2(960, 200), Vector3.one);
            Assert.Equal(new Vector2(960, 550), ((RectTransform)chopDetector.transform).anchoredPosition);
            Assert.Equal(new Vector2(192, 700), ((RectTransform)chopDetector.transform).sizeDelta);
        }

        [Fact]
        public void GuidesAcceptSwipesAFewDegreesOffEitherSide()
        {
            cutting.UpdateCutline(new Vector2(0.5f, 0.2f), new Vector2(0.5f, 0.8f), Vector3.one, () => successes++);
            // Ten pixels off over 700 is about 0.8 degrees, on either side of the upward guide.
            Swipe(cutDetector, new Vector2(970, 200), new Vector2(960, 900));
            cutting.UpdateCutline(new Vector2(0.5f, 0.2f), new Vector2(0.5f, 0.8f), Vector3.one, () => successes++);
            Swipe(cutDetector, new Vector2(950, 200), new Vector2(960, 900));
            // A leftward guide lies at 0 degrees; a swipe drifting up from it reads about 359.
            cutting.UpdateCutline(new Vector2(0.8f, 0.5f), new Vector2(0.2f, 0.5f), Vector3.one, () => successes++);
            Swipe(cutDetector, new Vector2(1500, 540), new Vector2(400, 560));

            Assert.Equal(3, successes);
            // From (10,0) to (0,10) the direction is (-10,10), which reads 315 degrees.
            Assert.Equal(315f, cutting.CalculateAngleBasedOnTwoPoints(new Vector2(10, 0), new Vector2(0, 10)), 3);
            // Two identical points read 270 degrees.
            Assert.Equal(270f, cutting.CalculateAngleBasedOnTwoPoints(new Vector2(5, 5), new Vector2(5, 5)));
        }

        [Fact]
        public void CutLineAnimationStartsAgain()
        {
            var animator = cutDetector.transform.Find("Img").GetComponent<Animator>();
            // The cut line animation is set to 70 percent of the way through, so a restart must
            // bring it back to the start.
            animator.Play("cutline", -1, 0.7f);

            cutting.RestartCutlineAnimation();

            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("cutline"));
            Assert.Equal(0f, animator.GetCurrentAnimatorStateInfo(0).normalizedTime);
        }

        [Fact]
        public void FreeCutAndDragPassTheirPointerPositions()
        {
            var heard = new List<string>();
            // The free cut callback receives the press and release positions.
            cutting.InitFreeCutUI((from, to) => heard.Add("cut " + from + " " + to));
            Pointer<IPointerDownHandler>(overlays[3], h => h.OnPointerDown(At(100, 100)));
            Assert.True(cutting.cutLineEffect.gameObject.activeSelf);
            Pointer<IDragHandler>(overlays[3], h => h.OnDrag(At(300, 300)));
            // The orthographic view is 10 high and 10 x 16/9 wide around the camera.
            Near(new Vector3(-55f / 9, -20f / 9, 0), cutting.cutLineEffect.position);
            Pointer<IPointerUpHandler>(overlays[3], h => h.OnPointerUp(At(500, 500)));
            Assert.False(cutting.cutLineEffect.gameObject.activeSelf);

            cutting.TurnOnDragUI(at => heard.Add("drag " + at), at => heard.Add("drop " + at));
            // Turning on the drag overlay turns off the free cut overlay.
            Assert.True(overlays[2].activeSelf && !overlays[3].activeSelf);
            Pointer<IDragHandler>(overlays[2], h => h.OnDrag(At(1, 1)));
            Swipe(overlays[2], new Vector2(10, 10), new Vector2(40, 50));
            Pointer<IPointerUpHandler>(overlays[2], h => h.OnPointerUp(At(60, 60)));

            // The drag before any press and the second release are not reported; only the midpoint
            // drag (25,30) and the drop at (40,50) are.
            Assert.Equal(new[] { "cut (100.00, 100.00) (500.00, 500.00)", "drag (25.00, 30.00)", "drop (40.00, 50.00)" }, heard);
        }

        [Fact]
        public void GraterCountsAStrokeFromTheTopToTheBottom()
        {
            var cheese = new GameObject("cheese block");
            var grater = cheese.AddComponent<ShredIngredientController>();
            grater.Reset();
            cutting.ShredInit(grater);
            var detector = overlays[4];

            Pointer<IPointerDownHandler>(detector, h => h.OnPointerDown(At(500, 500)));
            // Dragging down 0.11 of the screen height from the press moves the cheese to x =
            // -0.088, that is 0.8 times the fraction.
            Pointer<IDragHandler>(detector, h => h.OnDrag(At(500, 500 - 0.11f * 1080)));
            Assert.False(grater.isBottomReached);
            Near(new Vector3(-0.088f, 0, 0), cheese.transform.position);
            Pointer<IDragHandler>(detector, h => h.OnDrag(At(500, 500 + 0.06f * 1080)));
            // Moving up to 0.06 above the press sets the top flag and puts the cheese at x =
            // 0.048.
            Assert.True(grater.isTopReached);
            Near(new Vector3(0.048f, 0, 0), cheese.transform.position);
            Pointer<IDragHandler>(detector, h => h.OnDrag(At(500, 500 - 0.11f * 1080)));

            Assert.True(grater.isBottomReached);
            // Reaching the bottom after the top clears the top flag, ready for the next stroke.
            Assert.False(grater.isTopReached);
            Pointer<IPointerUpHandler>(detector, h => h.OnPointerUp(At(500, 500)));
            Pointer<IDragHandler>(detector, h => h.OnDrag(At(500, 900)));
            // After release, further drags no longer mark the top.
            Assert.False(grater.isTopReached);
        }
    }
}
