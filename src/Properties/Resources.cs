using System.Drawing;

namespace DangerZone.Properties
{
    /// <summary>
    /// The game's images, embedded from src/Resources. The art is missing: each PNG is a blank
    /// placeholder of one flat colour, sized to where UI draws it.
    /// </summary>
    public class Resources
    {
        static Bitmap load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name));
        }

        public static Bitmap hp => load("hp");
        public static Bitmap shield => load("shield");
        public static Bitmap outline => load("outline");
        public static Bitmap exp => load("exp");
        public static Bitmap greenhp => load("greenhp");
        public static Bitmap yellowhp => load("yellowhp");
        public static Bitmap redhp => load("redhp");
        public static Bitmap armor => load("armor");
        public static Bitmap score => load("score");
        public static Bitmap time => load("time");
        public static Bitmap rank => load("rank");
        public static Bitmap darkener => load("darkener");
        public static Bitmap gamepaused => load("gamepaused");
    }
}
