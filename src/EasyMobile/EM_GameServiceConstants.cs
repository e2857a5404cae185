/*
 * Holds the display names of the game's sixteen achievements and its rank leaderboard as string
 * constants. The names pair, entry for entry, with the IDs in EM_GPGSIds, but they keep spaces and
 * mixed casing. Any comparison against them must therefore use the exact text, with the same case
 * and spacing.
 */
namespace EasyMobile
{
    public static class EM_GameServiceConstants
    {
        public const string Achievement_Comfort_of_strangers = "Comfort of strangers";
        public const string Achievement_Master_of_deaths = "Master of deaths";
        public const string Achievement_Undisputed_God = "Undisputed God";
        public const string Achievement_Creed_is_good = "Creed is good";
        public const string Achievement_SWAGtastic = "SWAGtastic";
        public const string Achievement_Armed_to_the_teeth = "Armed to the teeth";
        public const string Achievement_Sinister_Six = "Sinister Six";
        public const string Achievement_Deep_Dead_pockets = "Deep Dead pockets";
        public const string Achievement_Persistence_is_Victory = "Persistence is Victory";
        public const string Achievement_Long_Lost_Freedom = "Long Lost Freedom";
        public const string Achievement_Honour_to_the_Avengers = "Honour to the Avengers";
        public const string Achievement_Battle_beyond_the_stars = "Battle beyond the stars";
        public const string Achievement_Bladder_of_steel = "Bladder of steel";
        public const string Achievement_Rampaging_Monster = "Rampaging Monster";
        public const string Achievement_The_immortal_Life = "The immortal Life";
        public const string Achievement_Savior_of_lords = "Savior of lords";

        /// <summary>
        /// This is the only leaderboard name, and its ID counterpart is
        /// EM_GPGSIds.leaderboard_rank.
        /// </summary>
        public const string Leaderboard_Rank = "Rank";
    }
}
