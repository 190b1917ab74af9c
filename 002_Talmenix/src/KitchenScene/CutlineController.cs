using UnityEngine;

namespace KitchenScene
{
    /// <summary>
    /// The animated guide on a cut line.
    /// </summary>
    public class CutlineController : MonoBehaviour
    {
        public string animationStateName = "cutline";

        public void RestartCutlineAnimation()
        {
            GetComponent<Animator>().Play(animationStateName, -1, 0f);
        }
    }
}
