using System.Collections.Generic;

/// <summary>
/// The player's live state as the server last sent it. The cards are CardManager's list, the
/// leader is kept by card uid, and items are stacked by item id.
/// </summary>
public class PlayerInfo
{
	public string Name;
	public int Level;
	public int Gold;
	public int Money;
	public int Repair;
	public int Honor;
	public int Supply;
	public int Exp;
	public int AdditionalCardSlot;
	public int RepairPointTimer;
	public string VipExpirateDate;
	public bool todayFirstLogin;
	public int TutorialState;
	public int DailyLoginCount;
	public int HonorGain;

	private string leaderCardId;
	private Dictionary<int, Item> items = new Dictionary<int, Item>();

	public PlayerInfo(string name, int level, int gold, int money, int repair, int honor, int supply)
	{
		Name = name;
		Level = level;
		Gold = gold;
		Money = money;
		Repair = repair;
		Honor = honor;
		Supply = supply;
	}

	public List<CardEntity> CardList {
		get {
			return CardManager.shareManager.CardList;
		}
	}

	public int getCardCount()
	{
		return CardList.Count;
	}

	public CardEntity getCardByID(string id)
	{
		return CardManager.shareManager.getCardByID(id);
	}

	public void setLeaderCard(string id)
	{
		leaderCardId = id;
	}

	/// <summary>
	/// Null until a leader is set or when the player no longer holds that card.
	/// </summary>
	public CardEntity getLeaderCard()
	{
		return leaderCardId == null ? null : getCardByID(leaderCardId);
	}

	/// <summary>
	/// Each item replaces the stack of its item id, so a later list carries the current counts.
	/// </summary>
	public void addAll(List<Item> list)
	{
		foreach (Item item in list)
			items[item.ItemID] = item;
	}

	/// <summary>
	/// Null when the player holds none.
	/// </summary>
	public Item getItemByID(int itemId)
	{
		Item item;
		return items.TryGetValue(itemId, out item) ? item : null;
	}

	public int getItemCount(int itemId)
	{
		Item item = getItemByID(itemId);
		return item == null ? 0 : item.ItemCount;
	}
}
