/*
 * Decodes the player-info reply from a ByteArray by reading in one fixed order. After the player
 * fields come two mission-clear lists and the item list. Those lists are read with the parsers of
 * S2C4012UpdatePlayerPropertyResponse and S2C4013ItemListPush, so those sections share those
 * packets' layout.
 */
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 2001: the player's properties, progress, mission clears and items.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2002PlayerInfoResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public string playerName;
	public int playerLevel;
	public int gold;
	public int money;
	public int repairPoint;
	public int reputation;
	public int supplies;
	public int additionCardSlot;
	public int playerTotalExp;
	public int nextChangeRepairTimer;
	public string vipDate;
	public bool todayFirstLogin;
	public int tutorialState;
	public int dailyBonusDayCount;
	public int totalHonorGain;
	public int completeMissionID;
	public List<missionClearInfo> completeTreasureMissionList = new List<missionClearInfo>();
	public List<missionClearInfo> completeWeeklyMissionList = new List<missionClearInfo>();
	public List<Item> items = new List<Item>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		// Returning early leaves every player field at its default: strings null, ints 0, and the
		// three lists as the empty ones from the initializers.
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		// Each read consumes the next bytes, so this order must match the sender exactly; swapping
		// two int reads would still parse but put the values in the wrong fields.
		bytes.ReadString(out playerName);
		bytes.ReadInt(out playerLevel);
		bytes.ReadInt(out gold);
		bytes.ReadInt(out money);
		bytes.ReadInt(out repairPoint);
		bytes.ReadInt(out reputation);
		bytes.ReadInt(out supplies);
		bytes.ReadInt(out additionCardSlot);
		bytes.ReadInt(out playerTotalExp);
		bytes.ReadInt(out nextChangeRepairTimer);
		bytes.ReadString(out vipDate);
		bytes.ReadBool(out todayFirstLogin);
		bytes.ReadInt(out tutorialState);
		bytes.ReadInt(out dailyBonusDayCount);
		bytes.ReadInt(out totalHonorGain);
		bytes.ReadInt(out completeMissionID);
		// Treasure and weekly clears use the same reader and differ only by position; the first
		// list read is always the treasure one.
		completeTreasureMissionList = S2C4012UpdatePlayerPropertyResponse.ReadMissionClears(bytes);
		completeWeeklyMissionList = S2C4012UpdatePlayerPropertyResponse.ReadMissionClears(bytes);
		items = S2C4013ItemListPush.ReadItems(bytes);
	}
}
