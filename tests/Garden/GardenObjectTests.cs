/*
 * Tests garden-scene objects one at a time: each test builds bare game objects, attaches a
 * controller, drives it through its public calls and the Host clock, then checks transforms and
 * animator flags. The camera test wires reference cameras into an inactive main camera and follows
 * it through timed moves, an interrupted move and a shake. The party ball and dandelion tests
 * check timed motion and self-destruction. The breath test checks the counted trigger of a standby
 * animation.
 */
using GardenScene;
using LDFW.Tweener;
using UnityEngine;
using Xunit;
using CharacterController = GardenScene.CharacterController;

namespace Talmenix.Tests.Garden
{
    public class GardenObjectTests : WorldTest
    {
        /// <summary>
        /// Builds a reference camera; the main camera should take on its position, rotation and
        /// field of view when moved to it.
        /// </summary>
        private static Camera View(string name, Vector3 position, Vector3 euler, float fieldOfView)
        {
            var view = new GameObject(name).AddComponent<Camera>();
            view.transform.position = position;
            view.transform.eulerAngles = euler;
            view.fieldOfView = fieldOfView;
            return view;
        }

        [Fact]
        public void GardenCameraMovesToTheEatViewAndShakes()
        {
            var main = new GameObject("main camera", typeof(Camera));
            // Adding the controller to an inactive object defers its start-up, so every field
            // below is assigned before it first runs when the object is activated.
            main.SetActive(false);
            var controller = main.AddComponent<GardenSceneMainCameraController>();
            controller.eatCamera = View("eat", new Vector3(1, 2, 3), new Vector3(20, 90, 0), 40);
            controller.zoomOutCamera = View("zoom out", new Vector3(0, 10, -10), new Vector3(45, 0, 0), 70);
            controller.ornamentCamera = View("ornament", Vector3.one, Vector3.zero, 50);
            controller.eatCamera2 = View("eat 2", Vector3.zero, Vector3.zero, 60);
            controller.cameraShaker = main.AddComponent<LDFWTweenPosition>();
            main.SetActive(true);

            // Activation makes the controller the current camera controller, binds the Camera on
            // its own object and disables three reference cameras, while eatCamera2 stays enabled.
            Assert.Same(controller, BaseCameraController.currentCameraController);
            Assert.Same(main.GetComponent<Camera>(), controller.camera);
            Assert.False(controller.eatCamera.enabled || controller.zoomOutCamera.enabled || controller.ornamentCamera.enabled);
            Assert.True(controller.eatCamera2.enabled);

            // The returned value is the move's duration in seconds.
            Assert.Equal(2f, controller.MoveToEatCamera());
            Host.Run(1f);
            // Halfway through the 2 s move the camera is halfway from the origin to (1,2,3), so
            // the position moves linearly with time.
            Near(new Vector3(0.5f, 1, 1.5f), main.transform.position);
            Host.Run(1f);
            Near(new Vector3(1, 2, 3), main.transform.position);
            Near(new Vector3(20, 90, 0), main.transform.eulerAngles);
            Assert.Equal(40f, controller.camera.fieldOfView);

            // The 1 s ornament move is interrupted after 0.5 s by the 2 s zoom-out move, and after
            // 2.1 s the camera rests at the zoom-out pose, so the later move wins.
            Assert.Equal(1f, controller.MoveToOrnamentCamera());
            Host.Frame(0.5f);
            Assert.Equal(2f, controller.MoveToZoomOutCamera());
            Host.Run(2.1f);
            Near(new Vector3(0, 10, -10), main.transform.position);

            controller.ShakeCamera();
            Host.Frame(0.5f);
            // The shake is measured about the eat camera's position (1,2,3), 0.005 above it after
            // half a second, not about the zoom-out pose the camera last reached.
            Near(new Vector3(1, 2.005f, 3), main.transform.position);

            controller.SwitchEatCamera2(false);
            // Switching eatCamera2 off deactivates its object and disables the component.
            Assert.False(controller.eatCamera2.gameObject.activeSelf || controller.eatCamera2.enabled);
        }

