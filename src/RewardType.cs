/// <summary>
/// Reward kinds; None is zero, so an unset field means no reward.
/// </summary>
public enum RewardType
{
    None,
    Coins,
    Unlock,
    WatchToResume
}
