/*
 * Gives the garden scene's singleton a cached reference to its own Camera component.
 */
using UnityEngine;

namespace GardenScene
{
    public class GardenSceneUICameraController : BakingCommon.Singleton<GardenSceneUICameraController>
    {
        public Camera uiCamera;
        protected override void Awake()
        {
            base.Awake();
            uiCamera = GetComponent<Camera>();
        }
    }
}
