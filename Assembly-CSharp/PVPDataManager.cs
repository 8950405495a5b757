using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// PVP static data: the rank prizes of table pvp_rank_reward (id, start rank, end rank, then
/// three item id / count pairs, an item id of -1 for an unused pair), in table order.
/// </summary>
public class PVPDataManager
{
	private static PVPDataManager mPVPDataManager;

	public List<PVPRankReward> rankRewardList = new List<PVPRankReward>();

	public static PVPDataManager sharedManager
	{
		get
		{
			if (mPVPDataManager == null)
			{
				mPVPDataManager = new PVPDataManager();
				mPVPDataManager.loadRankReward();
			}
			return mPVPDataManager;
		}
	}

	private void loadRankReward()
	{
		Dictionary<int, ArrayList> table = Utils.loadDataFromBundleAndFileName("ClientProto", "pvp_rank_reward");
		foreach (int key in table.Keys)
		{
			ArrayList row = table[key];
			PVPRankReward reward = new PVPRankReward();
			reward.ID = Convert.ToInt32(row[0]);
			reward.StartRank = Convert.ToInt32(row[1]);
			reward.EndRank = Convert.ToInt32(row[2]);
			for (int i = 3; i + 1 < row.Count; i += 2)
			{
				int itemID = Convert.ToInt32(row[i]);
				if (itemID <= 0)
					continue;
				Item item = new Item();
				item.ItemID = itemID;
				item.UID = string.Empty + itemID;
				item.ItemCount = Convert.ToInt32(row[i + 1]);
				reward.Rewards.Add(item);
			}
			rankRewardList.Add(reward);
		}
	}
}
