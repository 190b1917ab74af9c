using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talmenix.Tests
{
    /// <summary>Each test starts from an empty engine world and keeps what the game logged.</summary>
    public abstract class WorldTest : IDisposable
    {
        protected readonly List<string> Logged = new List<string>();

        protected WorldTest()
        {
            Host.Reset();
            Application.logMessageReceived += (message, stack, type) => Logged.Add(message);
        }

        public virtual void Dispose()
        {
            Host.Reset();
        }
    }
}
