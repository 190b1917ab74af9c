/*
 * A scene singleton base: each Awake makes that object the instance, and until one has woken,
 * Instance searches the scene for an object of type T.
 */
using UnityEngine;

namespace BakingCommon
{
    /// <summary>
    /// 场景中的单例组件，Awake时注册
    /// </summary>
    public class Singleton<T> : MonoBehaviour where T : Singleton<T>
    {
        protected static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                }
                return _instance;
            }
        }

        protected virtual void Awake()
        {
            _instance = (T)this;
        }
    }
}
