using System.Collections.Generic;

/// <summary>
/// A treasure mission: besides the mission data, up to four required map items (slots 1 to 4,
/// each an item id and the count needed to enter), the expected reward text and the first-clear
/// reward item.
/// </summary>
public class TreasureMission : Mission
{
	public string awarding;
	public int firstClearAwardID;
	private Dictionary<int, int[]> requireMaps = new Dictionary<int, int[]>();

	/// <summary>
	/// An item id of -1 (or 0) leaves the slot without requirement.
	/// </summary>
	public void addRequireMap(int slot, int count, int mapItemID)
	{
		requireMaps[slot] = new int[] { mapItemID > 0 ? mapItemID : -1, count };
	}

	public int getRequireMapID(int slot)
	{
		return requireMaps.ContainsKey(slot) ? requireMaps[slot][0] : -1;
	}

	public int getRequireMapCount(int slot)
	{
		return requireMaps.ContainsKey(slot) ? requireMaps[slot][1] : 0;
	}
}
