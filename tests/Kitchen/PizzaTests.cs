/*
 * Tests pizza topping tools dragged with pointer events and Input.mousePosition placed through
 * KitchenTest.Screen. The egg brush tests cover brushing two slices, the brush's direction and
 * loop flags, and its return on release. The cheese shaker test opens the shaker's top, drags it
 * over a piece and checks the dropped bits. Sounds lists the clips played as one-shots on the
 * sound manager's AudioSource, in order.
 */
using System.Linq;
using BakingCommon;
using KitchenScene;
using LDFW.Tweener;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Kitchen
{
    public class PizzaTests : KitchenTest
    {
        private GameObject Slice(float x)
        {
            // Each slice is a box at depth 2 named to match the brush's eggTransformName.
            var slice = Box("egg slice", new Vector3(x, 0, 2), new Vector3(0.3f, 0.3f, 0.05f));
            slice.AddComponent<MeshRenderer>();
            // Brushing is expected to run these 0.5 s tweens to their end values, orange tint and
            // 1.1 scale.
            var colour = slice.AddComponent<LDFWTweenColor>();
            colour.fromValue = Color.white;
            colour.toValue = new Color(1, 0.8f, 0.2f);
            colour.duration = 0.5f;
            var scale = slice.AddComponent<LDFWTweenScale>();
            scale.fromValue = Vector3.one;
            scale.toValue = Vector3.one * 1.1f;
            scale.duration = 0.5f;
            return slice;
        }

        private static string[] Sounds()
        {
            return SoundManager.Instance.GetComponent<AudioSource>().oneShots.Select(c => c.name).ToArray();
        }

        [Fact]
        public void EggBrushDraggedAcrossTwoSlicesBrushesBoth()
        {
            var dough = Box("dough", new Vector3(0, 0, 2.2f), new Vector3(2, 2, 0.05f));
            var slices = new[] { Slice(-0.3f), Slice(0.3f) };
            var brushObject = Box("brush", new Vector3(0.8f, -0.5f, 2), new Vector3(0.1f, 0.1f, 0.1f));
            brushObject.AddComponent<Animator>();
            var brush = brushObject.AddComponent<PizzaBrushController>();
            brush.eggTransformName = "egg slice";
            brush.soundCallBack = dough.GetComponent<Collider>();
            int brushed = 0;
            brush.turnOnEggSliceCallBackAction = () => brushed++;
            var pickUp = Screen(brushObject.transform.position);

            brush.OnPointerDown(At(pickUp.x, pickUp.y));
            // While the brush's own collider is off, a press does not start a drag.
            Assert.False(brush.isDragging);
            brush.selfCollider.enabled = true;
            Input.mousePosition = pickUp;
            brush.OnPointerDown(At(pickUp.x, pickUp.y));
            // The brush crosses from x = 0.6 to -0.6 in 0.3 steps, one 0.1 s frame each, passing
            // over both slices.
            foreach (var x in new[] { 0.6f, 0.3f, 0f, -0.3f, -0.6f })
            {
                var at = Screen(new Vector3(x, 0, 2));
                Input.mousePosition = at;
                brush.OnDrag(At(at.x, at.y));
                Host.Frame(0.1f);
            }
            // The extra 0.6 s lets the 0.5 s tweens finish.
            Host.Run(0.6f);

            Assert.Equal(2, brushed);
            Assert.All(slices, slice =>
            {
                Assert.False(slice.GetComponent<Collider>().enabled);
                var colour = slice.GetComponent<Renderer>().material.color;
                Near(new Vector3(1, 0.8f, 0.2f), new Vector3(colour.r, colour.g, colour.b));
                Near(Vector3.one * 1.1f, slice.transform.localScale);
            });
            var animator = brushObject.GetComponent<Animator>();
            // A leftward stroke sets only the left flag.
            Assert.True(animator.GetBool("left") && !animator.GetBool("right") && !animator.GetBool("loop"));
            Assert.Equal("Sounds/05017_1", brushObject.GetComponent<AudioSource>().clip.name);

            brush.OnPointerUp(At(0, 0));
            // Releasing returns the brush to its start, turns its collider back on and stops its
            // sound.
            Near(new Vector3(0.8f, -0.5f, 2), brushObject.transform.position);
            Assert.True(brush.selfCollider.enabled);
            Assert.False(brushObject.GetComponent<AudioSource>().isPlaying);
            Assert.Equal(new[] { "Sounds/08011", "Sounds/08012" }, Sounds());
        }

        [Fact]
        public void EggBrushStopsAfterALoopWithoutReplayingItsDirections()
        {
            var dough = Box("dough", new Vector3(0, 0, 2.2f), new Vector3(2, 2, 0.05f));
            var brushObject = Box("brush", new Vector3(0.8f, -0.5f, 2), new Vector3(0.1f, 0.1f, 0.1f));
            var animator = brushObject.AddComponent<Animator>();
            var brush = brushObject.AddComponent<PizzaBrushController>();
            brush.soundCallBack = dough.GetComponent<Collider>();
            brush.selfCollider.enabled = true;
            Input.mousePosition = new Vector3(960, 540);
            brush.OnPointerDown(At(960, 540));
            // Frames of 0.04 s put the move to 900 and back to 960 inside one 0.1 s window.
            Host.Frame(0.04f);
            // Left and back right within one 0.1 s window, then the pointer rests.
            foreach (var x in new[] { 900f, 960f, 960f })
            {
                Input.mousePosition = new Vector3(x, 540);
                Host.Frame(0.04f);
            }
            Assert.True(animator.GetBool("loop"));
            Host.Run(0.5f, 0.04f);

            // After half a second at rest the direction flags are cleared.
            Assert.False(animator.GetBool("left") || animator.GetBool("right"));
        }

        [Fact]
        public void CheeseShakerOverASliceDropsItsCheese()
        {
            var piece = Box("cheese", new Vector3(0, 0.5f, 2), new Vector3(0.3f, 0.3f, 0.05f));
            var bits = Enumerable.Range(0, 3).Select(i =>
            {
                // The bits start inactive and kinematic; a drop should activate them and hand them
                // to physics.
                var bit = Child(piece, "bit", typeof(Rigidbody));
                bit.GetComponent<Rigidbody>().isKinematic = true;
                bit.SetActive(false);
                return bit;
            }).ToArray();
            var shakerObject = Box("shaker", new Vector3(-0.8f, -0.5f, 2), new Vector3(0.1f, 0.1f, 0.1f));
            shakerObject.AddComponent<Animator>();
            var shaker = shakerObject.AddComponent<PizzaCheeseContainerController>();
            shaker.cheeseTransformName = "cheese";
            int dropped = 0;
            shaker.turnOnCheeseCallBackAction = () => dropped++;
            var top = Child(shakerObject, "top").AddComponent<LDFWTweenPosition>();
            top.toValue = new Vector3(0, 0.05f, 0);
            top.duration = 0.2f;
            shaker.topJoint = top.transform;

            // Opening the top runs the 0.2 s tween that lifts the top joint to (0,0.05,0).
            shaker.OpenTop();
            Host.Run(0.3f);
            Near(new Vector3(0, 0.05f, 0), top.transform.localPosition);
            var pickUp = Screen(shakerObject.transform.position);
            shaker.OnPointerDown(At(pickUp.x, pickUp.y));
            var over = Screen(piece.transform.position);
            Input.mousePosition = over;
            shaker.OnDrag(At(over.x, over.y));
            Host.Run(0.3f);

            // Holding the shaker over the piece for 0.3 s drops cheese once.
            Assert.Equal(1, dropped);
            Assert.All(bits, bit => Assert.True(bit.activeSelf && !bit.GetComponent<Rigidbody>().isKinematic));
            // The piece is raised by 0.1 from its starting height of 0.5.
            Near(new Vector3(0, 0.6f, 2), piece.transform.position);
            Assert.True(shakerObject.GetComponent<Animator>().GetBool("shake"));
            Assert.Equal(new[] { "Sounds/08013", "Sounds/08015" }, Sounds());

            shaker.OnPointerUp(At(over.x, over.y));
            // Releasing returns the shaker to its start and turns its collider back on.
            Near(new Vector3(-0.8f, -0.5f, 2), shakerObject.transform.position);
            Assert.True(shaker.selfCollider.enabled);
        }
    }
}
