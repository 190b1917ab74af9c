namespace LDFW.Tweener
{
    using UnityEngine;

    /// <summary>
    /// Tweens the colour of the target's renderer.
    /// </summary>
    public class LDFWTweenColor : LDFWTweener<Color>
    {
        protected override Color Lerp(Color from, Color to, float t)
        {
            return Color.Lerp(from, to, t);
        }

        protected override void Apply(Color value)
        {
            Target.GetComponent<Renderer>().material.color = value;
        }
    }
}
