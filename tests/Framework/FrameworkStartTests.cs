using System;
using System.Linq;
using Talmenix.BabyModule;
using Talmenix.ParentCenter;
using Talmenix.ParentCenter.Core;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Framework
{
    public class FrameworkStartTests : WorldTest
    {
        private readonly float playTime = ParentCenterTimer.PlayTime;
        private readonly float restTime = ParentCenterTimer.RestTime;
        private readonly PCTime sleepBegin = ParentCenterTimer.SleepBegin;
        private readonly PCTime sleepEnd = ParentCenterTimer.SleepEnd;

        public FrameworkStartTests()
        {
            ParentCenterTimer.PlayTime = 1;
            ParentCenterTimer.RestTime = 2;
            // Field initializers run before the constructor body, so these keep the settings that
            // were in force before this test changed them.
            NoBedTime();
        }

        public override void Dispose()
        {
            ParentCenterTimer.PlayTime = playTime;
            ParentCenterTimer.RestTime = restTime;
            ParentCenterTimer.SleepBegin = sleepBegin;
            ParentCenterTimer.SleepEnd = sleepEnd;
            GlobalGameState.isCurrentlyCooking = false;
            base.Dispose();
        }

        private static void NoBedTime()
        {
            // Equal begin and end times act as no sleep window: after this the bed-time test sees
            // the game wake.
            ParentCenterTimer.SleepBegin = ParentCenterTimer.SleepEnd = new PCTime(0, 0);
        }

        private static bool Shown(string name) { return GameObject.Find(name) != null; }

        private static TalmenixFrameWorkController StartFramework()
        {
            return new GameObject("framework").AddComponent<TalmenixFrameWorkController>();
        }

        [Fact]
        public void RestPausesTheGameAndItsEndResumesIt()
        {
            var music = new GameObject("music").AddComponent<AudioSource>();
            music.Play();
            var framework = StartFramework();
            var secondCopy = StartFramework();
            SceneManager.Instance.currentScene = SceneType.Welcome;

            // 1.2 is just past the play span of 1, so the rest has begun, and by then only the
            // first framework is left.
            Host.Run(1.2f);

            Assert.True(secondCopy == null);
            Assert.True(framework != null);
            Assert.True(ParentCenterTimer.IsResting());
            Assert.Equal(0f, Time.timeScale);
            Assert.False(music.isPlaying);
            Assert.True(Shown("RestPage"));

            // 2.1 more covers the rest of 2 even though timeScale stays 0 all the while, so the
            // rest is counted in unscaled time. Its end restores time and music and asks once for
            // HideAdView.
            Host.Run(2.1f);

            Assert.False(ParentCenterTimer.IsResting());
            Assert.Equal(1f, Time.timeScale);
            Assert.True(music.isPlaying);
            Assert.False(Shown("RestPage"));
            Assert.False(Shown("Entry"));
            Assert.Equal(new[] { "HideAdView" }, BabySystem.Requests);
        }

        [Fact]
        public void InTheKitchenTheAdViewIsHiddenOnlyWhenNotCooking()
        {
            StartFramework();
            SceneManager.Instance.currentScene = SceneType.Kitchen;
            GlobalGameState.isCurrentlyCooking = true;

            // 3.2 covers one play of 1 and one rest of 2, so the rest has ended; while cooking, it
            // makes no request.
            Host.Run(3.2f);
            Assert.Contains("OnRestEnd: ", Logged);
            Assert.Empty(BabySystem.Requests);

            GlobalGameState.isCurrentlyCooking = false;
            Host.Run(3.1f);
            Assert.Equal(new[] { "HideAdView" }, BabySystem.Requests);
        }

        [Fact]
        public void InBedTimeTheGameStartsAsleepAndWakesWhenItEnds()
        {
            var now = DateTime.Now;
            // A window from an hour before now to an hour after, e.g. 13:30 to 15:30 at 14:30.
            // Adding 23 instead of subtracting 1 keeps the hour in 0..23, so at 00:10 it is 23:10
            // to 01:10, across midnight.
            ParentCenterTimer.SleepBegin = new PCTime((now.Hour + 23) % 24, now.Minute);
            ParentCenterTimer.SleepEnd = new PCTime((now.Hour + 1) % 24, now.Minute);

            StartFramework();

            Assert.True(ParentCenterTimer.IsSleeping());
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Shown("RestPage"));
            // 5 is past a whole play and rest cycle, yet the sleep holds and no rest starts inside
            // it.
            Host.Run(5f);
            Assert.True(ParentCenterTimer.IsSleeping());
            Assert.False(ParentCenterTimer.IsResting());

            NoBedTime();
            Host.Frame(0.1f);

            Assert.False(ParentCenterTimer.IsSleeping());
            Assert.Equal(1f, Time.timeScale);
            Assert.False(Shown("RestPage"));
        }

        [Fact]
        public void SceneNamesAreTheirFileNames()
        {
            // The list follows the enum's order, and only the fourth value, Kitchen, has a scene
            // name unlike its enum name.
            Assert.Equal(new[] { "None", "Loading", "Welcome", "甜品屋" },
                Enum.GetValues(typeof(SceneType)).Cast<SceneType>().Select(s => s.ToStringScene()));
        }
    }
}
