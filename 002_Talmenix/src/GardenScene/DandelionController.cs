/*
 * Drives a dandelion's Animator through two triggers, and floating away also schedules destruction
 * of its GameObject five seconds later.
 */
using UnityEngine;
using DG.Tweening;
using BakingCommon;

namespace GardenScene {
    public class DandelionController : MonoBehaviour {
        private Animator animator;

        private void Awake() {
            animator = GetComponent<Animator>();
        }

        public void FloatWithCharacter() {
            animator.SetTrigger("float_with_character");
        }

        public void FloatAway() {
            animator.SetTrigger("float_away");
            // Cancelling first means repeated calls restart the five-second timer instead of
            // stacking destroy calls.
            CancelInvoke("DestroySelf");
            Invoke("DestroySelf", 5f);
        }

        private void DestroySelf() {
            Destroy(gameObject);
        }
    }
}
