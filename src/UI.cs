/*
 * Draws the game's heads-up display onto the shared Game.graphics surface each frame: score, rank,
 * elapsed time, the health or armor bar and a pause overlay. The constructor loads every bitmap
 * into static fields shared by all instances, so it must run before renderUserInterface. The timer
 * reads the static stopwatch only once Gameplay.started is true, so it must be assigned by then.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using DangerZone.Properties;
using System.Windows.Forms;

namespace DangerZone
{
    public class UI
    {
        public static Image HP;
        public static Image shield;
        public static Image outline;
        public static Image exp;
        public static Image green;
        public static Image yellow;
        public static Image red;
        public static Image armor;
        public static Image score;
        public static Image time;
        public static Image rank;
        public static Image dark;
        public static Image pause;
        /// <summary>
        /// Image used to fill the HP bar; the constructor points it at the same bitmap object as
        /// green.
        /// </summary>
        public static Image color;
        public static Stopwatch stopwatch;
        static Font font28 = new Font("Arial", 28, FontStyle.Regular);
        static Font font20 = new Font("Arial", 20, FontStyle.Regular);

        public UI()
        {
            // Disposes any images from an earlier construction before replacing them; the
            // null-conditional skips fields that are still null on first construction.
            foreach (Image image in new[] { HP, shield, outline, exp, green, yellow, red, armor, score, time, rank, dark, pause })
                image?.Dispose();
            HP = new Bitmap(Resources.hp);
            shield = new Bitmap(Resources.shield);
            outline = new Bitmap(Resources.outline);
            exp = new Bitmap(Resources.exp);
            green = new Bitmap(Resources.greenhp);
            yellow = new Bitmap(Resources.yellowhp);
            red = new Bitmap(Resources.redhp);
            armor = new Bitmap(Resources.armor);
            score = new Bitmap(Resources.score);
            time = new Bitmap(Resources.time);
            rank = new Bitmap(Resources.rank);
            dark = new Bitmap(Resources.darkener);
            pause = new Bitmap(Resources.gamepaused);
            color = green;
        }

        public void renderUserInterface(long startTime)
        {
            Game.graphics.DrawImage(score, 20, 4);
            Game.graphics.DrawString("" + Gameplay.score, font28, SystemBrushes.WindowText, 130, 12);

            // Rank is recomputed from the current score on every render, before its text is drawn.
            Rank.setRank(Gameplay.score);
            Rank.setRankAddOn(Gameplay.score);
            Game.graphics.DrawImage(rank, 630, 16);
            Game.graphics.DrawString(Rank.Rankz + Rank.RankAddOn, font28, SystemBrushes.WindowText, 720, 12);

            Game.graphics.DrawImage(time, 430, 430);
            // Before the game starts the stopwatch is not read and a zero time is shown instead.
            if(Gameplay.started)
            {
                String timez = getFormattedTimeFromMilliSecond(stopwatch.ElapsedMilliseconds);
                Game.graphics.DrawString(timez, font28, SystemBrushes.WindowText, 610, 424);
            }
            else
            {
                Game.graphics.DrawString("00:00:000", font28, SystemBrushes.WindowText, 610, 424);
            }

            showHP();

            // While armor is positive the label shows armor out of 50 in place of HP out of 100.
            if (Player.armor > 0)
            {
                Game.graphics.DrawString(Player.armor + "/50", font20, SystemBrushes.WindowText, 100, 430);
            }
            else
            {
                Game.graphics.DrawString(Player.HP + "/100", font20, SystemBrushes.WindowText, 100, 430);
            }
            if (Gameplay.paused)
            {
                // The hint text is drawn first, so the darkener and pause image are layered over
                // it.
                Game.graphics.DrawString("Hit esc again to quit", font20, SystemBrushes.WindowText, 270, 160);
                Game.graphics.DrawString("or click to continue playing", font20, SystemBrushes.WindowText, 240, 200);
                Game.graphics.DrawImage(dark, 0, 0);
                Game.graphics.DrawImage(pause, 200, 80);
            }
        }
        /// <summary>
        /// Uses only the Minutes component, so times past an hour wrap: 3,725,500 ms is 1h 2m 5.5s
        /// and formats as "02:05:500".
        /// </summary>
        public  String getFormattedTimeFromMilliSecond(double milliSecond)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(milliSecond);
            return String.Format("{0:D2}:{1:D2}:{2:D3}", ts.Minutes, ts.Seconds, ts.Milliseconds);
        }
        public void showHP()
        {
            Game.graphics.DrawImage(outline, 90, 430);
            if (Player.armor > 0)
            {
                Game.graphics.DrawImage(shield, 30, 420);
                // Each armor point draws two 2-pixel steps, so 50 armor spans 200 pixels, the same
                // width as 100 HP.
                for (int i = 0; i < Player.armor * 2; i++)
                {
                    Game.graphics.DrawImage(armor, 93 + i * 2, 433);
                    Game.graphics.DrawImage(armor, 94 + i * 2, 433);
                }
            }
            else
            {
                Game.graphics.DrawImage(HP, 30, 430);
                // Each HP point advances 2 pixels from x=93, just inside the outline drawn at
                // x=90.
                for (int i = 0; i < Player.HP; i++)
                {
                    Game.graphics.DrawImage(color, 93 + i * 2, 433);
                }
            }
        }

    }
}
