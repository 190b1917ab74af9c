/*
 * Tests a salt bottle dragged over a bowl with pointer events placed in screen space by
 * KitchenTest.Screen. The constructor wires the bottle's target collider, particles, sound and
 * pour rotation while it is inactive, then enables dragging. The tests follow a full pour until
 * the bottle flies off, an early release that sends it back, and a drag that leaves before the
 * pour begins.
 */
using KitchenScene;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Kitchen
{
    public class CondimentTests : KitchenTest
    {
        private readonly GameObject bowl;
        private readonly CondimentIngredientBaseV2 salt;
        private readonly Vector3 start = new Vector3(0.6f, 0, 2);

        public CondimentTests()
        {
            // The bowl sits 0.3 below the bottle at the same depth, so both project near the
            // screen centre.
            bowl = Box("bowl", new Vector3(0, -0.3f, 2), new Vector3(0.6f, 0.2f, 0.6f));
            var bottle = Box("salt", start, new Vector3(0.1f, 0.3f, 0.1f));
            bottle.SetActive(false);
            // The child named Condiment is what salt.condiment refers to later and what tilts
            // while pouring.
            Child(bottle, "Condiment");
            salt = bottle.AddComponent<CondimentIngredientBaseV2>();
            salt.targetColliderList = new[] { bowl.GetComponent<Collider>() };
            salt.pouringParticleList = new[] { new GameObject("salt grains").AddComponent<ParticleSystem>() };
            salt.pouringSoundID = "05001";
            salt.pouringCondimentRotation = new Vector3(0, 0, -120);
            bottle.SetActive(true);
            salt.canDrag = true;
        }

        /// <summary>
        /// Pouring is read from the first particle system playing.
        /// </summary>
        private bool Pouring { get { return salt.pouringParticleList[0].isPlaying; } }

        /// <summary>
        /// Presses on the bottle, drags once onto the bowl, holds for the given time and releases
        /// over the bowl.
        /// </summary>
        private void DragOverTheBowlFor(float seconds)
        {
            salt.OnPointerDown(At(Screen(start).x, Screen(start).y));
            var over = Screen(bowl.transform.position);
            salt.OnDrag(At(over.x, over.y));
            Host.Run(seconds);
            salt.OnPointerUp(At(over.x, over.y));
        }

        [Fact]
        public void BottleOverTheBowlPoursUntilDoneAndFliesOff()
        {
            salt.OnPointerDown(At(Screen(start).x, Screen(start).y));
            salt.OnDrag(At(Screen(bowl.transform.position).x, Screen(bowl.transform.position).y));
            Host.Run(3f);

            Assert.True(Pouring);
            Assert.True(salt.GetComponent<AudioSource>().isPlaying);
            Assert.Equal("Sounds/05001", salt.GetComponent<AudioSource>().clip.name);
            // A progress above 1 means the pour has finished.
            Assert.True(salt.GetCurrentProgress() > 1);
            // The -120 pour rotation reads back as 240 because Unity reports local Euler angles in
            // 0 to 360.
            Near(new Vector3(0, 0, 240), salt.condiment.localEulerAngles);
            var over = Screen(bowl.transform.position);
            salt.OnPointerUp(At(over.x, over.y));
            Assert.False(Pouring);
            var released = salt.transform.position;
            Host.Run(0.3f);
            // After release the finished bottle rises, and 0.3 s later it has been destroyed.
            Assert.True(salt.transform.position.y > released.y);
            Host.Run(0.3f);

            Assert.True(salt == null);
        }

        [Fact]
        public void BottleReleasedBeforeItIsDoneComesBack()
        {
            DragOverTheBowlFor(1f);

            // One second of holding fills a fifth to a third of the pour, far from done.
            Assert.InRange(salt.GetCurrentProgress(), 0.2f, 0.3f);
            Assert.False(Pouring);
            // The collider stays off while the bottle returns and is back on once it rests at its
            // start pose, 0.6 s later.
            Assert.False(salt.selfCollider.enabled);
            Host.Run(0.6f);
            Near(start, salt.transform.position);
            Near(Vector3.zero, salt.condiment.localEulerAngles);
            Assert.True(salt.selfCollider.enabled);
            Assert.False(salt.isDragging);
        }

        [Fact]
        public void LeavingTheBowlBeforeThePourStartsPoursNothing()
        {
            salt.OnPointerDown(At(Screen(start).x, Screen(start).y));
            salt.OnDrag(At(Screen(bowl.transform.position).x, Screen(bowl.transform.position).y));
            // Reaching the bowl first enters a pre-pour state; dragging away to (100,900) before
            // it turns into a pour cancels it and leaves progress at 0.
            Assert.True(salt.isPrePouring);
            salt.OnDrag(At(100, 900));
            Host.Run(1f);

            Assert.False(salt.isPrePouring || salt.isPouring);
            Assert.False(Pouring);
            Assert.Equal(0f, salt.GetCurrentProgress());
        }
    }
}
