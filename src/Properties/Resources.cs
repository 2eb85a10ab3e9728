using System.Drawing;

namespace DangerZone.Properties
{
    /// <summary>
    /// The game's images, embedded from src/Resources and loaded once. The art is missing: each PNG
    /// is a blank placeholder of one flat colour, sized to where UI draws it.
    /// </summary>
    public class Resources
    {
        static Bitmap load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name));
        }

        public static Bitmap hp { get; } = load("hp");
        public static Bitmap shield { get; } = load("shield");
        public static Bitmap outline { get; } = load("outline");
        public static Bitmap exp { get; } = load("exp");
        public static Bitmap greenhp { get; } = load("greenhp");
        public static Bitmap yellowhp { get; } = load("yellowhp");
        public static Bitmap redhp { get; } = load("redhp");
        public static Bitmap armor { get; } = load("armor");
        public static Bitmap score { get; } = load("score");
        public static Bitmap time { get; } = load("time");
        public static Bitmap rank { get; } = load("rank");
        public static Bitmap darkener { get; } = load("darkener");
        public static Bitmap gamepaused { get; } = load("gamepaused");
    }
}
