using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Pushed at the end of mini game 1: the win flag, the bonus type and the reward items.
/// </summary>
public class S2C3017MiniGame1EndPush : IReceivePacket
{
	public bool isWin;
	public int bonusType;
	public List<CasinoRewardItem> rewardItemList = new List<CasinoRewardItem>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out isWin);
		bytes.ReadInt(out bonusType);
		int rewardCount;
		bytes.ReadInt(out rewardCount);
		for (int i = 0; i < rewardCount; i++)
		{
			CasinoRewardItem reward = new CasinoRewardItem();
			bytes.ReadInt(out reward.ID);
			bytes.ReadInt(out reward.count);
			rewardItemList.Add(reward);
		}
	}
}
