using System.Collections.Generic;
using UnityEngine;

namespace LDFW.Math
{
    /// <summary>
    /// A path through keyframes, each a position at a time from 0 to 1; between two keyframes the
    /// position runs straight from one to the other.
    /// </summary>
    public class LDFWPath
    {
        private readonly List<Vector3> positions = new List<Vector3>();
        private readonly List<float> times = new List<float>();

        /// <summary>
        /// Length of the path, set by whoever builds it.
        /// </summary>
        public float totalDistance;

        /// <summary>
        /// Keyframes are expected in increasing time.
        /// </summary>
        public void AddKeyFrame(Vector3 position, float time)
        {
            positions.Add(position);
            times.Add(time);
        }

        /// <summary>
        /// The position at the given time; before the first keyframe it is the first position,
        /// after the last the last one.
        /// </summary>
        public Vector3 Evaluate(float time)
        {
            if (time <= times[0])
            {
                return positions[0];
            }
            for (int i = 1; i < times.Count; i++)
            {
                if (time <= times[i])
                {
                    float span = times[i] - times[i - 1];
                    return Vector3.Lerp(positions[i - 1], positions[i], span > 0 ? (time - times[i - 1]) / span : 1f);
                }
            }
            return positions[positions.Count - 1];
        }
    }
}
