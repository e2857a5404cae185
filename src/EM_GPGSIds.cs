/// <summary>
/// Holds string constants for the game's sixteen achievement IDs and its rank leaderboard ID. Each
/// value is the constant's own name in uppercase with an _ID suffix. The entries pair one-to-one
/// with the display names in EasyMobile.EM_GameServiceConstants, though the order differs, so look
/// a pair up by name rather than by position. Because these are const, their values are compiled
/// into the code that uses them, and any change needs that code rebuilt.
/// </summary>
public static class EM_GPGSIds
{
    public const string achievement_creed_is_good = "ACHIEVEMENT_CREED_IS_GOOD_ID";
    public const string achievement_undisputed_god = "ACHIEVEMENT_UNDISPUTED_GOD_ID";
    public const string achievement_sinister_six = "ACHIEVEMENT_SINISTER_SIX_ID";
    public const string leaderboard_rank = "LEADERBOARD_RANK_ID";
    public const string achievement_bladder_of_steel = "ACHIEVEMENT_BLADDER_OF_STEEL_ID";
    public const string achievement_persistence_is_victory = "ACHIEVEMENT_PERSISTENCE_IS_VICTORY_ID";
    public const string achievement_master_of_deaths = "ACHIEVEMENT_MASTER_OF_DEATHS_ID";
    public const string achievement_savior_of_lords = "ACHIEVEMENT_SAVIOR_OF_LORDS_ID";
    public const string achievement_battle_beyond_the_stars = "ACHIEVEMENT_BATTLE_BEYOND_THE_STARS_ID";
    public const string achievement_deep_dead_pockets = "ACHIEVEMENT_DEEP_DEAD_POCKETS_ID";
    public const string achievement_armed_to_the_teeth = "ACHIEVEMENT_ARMED_TO_THE_TEETH_ID";
    public const string achievement_the_immortal_life = "ACHIEVEMENT_THE_IMMORTAL_LIFE_ID";
    public const string achievement_long_lost_freedom = "ACHIEVEMENT_LONG_LOST_FREEDOM_ID";
    public const string achievement_comfort_of_strangers = "ACHIEVEMENT_COMFORT_OF_STRANGERS_ID";
    public const string achievement_rampaging_monster = "ACHIEVEMENT_RAMPAGING_MONSTER_ID";
    public const string achievement_honour_to_the_avengers = "ACHIEVEMENT_HONOUR_TO_THE_AVENGERS_ID";
    public const string achievement_swagtastic = "ACHIEVEMENT_SWAGTASTIC_ID";
}
