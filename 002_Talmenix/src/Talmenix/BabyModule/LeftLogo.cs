/*
 * Sizes the logo column a fixed half second after Start, so the canvas layout has settled. It then
 * stretches the grandparent rect and sets the grid's vertical spacing in proportion to the
 * screen's aspect ratio.
 */
using UnityEngine;
using DG.Tweening;

namespace Talmenix.BabyModule
{
    public class LeftLogo : MonoBehaviour {
        public static LeftLogo instance;

        void Start () {
            Invoke("AlignLeftLogo", 0.5f);
        }

        private void AlignLeftLogo()
        {
            Canvas.ForceUpdateCanvases();
            RectTransform m_RectTransform = gameObject.transform.parent.parent.GetComponent<RectTransform>();

            m_RectTransform.offsetMax = new Vector2(65.5f, -(Screen.height * 1f / Screen.width * 1f) * 275);
            Vector2 _parentNodeRect = gameObject.transform.GetComponent<RectTransform>().rect.size;
            UnityEngine.UI.GridLayoutGroup _gridCellSpace = gameObject.GetComponent<UnityEngine.UI.GridLayoutGroup>();
            // The leftover height above 504 is split into three gaps, minus 15 per unit of
            // height/width. For example, a 900-high rect on 1920x1080 gives 396/3 - 8.4375 =
            // 123.5625.
            _gridCellSpace.spacing = new Vector2(0, (_parentNodeRect.y - 504) / 3 - 15 * (Screen.height * 1f / Screen.width * 1f));
            Debug.Log("分辨率: " + Screen.width + " 和 " + Screen.height + " 还有: " + _parentNodeRect);
        }
    }
}
