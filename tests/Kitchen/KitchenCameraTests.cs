/*
 * Tests the kitchen camera controller as a singleton that moves between station cameras. The
 * station cameras are wired while the main camera is inactive; on activation the controller
 * disables them and registers itself, and a second controller destroys itself. Each move returns
 * its duration, and Host runs time to check where the camera is.
 */
using KitchenScene;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Kitchen
{
    public class KitchenCameraTests : WorldTest
    {
        private static Camera Station(string name, Vector3 position)
        {
            var station = new GameObject(name).AddComponent<Camera>();
            station.transform.position = position;
            return station;
        }

        [Fact]
        public void KitchenCameraMovesBetweenStations()
        {
            var camera = new GameObject("main camera", typeof(Camera));
            camera.SetActive(false);
            var controller = camera.AddComponent<KitchenSceneMainCameraController>();
            controller.oven = Station("oven", new Vector3(3, 1, 0));
            controller.cutting = Station("cutting", new Vector3(0, 3, 0));
            controller.pastryMoldGunOperationZoomIn = Station("zoom in", new Vector3(0, 2, 0));
            camera.SetActive(true);

            Assert.Same(controller, KitchenSceneMainCameraController.Instance);
            Assert.False(controller.oven.enabled || controller.cutting.enabled || controller.pastryMoldGunOperationZoomIn.enabled);
            // The second controller is gone after one frame and the first one remains the
            // instance.
            var second = new GameObject("second camera", typeof(Camera)).AddComponent<KitchenSceneMainCameraController>();
            Host.Frame(0.1f);
            Assert.True(second == null);
            Assert.Same(controller, KitchenSceneMainCameraController.Instance);
            Assert.Same(controller, BaseCameraController.currentCameraController);

            // Moves without a duration take 0.5 s.
            Assert.Equal(0.5f, controller.MoveToCuttingCamera());
            Host.Run(0.6f);
            Near(new Vector3(0, 3, 0), camera.transform.position);
            Assert.Equal(1f, controller.MoveToPastryMoldGunOperationZoomInCamera(1f));
            controller.cameraMoveTime = 1.5f;
            // Passing 0 uses cameraMoveTime, 1.5 s here, and replaces the zoom-in move issued just
            // before, which had no time to run.
            Assert.Equal(1.5f, controller.MoveToOvenCamera(0f));
            Host.Run(0.8f);
            // After 0.8 s of 1.5 s the camera is between x = 1 and 2 on its way from x = 0 to 3.
            Assert.True(camera.transform.position.x > 1 && camera.transform.position.x < 2);
            Host.Run(0.8f);
            Near(new Vector3(3, 1, 0), camera.transform.position);
        }
    }
}
