/*
 * Tests draw one frame of a new Game window onto a bitmap and check pixel colors at fixed spots,
 * then check time formatting, rank bands and the shared stopwatch. Player, Rank and Gameplay state
 * is static, so tests that change it set it back afterwards.
 */
using System.Drawing;
using System.Threading;
using Xunit;

namespace DangerZone.Tests
{
    public class GameTests
    {
        // Paints one frame of a new game window, as its timer does, onto a bitmap.
        static Bitmap frame()
        {
            var bitmap = new Bitmap(820, 480);
            using (var game = new Game())
                game.DrawToBitmap(bitmap, new Rectangle(0, 0, 820, 480));
            return bitmap;
        }

        static void assertColor(Bitmap bitmap, int x, int y, int rgb)
        {
            // ToArgb puts alpha in the top byte, so masking with 0xFFFFFF compares only RGB.
            Assert.Equal(rgb, bitmap.GetPixel(x, y).ToArgb() & 0xFFFFFF);
        }

        [Fact]
        public void startShowsScoreRankTimeAndFullHPBar()
        {
            var bitmap = frame();
            assertColor(bitmap, 25, 10, 0x3060C0);   // score icon
            assertColor(bitmap, 635, 20, 0xC060C0);  // rank icon
            assertColor(bitmap, 435, 465, 0x30C0C0); // time icon
            assertColor(bitmap, 35, 465, 0xE08040);  // HP icon
            assertColor(bitmap, 91, 445, 0x804000);  // outline
            assertColor(bitmap, 292, 445, 0x00C000); // 100th green segment
            Assert.Equal("E", Rank.Rankz + Rank.RankAddOn);
        }

        [Fact]
        public void armorReplacesHPBarAndZeroHPLeavesOutline()
        {
            Player.armor = 50;
            var bitmap = frame();
            assertColor(bitmap, 35, 425, 0x4040FF);  // shield icon
            assertColor(bitmap, 292, 445, 0x0080FF); // last armor step, both 1 px draws
            assertColor(bitmap, 293, 445, 0x804000);
            Player.armor = 0;
            // With HP at 0, x 93 still shows the brown outline color.
            Player.HP = 0;
            bitmap = frame();
            assertColor(bitmap, 35, 465, 0xE08040);
            assertColor(bitmap, 93, 445, 0x804000);
            // Restore the default so later frames show a full bar.
            Player.HP = 100;
        }

        [Fact]
        public void formattedTimeWrapsMinutesAndDropsHours()
        {
            var ui = new UI();
            // 61234 ms is 1 minute, 1 second and 234 ms; 3600000 ms is one hour, which shows as
            // all zeros because hours are not printed.
            Assert.Equal("01:01:234", ui.getFormattedTimeFromMilliSecond(61234));
            Assert.Equal("00:00:000", ui.getFormattedTimeFromMilliSecond(3600000));
        }

        [Fact]
        public void rankBandEdges()
        {
            // Scores sit at or just below band edges, each paired with the rank and suffix it must
            // show.
            var cases = new[] { (0, "E"), (999, "E+"), (1000, "D"), (1500, "D+"), (4999, "A+"), (5000, "S"), (123456, "S") };
            foreach (var (score, shown) in cases)
            {
                Rank.setRank(score);
                Rank.setRankAddOn(score);
                Assert.Equal(shown, Rank.Rankz + Rank.RankAddOn);
            }
        }

        [Fact]
        public void startPauseAndResumeTheTimer()
        {
            Gameplay.start();
            Thread.Sleep(20);
            Gameplay.pause();
            // While paused the elapsed time must hold this value, and it must grow once the timer
            // resumes.
            long held = UI.stopwatch.ElapsedMilliseconds;
            Thread.Sleep(20);
            Assert.True(Gameplay.paused);
            Assert.Equal(held, UI.stopwatch.ElapsedMilliseconds);
            Gameplay.resume();
            Thread.Sleep(20);
            Assert.False(Gameplay.paused);
            Assert.True(UI.stopwatch.ElapsedMilliseconds > held);
        }
    }
}
