/*
 * Gives a garden prop a click animation and a short push-away reaction. When canMove is set and a
 * CharacterController enters its trigger, the prop tweens 0.2 units away from that character and
 * then tweens back to the position recorded in Awake. Both moves share one world-position tweener
 * that is added at start-up, and each duration is a distance divided by movingSpeed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LDFW.Tweener;

namespace GardenScene
{
    public class GardenScenePartyObjectController : MonoBehaviour, IPointerDownHandler
    {
        public bool canMove;

        private Animator animatorController;
        private LDFWTweenWorldPosition positionTweener;
        /// <summary>
        /// Captured once in Awake; every return move heads here, however far the prop has been
        /// pushed.
        /// </summary>
        private Vector3 initialPosition;
        private Vector3 distanceVector;        
        private CharacterController targetCharacterController;
        /// <summary>
        /// Divisor for the tween durations below, e.g. a 0.2 push lasts 0.2 / 0.15 ≈ 1.33.
        /// </summary>
        private float movingSpeed = 0.15f;

        void Awake()
        {
            animatorController = this.GetComponent<Animator>();
            initialPosition = this.transform.position;
            positionTweener = this.gameObject.AddComponent<LDFWTweenWorldPosition>();
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (animatorController != null)
            {
                animatorController.SetTrigger("click");
            }
        }

        public void OnTriggerEnter(Collider collider)
        {
            // The direction runs from the character to the prop, so the push carries the prop away
            // from the character.
            if (canMove == true && collider.GetComponent<CharacterController>() != null)
            {
                targetCharacterController = collider.GetComponent<CharacterController>();

                if (targetCharacterController == null)
                {
                    return;
                }

                distanceVector = this.transform.position - collider.transform.position;

                // Pauses any push or return still running before the new push starts from the
                // prop's current position.
                positionTweener.PauseTweener();
                
                MoveObjectAwayFromPosition(collider.transform.position);
            }
        }

        public void MoveObjectAwayFromPosition(Vector3 colliderWorldPosition)
        {
            // Moves 0.2 along the normalised direction, and the end callback chains the return
            // move. If the prop and the character share a position, the normalised vector is zero
            // and the prop stays where it is.
            positionTweener.InitWithEndEvent(this.transform.position, this.transform.position + distanceVector.normalized * 0.2f, 0.2f / movingSpeed, 0f, () =>
            {
                MoveObjectIntoInitialPosition();
            },true);
        }

        public void MoveObjectIntoInitialPosition()
        {
            // The duration scales with the current distance from home, e.g. 0.2 away gives about
            // 1.33. A prop already at home gets a duration of zero.
            positionTweener.Init(this.transform.position, initialPosition, (this.transform.position - initialPosition).magnitude / movingSpeed, 0f, true);
        }
    }
}
