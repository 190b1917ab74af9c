// Stand-in for UnityEngine.UI.Image: a UI graphic with its sprite and fill amount (drawing is the renderer's work).
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }

        public float fillAmount { get; set; } = 1f;
    }
}
