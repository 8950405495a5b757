using System.Collections.Generic;

/// <summary>
/// The prize for the ranks StartRank to EndRank (both included).
/// </summary>
public class PVPRankReward
{
	public int ID;
	public int StartRank;
	public int EndRank;
	public List<Item> Rewards = new List<Item>();
}