        [Fact]
        public void PartyObjectIsPushedAwayByACharacterAndDriftsBack()
        {
            var ball = new GameObject("ball", typeof(Animator));
            ball.transform.position = new Vector3(1, 0, 0);
            // The ball starts at x = 1, away from the character at the origin.
            var party = ball.AddComponent<GardenScenePartyObjectController>();
            var character = new GameObject("character", typeof(CharacterController), typeof(Collider));
            var rock = new GameObject("rock", typeof(Collider));

            // canMove is still false here, so a character entering the trigger leaves the ball in
            // place.
            party.OnTriggerEnter(character.GetComponent<Collider>());
            Host.Run(1f);
            Near(new Vector3(1, 0, 0), ball.transform.position);

            party.canMove = true;
            // The rock has no CharacterController, so only the next call pushes the ball.
            party.OnTriggerEnter(rock.GetComponent<Collider>());
            party.OnTriggerEnter(character.GetComponent<Collider>());
            Host.Run(0.7f);
            // The push is 0.2 along +x over 1.4 s and not linear: halfway in time the ball has
            // covered 0.105 of it. The next 1.4 s bring it back to x = 1.
            Assert.Equal(1.105f, ball.transform.position.x, 3);
            Host.Run(0.7f);
            Assert.Equal(1.2f, ball.transform.position.x, 3);
            Host.Run(1.4f);
            Near(new Vector3(1, 0, 0), ball.transform.position);

            party.OnPointerDown(At(0, 0));
            Assert.True(ball.GetComponent<Animator>().GetBool("click"));
        }

        [Fact]
        public void DandelionFloatingAwayAgainRestartsItsCountdown()
        {
            var dandelion = new GameObject("dandelion", typeof(Animator)).AddComponent<DandelionController>();
            // The second FloatAway at t = 4 restarts the countdown: the dandelion is alive at t =
            // 8.5 and gone by t = 9.1, whereas a countdown still timed from t = 0 would have ended
            // by t = 5.1.
            dandelion.FloatWithCharacter();
            dandelion.FloatAway();
            Host.Run(4f);
            dandelion.FloatAway();
            Host.Run(4.5f);

            // Unity's overloaded equality makes a destroyed component compare equal to null.
            Assert.True(dandelion != null);
            Assert.True(dandelion.GetComponent<Animator>().GetBool("float_with_character"));
            Assert.True(dandelion.GetComponent<Animator>().GetBool("float_away"));
            Host.Run(0.6f);
            Assert.True(dandelion == null);
        }

        [Fact]
        public void BreathStandbyFiresAfterItsRepeatCountAndDrawsANewOne()
        {
            var behaviour = ScriptableObject.CreateInstance<CharacterAnimationBreathStandbyBehaviour>();
            var animator = new GameObject("character", typeof(Animator)).GetComponent<Animator>();
            // The repeat count is drawn from 2 to 4 when the behaviour is created.
            int count = behaviour.repeatTime;
            Assert.InRange(count, 2, 4);

            // The loop starts at 1, so the state is entered one time fewer than the count and the
            // trigger must not have fired yet.
            for (int i = 1; i < count; i++) behaviour.OnStateEnter(animator, new AnimatorStateInfo(), 0);
            Assert.False(animator.GetBool("stdby"));
            behaviour.OnStateEnter(animator, new AnimatorStateInfo(), 0);

            Assert.True(animator.GetBool("stdby"));
            // Firing draws a new repeat count from the same range.
            Assert.InRange(behaviour.repeatTime, 2, 4);
            var standby = ScriptableObject.CreateInstance<CharacterAnimationStandbyBehaviour>();
            standby.Init(animator);
            Assert.Same(animator, standby.parentAnimator);
        }
    }
}
