using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talmenix.Tests
{
    /// <summary>
    /// Each test starts from an empty engine world, keeps what the game logged and puts back the
    /// settings (environment variables) it changed. A script's exception that the test did not take
    /// out of Exceptions fails it.
    /// </summary>
    public abstract class WorldTest : IDisposable
    {
        protected readonly List<string> Logged = new List<string>();
        protected readonly List<string> Exceptions = new List<string>();
        private readonly Dictionary<string, string> savedSettings = new Dictionary<string, string>();

        protected WorldTest()
        {
            Host.Reset();
            Application.logMessageReceived += (message, stack, type) =>
            {
                Logged.Add(message);
                if (type == LogType.Exception) Exceptions.Add(message);
            };
        }

        protected void Setting(string name, string value)
        {
            if (!savedSettings.ContainsKey(name)) savedSettings[name] = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
        }

        protected static PointerEventData At(float x, float y)
        {
            return new PointerEventData(EventSystem.current) { position = new Vector2(x, y) };
        }

        /// <summary>Calls the handler on each active, enabled component of the object, as the EventSystem does.</summary>
        protected static void Pointer<T>(GameObject target, Action<T> handler)
        {
            foreach (var component in target.GetComponents<T>())
                if (!(component is Behaviour b) || b.isActiveAndEnabled) handler(component);
        }

        /// <summary>Equal as the engine compares vectors (within 1e-5).</summary>
        protected static void Near(Vector3 expected, Vector3 actual)
        {
            Assert.True(expected == actual, actual + " is not " + expected);
        }

        protected static GameObject Child(GameObject parent, string name, params Type[] components)
        {
            var child = new GameObject(name, components);
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        public virtual void Dispose()
        {
            foreach (var setting in savedSettings) Environment.SetEnvironmentVariable(setting.Key, setting.Value);
            Host.Reset();
            Assert.Empty(Exceptions);
        }
    }
}
