/*
 * Static HP and armor shared program-wide; tests change them, then restore them.
 */
namespace DangerZone
{
    public class Player
    {
        public static int HP = 100;
        public static int armor = 0;
    }
}
