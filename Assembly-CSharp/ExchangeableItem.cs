/// <summary>
/// A Card_exchange row: card cardId is given for ItemCount of item ItemID.
/// </summary>
public class ExchangeableItem : Item
{
	public int ExchangeItemID;
	public int cardId;
}
