/*
 * Drives EasyCoroutine, which runs iterator routines tied to an owner object and hands back a
 * numeric id for each. Host.Run moves the world forward by the given seconds, so the tests can
 * check which steps have run by then. Routines are stopped by owner, by id, or by destroying an
 * engine object that owns them. Every step a routine takes is recorded in steps.
 */
using System.Collections;
using System.Collections.Generic;
using Talmenix.Uno;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class EasyCoroutineTests : WorldTest
    {
        /// <summary>
        /// xUnit makes a new test class instance for each test, so each test starts with an empty
        /// list.
        /// </summary>
        private readonly List<string> steps = new List<string>();

        private IEnumerator Steps(string name, int count)
        {
            for (int i = 0; i < count; i++)
            {
                steps.Add(name + i);
                // Each step is recorded before the wait, so a routine's first step shows up as
                // soon as it is started.
                yield return new WaitForSeconds(0.5f);
            }
            steps.Add(name + " done");
        }

        [Fact]
        public void RoutineOfAPlainObjectRunsOverFramesUntilItEnds()
        {
            var id = EasyCoroutine.Instance.StartCoroutine(new object(), Steps("a", 2));

            Assert.NotEqual(0u, id);
            // StartCoroutine runs the routine up to its first yield before returning.
            Assert.Equal(new[] { "a0" }, steps);
            Host.Run(0.4f);
            Assert.Equal(new[] { "a0" }, steps);
            // After the further second, the steps due at 0.5 s and 1 s have both run.
            Host.Run(1f);
            Assert.Equal(new[] { "a0", "a1", "a done" }, steps);
        }

        [Fact]
        public void RoutinesStopByOwnerByIdAndWithTheirDestroyedOwner()
        {
            var owner = new object();
            EasyCoroutine.Instance.StartCoroutine(owner, Steps("owner", 5));
            EasyCoroutine.Instance.StartCoroutine(owner, Steps("second", 5));
            var id = EasyCoroutine.Instance.StartCoroutine(new object(), Steps("id", 5));
            var engineOwner = new GameObject("owner");
            EasyCoroutine.Instance.StartCoroutine(engineOwner, Steps("destroyed", 5));
            var other = EasyCoroutine.Instance.StartCoroutine(new object(), Steps("other", 5));
            Assert.NotEqual(id, other);

            EasyCoroutine.Instance.StopCoroutine(owner);
            EasyCoroutine.Instance.StopCoroutine(id);
            Object.Destroy(engineOwner);
            Host.Run(1.1f);

            // Only the routine named other keeps going, and its steps at 0 s, 0.5 s and 1 s fit
            // within 1.1 s. Every stopped routine left just its first step.
            Assert.Equal(new[] { "owner0", "second0", "id0", "destroyed0", "other0", "other1", "other2" }, steps);
        }

        private IEnumerator EveryFrame()
        {
            while (true)
            {
                steps.Add("tick");
                yield return null;
            }
        }

        [Fact]
        public void RoutinesBeyondWhatThePoolKeepsStopWithTheirOwnerToo()
        {
            var owner = new object();
            for (int i = 0; i < 25; i++) EasyCoroutine.Instance.StartCoroutine(owner, EveryFrame());
            // Each start has already added one tick, so clearing the list leaves only ticks that
            // come after the stop.
            steps.Clear();

            EasyCoroutine.Instance.StopCoroutine(owner);
            Host.Run(0.3f);

            Assert.Empty(steps);
        }

        [Fact]
        public void RoutineWithoutAnOwnerIsRefused()
        {
            // A null owner gives id 0, and the routine never reaches its first step.
            Assert.Equal(0u, EasyCoroutine.Instance.StartCoroutine(null, Steps("none", 1)));
            Assert.Empty(steps);
            Assert.Contains("thisObj不能为空", Logged);
        }
    }
}
