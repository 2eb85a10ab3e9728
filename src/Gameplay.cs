namespace DangerZone
{
    public class Gameplay
    {
        public static int score = 0;
        public static bool started;
        public static bool paused;
    }
}
