/*
 * Static flags track a run's state, and UI.stopwatch times it: start assigns a new running
 * stopwatch, which pause and resume then stop and continue.
 */
using System.Diagnostics;

namespace DangerZone
{
    public class Gameplay
    {
        public static int score = 0;
        public static bool started;
        public static bool paused;

        public static void start()
        {
            started = true;
            UI.stopwatch = Stopwatch.StartNew();
        }

        public static void pause()
        {
            paused = true;
            UI.stopwatch.Stop();
        }

        public static void resume()
        {
            paused = false;
            UI.stopwatch.Start();
        }
    }
}
