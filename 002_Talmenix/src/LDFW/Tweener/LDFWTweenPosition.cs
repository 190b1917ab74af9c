namespace LDFW.Tweener
{
    using UnityEngine;

    /// <summary>
    /// Tweens the target's local position.
    /// </summary>
    public class LDFWTweenPosition : LDFWTweenVector3
    {
        protected override void Apply(Vector3 value)
        {
            Target.localPosition = value;
        }
    }
}
