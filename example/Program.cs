// The host's part only: builds the first scene's framework object, asks the game's SceneManager for
// a scene, runs frames and prints what the game logged.
// Usage: dotnet run --project example -- [scene] [seconds]
using System;
using System.Globalization;
using Talmenix.ParentCenter;
using Talmenix.ParentCenter.Core;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Returns 2 when the scene name matches no SceneType member and 0 after the frames have run; a
    /// malformed number in the arguments or the settings throws instead.
    /// </summary>
    public static int Main(string[] args)
    {
        var sceneName = args.Length > 0 ? args[0] : "Welcome";
        var seconds = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 3f;
        // Matching is case-sensitive, so "welcome" is rejected.
        if (!Enum.TryParse(sceneName, out SceneType scene))
        {
            Console.Error.WriteLine("Unknown scene " + sceneName + "; one of: " + string.Join(", ", Enum.GetNames(typeof(SceneType))));
            return 2;
        }
        // Settings of the parent-center timer, in seconds.
        var playTime = Environment.GetEnvironmentVariable("TALMENIX_PLAY_TIME");
        var restTime = Environment.GetEnvironmentVariable("TALMENIX_REST_TIME");
        // An unset or empty variable leaves the timer's own value in place.
        if (!string.IsNullOrEmpty(playTime)) ParentCenterTimer.PlayTime = float.Parse(playTime, CultureInfo.InvariantCulture);
        if (!string.IsNullOrEmpty(restTime)) ParentCenterTimer.RestTime = float.Parse(restTime, CultureInfo.InvariantCulture);
        // Its bed time, HH:MM on the local clock.
        var sleepBegin = Environment.GetEnvironmentVariable("TALMENIX_SLEEP_BEGIN");
        var sleepEnd = Environment.GetEnvironmentVariable("TALMENIX_SLEEP_END");
        if (!string.IsNullOrEmpty(sleepBegin)) ParentCenterTimer.SleepBegin = ClockTime(sleepBegin);
        if (!string.IsNullOrEmpty(sleepEnd)) ParentCenterTimer.SleepEnd = ClockTime(sleepEnd);

        // Subscribed before any object is built or any scene requested, so that messages logged
        // during that work are printed too.
        Application.logMessageReceived += (message, stack, type) => Print(type + ": " + message);
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += (loaded, mode) => Print("scene loaded: " + loaded.name);

        var framework = new GameObject("TalmenixFrameWork");
        framework.AddComponent<TalmenixFrameWorkController>();
        var hotfix = new GameObject("LuaHotfix");
        hotfix.transform.SetParent(framework.transform);
        hotfix.AddComponent<LuaHotfix>();

        // The game's SceneManager from the global namespace, as against UnityEngine's.
        global::SceneManager.Instance.LoadScene(scene);
        // Steps of 0.1 s until seconds is reached; the 1e-4 slack keeps float rounding from
        // dropping the last step, so 3 seconds runs frames 1 to 30 and 0.25 runs frames 1 and 2.
        for (int frame = 1; frame * 0.1f <= seconds + 1e-4f; frame++)
        {
            Host.Frame(0.1f);
        }
        Print("current scene: " + global::SceneManager.Instance.currentScene + ", timeScale " + Time.timeScale);
        return 0;
    }

    private static PCTime ClockTime(string text)
    {
        // For example "21:30" gives PCTime(21, 30); text not in this form throws FormatException.
        var time = TimeSpan.ParseExact(text, "hh\\:mm", CultureInfo.InvariantCulture);
        return new PCTime(time.Hours, time.Minutes);
    }

    private static void Print(string line)
    {
        // The invariant culture keeps the decimal point a dot, as in "[1.5s] ".
        Console.WriteLine("[" + Time.realtimeSinceStartup.ToString("F1", CultureInfo.InvariantCulture) + "s] " + line);
    }
}
