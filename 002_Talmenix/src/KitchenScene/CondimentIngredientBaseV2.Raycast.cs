/*
 * Adds a hit test of a screen point against given colliders, using a ray cast from mainCamera
 * through that point.
 */
using UnityEngine;

namespace KitchenScene
{
    public partial class CondimentIngredientBaseV2
    {
        /// <summary>
        /// 从主摄像机经过触点的射线是否打到目标Collider之一; mousePosition为瓶子跟随的屏幕坐标
        /// </summary>
        protected bool CheckRaycast(Vector2 screenPosition, Collider[] targetColliders, out Vector2 mousePosition)
        {
            mousePosition = screenPosition;
            var ray = mainCamera.ScreenPointToRay(screenPosition);
            RaycastHit hit;
            // Returns true on the first collider that is hit; an empty array gives false.
            // mousePosition is always the input point, unchanged.
            foreach (var target in targetColliders)
            {
                if (target.Raycast(ray, out hit, float.PositiveInfinity))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
