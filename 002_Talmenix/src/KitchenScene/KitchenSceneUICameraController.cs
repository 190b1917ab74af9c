/*
 * Kitchen UI camera singleton; Awake registers it through the base class, then caches the Camera
 * on the same object.
 */
using UnityEngine;

namespace KitchenScene
{
    public class KitchenSceneUICameraController : BakingCommon.Singleton<KitchenSceneUICameraController>
    {
        public Camera uiCamera;
        protected override void Awake()
        {
            base.Awake();
            uiCamera = GetComponent<Camera>();
        }
    }
}
