/*
 * Builds one StoryRewardingStaticData per row of the storymode_stage_rewarding table and stores it
 * under the row key. Cell values come through BattleDataManager.getInstance.FindList instead of
 * direct row indexing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RewardingDataManager
{
	private static RewardingDataManager mRewardingDataManager;
	
	Dictionary<int,StoryRewardingStaticData> storyRewardList = new Dictionary<int, StoryRewardingStaticData>();
	 
	public RewardingDataManager()
	{
	}
	
	public static RewardingDataManager shareManager
	{
		get
		{
			if (mRewardingDataManager == null)
				mRewardingDataManager = new RewardingDataManager();
 			return mRewardingDataManager;
		}
	}
	
	public void CleanAll()
	{
		storyRewardList.Clear();
	}
	
	public void reloadData()
	{
		initStoryRewardList();
	}
	
	/// <summary>
	/// Columns form fixed blocks: first-clear rewards in columns 1-10 as five (ID, quantity) pairs,
	/// fixed rewards in 11-26 as eight pairs, raid money in 27-28, then two raid (ID, quantity,
	/// rate) triples in 29-34. For i = 1 that reads columns 3 and 4, 13 and 14, and 32, 33 and 34.
	/// </summary>
	private void initStoryRewardList()
	{
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","storymode_stage_rewarding");
		
		foreach(int key in dataTable.Keys)
		{
					// The reward arrays written below must already hold at least 5, 8 and 2
					// elements, or the loops throw IndexOutOfRangeException.
					StoryRewardingStaticData reward = new StoryRewardingStaticData();
					reward.id = key;
					for(int i = 0;i < 5;i++)
					{
						reward.firstRewardID[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*2+1,key));
						reward.firstRewardQuantity[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*2+2,key));
					}
					for(int i = 0;i < 8;i++)
					{
						reward.fixRewardID[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*2+11,key));
						reward.fixQuantity[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*2+12,key));
					}
					reward.raidRewardMoneyID = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,27,key));
					reward.raidQuantityMoney = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,28,key));
					for(int i = 0;i < 2;i++)
					{
						reward.raidRwardID[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*3+29,key));
						reward.raidQuantity[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dataTable,i*3+30,key));
						reward.raidRate[i] = System.Convert.ToSingle(BattleDataManager.getInstance.FindList(dataTable,i*3+31,key));
					}
					// Dictionary.Add throws on a key already stored, so reloadData needs CleanAll
					// first.
					storyRewardList.Add(key,reward);
		}
	}
}
