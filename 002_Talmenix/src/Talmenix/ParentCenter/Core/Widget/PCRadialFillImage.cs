/*
 * A UI Image with a Text in its centre; SetEmpty clears the fill by setting fillAmount to 0.
 */
namespace Talmenix.ParentCenter.Core.Widget
{
    using UnityEngine.UI;

    /// <summary>
    /// 径向填充的图片, 中间有文字.
    /// </summary>
    public class PCRadialFillImage : Image
    {
        public Text CenterText;

        public void SetEmpty()
        {
            fillAmount = 0;
        }
    }
}
