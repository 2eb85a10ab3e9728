using System;

namespace DangerZone
{
    public class Rank
    {
        public static String Rankz;
        public static String RankAddOn;

        /// <summary>
        /// One letter for each 1,000 points, from "E" below 1,000 to "S" at 5,000 and above.
        /// </summary>
        public static void setRank(int score)
        {
            Rankz = score >= 5000 ? "S" : "EDCBA"[score / 1000].ToString();
        }

        /// <summary>
        /// "+" in the upper half (500 to 999) of each band below S.
        /// </summary>
        public static void setRankAddOn(int score)
        {
            RankAddOn = score < 5000 && score % 1000 >= 500 ? "+" : "";
        }
    }
}
