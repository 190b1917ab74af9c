namespace LDFW.Tweener
{
    using UnityEngine;

    /// <summary>
    /// Tweens the target's world position.
    /// </summary>
    public class LDFWTweenWorldPosition : LDFWTweenVector3
    {
        protected override void Apply(Vector3 value)
        {
            Target.position = value;
        }
    }
}
