using LDFW.Math;
using UnityEngine;

namespace GardenScene
{
    /// <summary>
    /// A garden character: walks or floats along a path at a steady speed, then sits at its chair
    /// (the reference position it is parented to).
    /// </summary>
    public class CharacterController : MonoBehaviour
    {
        public float walkingSpeed = 1f;
        public float floatingSpeed = 0.5f;

        private LDFWPath currentPath;
        private float moveDuration;
        private float moveTime;

        public void StartWalking(LDFWPath path)
        {
            StartMoving(path, walkingSpeed);
        }

        public void StartFloating(LDFWPath path)
        {
            StartMoving(path, floatingSpeed);
        }

        private void StartMoving(LDFWPath path, float speed)
        {
            currentPath = path;
            moveDuration = path.totalDistance / speed;
            moveTime = 0;
            transform.position = path.Evaluate(0);
        }

        void Update()
        {
            if (currentPath == null)
            {
                return;
            }
            moveTime += Time.deltaTime;
            if (moveTime >= moveDuration)
            {
                SetToChair();
                return;
            }
            transform.position = currentPath.Evaluate(moveTime / moveDuration);
        }

        /// <summary>
        /// Ends any move and seats the character at its chair.
        /// </summary>
        public void SetToChair()
        {
            currentPath = null;
            transform.localPosition = Vector3.zero;
            transform.localEulerAngles = Vector3.zero;
            if (ReferencePositionParentController.Instance != null)
            {
                ReferencePositionParentController.Instance.RemoveCharControllerFromWalkingList(this);
            }
        }
    }
}
