namespace LDFW.Tweener
{
    using UnityEngine;

    /// <summary>
    /// Tweens the target's local Euler angles, as given (not read back in 0..360).
    /// </summary>
    public class LDFWTweenRotation : LDFWTweenVector3
    {
        protected override void Apply(Vector3 value)
        {
            Target.localEulerAngles = value;
        }
    }
}
