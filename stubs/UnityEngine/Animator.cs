// Stand-in for UnityEngine.Animator: keeps its parameters so they can be read back (a trigger reads
// as true through GetBool until it is reset); playing the animations is the renderer's work.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private AnimatorStateInfo state;

        /// <summary>Jumps to the state at the normalized time (0 is its start).</summary>
        public void Play(string stateName, int layer, float normalizedTime)
        {
            state = new AnimatorStateInfo { name = stateName, normalizedTime = normalizedTime };
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return state; }

        public void SetTrigger(string name) { parameters[name] = true; }

        public bool GetBool(string name) { return parameters.TryGetValue(name, out var v) && (bool)v; }

        public void SetInteger(string name, int value) { parameters[name] = value; }

        public int GetInteger(string name) { return parameters.TryGetValue(name, out var v) ? (int)v : 0; }
    }
}
