using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talmenix.Tests
{
    /// <summary>
    /// Each test starts from an empty engine world, keeps what the game logged and puts back the
    /// settings (environment variables) it changed.
    /// </summary>
    public abstract class WorldTest : IDisposable
    {
        protected readonly List<string> Logged = new List<string>();
        private readonly Dictionary<string, string> savedSettings = new Dictionary<string, string>();

        protected WorldTest()
        {
            Host.Reset();
            Application.logMessageReceived += (message, stack, type) => Logged.Add(message);
        }

        protected void Setting(string name, string value)
        {
            if (!savedSettings.ContainsKey(name)) savedSettings[name] = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
        }

        public virtual void Dispose()
        {
            foreach (var setting in savedSettings) Environment.SetEnvironmentVariable(setting.Key, setting.Value);
            Host.Reset();
        }
    }
}
