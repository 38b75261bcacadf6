/// <summary>
/// Holds a fixed leaderboard identifier string, readable anywhere as a compile-time constant.
/// </summary>
public static class GPGSIds
{
	public const string leaderboard_ranking = "YOUR_LEADERBOARD_ID";
}
