// Stand-in for UnityEngine.AnimationCurve: keys joined by straight lines, held flat past the ends.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationCurve
    {
        private readonly List<Vector2> keys = new List<Vector2>();

        /// <summary>
        /// A duplicate time is inserted after the existing key here; Unity adds nothing and returns
        /// -1.
        /// </summary>
        public int AddKey(float time, float value)
        {
            int index = keys.FindIndex(k => k.x > time);
            if (index < 0) index = keys.Count;
            keys.Insert(index, new Vector2(time, value));
            return index;
        }

        public float Evaluate(float time)
        {
            if (keys.Count == 0) return 0;
            if (time <= keys[0].x) return keys[0].y;
            for (int i = 1; i < keys.Count; i++)
            {
                if (time <= keys[i].x)
                {
                    var a = keys[i - 1];
                    var b = keys[i];
                    return Mathf.Lerp(a.y, b.y, (time - a.x) / (b.x - a.x));
                }
            }
            return keys[keys.Count - 1].y;
        }
    }
}
