// Stand-in for Unity's bridge to Java. AndroidJavaClass records its static calls in
// AndroidJavaClass.staticCalls; the host plays the Java side by calling AndroidJavaProxy.Invoke, which
// calls the C# method of that name, as the Java side's call would.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        public sealed class StaticCall
        {
            public string className;
            public string methodName;
            public object[] args;
        }

        /// <summary>Host side: every static call made, in order.</summary>
        public static readonly List<StaticCall> staticCalls = new List<StaticCall>();

        private readonly string className;

        public AndroidJavaClass(string className) { this.className = className; }

        public void CallStatic(string methodName, params object[] args)
        {
            staticCalls.Add(new StaticCall { className = className, methodName = methodName, args = args });
        }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }

        public virtual object Invoke(string methodName, object[] args)
        {
            var method = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            return method.Invoke(this, args);
        }
    }
}
