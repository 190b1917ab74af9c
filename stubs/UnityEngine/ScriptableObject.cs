// Stand-in for UnityEngine.ScriptableObject (CreateInstance runs Awake) and the animator's state
// behaviours, whose callbacks the animator (here, the host) calls.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            var instance = new T();
            Host.Send(instance, "Awake");
            return instance;
        }
    }

    public struct AnimatorStateInfo
    {
        internal string name;

        public float normalizedTime { get; internal set; }

        public bool IsName(string name) { return this.name == name; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
