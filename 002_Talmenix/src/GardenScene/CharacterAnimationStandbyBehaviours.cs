using UnityEngine;

namespace GardenScene {
    /// <summary>
    /// StateMachineBehaviour.
    /// State behaviour which set a animator parameter.
    /// </summary>
    public class CharacterAnimationBreathStandbyBehaviour : StateMachineBehaviour
    {
        /// <summary>
        /// Entries into this state left before "stdby" fires.
        /// 場次重複次數
        /// </summary>
        public int repeatTime;

        /// <summary>
        /// Awake this instance.
        /// </summary>
        void Awake()
        {
            Reset();
        }

        /// <summary>
        /// Reset this instance.
        /// </summary>
        public void Reset()
        {
            // The int overload excludes the maximum, so the count is 2, 3 or 4.
            repeatTime = UnityEngine.Random.Range(2, 5);
        }

        /// <summary>
        /// OnStateEnter is called when a transition starts and the state machine starts to evaluate this state.
        /// </summary>
        /// <param name="animator">Animator.</param>
        /// <param name="stateInfo">State info.</param>
        /// <param name="layerIndex">Layer index.</param>
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            base.OnStateEnter(animator, stateInfo, layerIndex);

            // Counts entries into this state. With a count of 3, the third entry fires "stdby" and
            // draws a new count.
            repeatTime--;
            if (repeatTime <= 0)
            {
                animator.SetTrigger("stdby");
                Reset();
            }
        }
    }

    /// <summary>
    /// StateMachineBehaviour.
    /// State behaviour which set a animator parameter.
    /// </summary>
    public class CharacterAnimationStandbyBehaviour : StateMachineBehaviour
    {
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public Animator parentAnimator;
        public void Init(Animator animator){
            parentAnimator = animator;
        }
    }
}
