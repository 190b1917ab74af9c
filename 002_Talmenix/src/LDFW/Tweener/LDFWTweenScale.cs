namespace LDFW.Tweener
{
    using UnityEngine;

    /// <summary>
    /// Tweens the target's local scale.
    /// </summary>
    public class LDFWTweenScale : LDFWTweenVector3
    {
        protected override void Apply(Vector3 value)
        {
            Target.localScale = value;
        }
    }
}
