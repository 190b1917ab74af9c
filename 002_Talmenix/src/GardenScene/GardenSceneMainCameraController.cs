/*
 * Moves the scene's main camera toward one of several preset cameras through the inherited
 * TweenCamera helper. It can also shake the view by playing a position tweener between two points
 * near the eat camera.
 */
using UnityEngine;
using DG.Tweening;
using LDFW.Tweener;
using BakingCommon;

namespace GardenScene
{
    public class GardenSceneMainCameraController : BaseCameraController
    {
        public Camera zoomOutCamera;
        public Camera eatCamera;
        public Camera eatCamera2;
        public Camera ornamentCamera;
        public LDFW.Tweener.LDFWTweenPosition cameraShaker;
        
        /// <summary>
        /// Turns off rendering on the zoom-out, eat and ornament cameras when they are assigned.
        /// eatCamera2 is not touched here and is toggled through SwitchEatCamera2 instead.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            this.gameObject.SetActive(true);
            if (zoomOutCamera != null)
            {
                zoomOutCamera.enabled = false;
            }
            if (eatCamera != null)
            {
                eatCamera.enabled = false;
            }
            if (ornamentCamera != null)
            {
                ornamentCamera.enabled = false;
            }
        }

        /// <summary>
        /// Each MoveTo method passes its target camera and a float argument (2 here, 1 for the
        /// ornament camera) to the inherited TweenCamera and returns that call's float result.
        /// </summary>
        public float MoveToEatCamera()
        {
            return TweenCamera(eatCamera, 2f);
        }

        public float MoveToOrnamentCamera()
        {
            return TweenCamera(ornamentCamera, 1f);
        }

        public float MoveToZoomOutCamera()
        {
            return TweenCamera(zoomOutCamera, 2f);
        }

        public void SwitchEatCamera2(bool state)
        {
            eatCamera2.gameObject.SetActive(state);
            eatCamera2.enabled = state;
        }

        public void ShakeCamera()
        {
            // The shake runs from the eat camera's current position to a point 0.01 units higher,
            // e.g. from (0, 1, 0) to (0, 1.01, 0).
            cameraShaker.fromValue = eatCamera.transform.position;
            cameraShaker.toValue = new Vector3(0f, 0.01f, 0f) + cameraShaker.fromValue;
            cameraShaker.Play();
        }
    }
}
