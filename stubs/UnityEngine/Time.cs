// Stand-in for UnityEngine.Time: advanced by Host.Frame; deltaTime is the frame's seconds times timeScale.
namespace UnityEngine
{
    public static class Time
    {
        private static double gameTime, realTime;

        public static float timeScale { get; set; } = 1f;

        public static float deltaTime { get; private set; }

        public static float unscaledDeltaTime { get; private set; }

        public static float time { get { return (float)gameTime; } }

        public static float realtimeSinceStartup { get { return (float)realTime; } }

        public static int frameCount { get; private set; }

        internal static double timeAsDouble { get { return gameTime; } }

        internal static void Advance(float seconds)
        {
            frameCount++;
            unscaledDeltaTime = seconds;
            // Unity caps deltaTime at Time.maximumDeltaTime; this stub scales whatever span the
            // host passes, however long.
            deltaTime = seconds * timeScale;
            realTime += seconds;
            gameTime += deltaTime;
        }

        internal static void Reset()
        {
            gameTime = realTime = 0;
            deltaTime = unscaledDeltaTime = 0;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
