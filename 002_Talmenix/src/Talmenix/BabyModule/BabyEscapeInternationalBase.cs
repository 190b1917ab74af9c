/*
 * Base for back-key handling: on each frame that Escape is pressed, Update calls the subclass's
 * OnEscape with the name of the active scene.
 */
using UnityEngine;

namespace Talmenix.BabyModule
{
    /// <summary>
    /// 返回键(Escape)的处理: 按下时以当前场景名调用OnEscape.
    /// </summary>
    public abstract class BabyEscapeInternationalBase : MonoBehaviour
    {
        protected virtual void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnEscape(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            }
        }

        protected abstract void OnEscape(string sceneName);
    }
}
