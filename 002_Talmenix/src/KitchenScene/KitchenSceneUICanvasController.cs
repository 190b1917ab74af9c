using UnityEngine;

namespace KitchenScene
{
    /// <summary>
    /// The kitchen's UI canvas; it becomes the current canvas controller when it wakes.
    /// </summary>
    public class KitchenSceneUICanvasController : BaseUICanvasController
    {
        /// <summary>
        /// The canvas's size in canvas units.
        /// </summary>
        public Vector2 canvasSize
        {
            get { return (transform as RectTransform).rect.size; }
        }

        void Awake()
        {
            CurrentCanvasController = this;
        }
    }
}
