/// <summary>
/// Refit effect row: the card it belongs to and the ids of its name and description.
/// </summary>
public class RefitStaticData
{
	public int ID;
	public int cardId;
	public int cardName;
	public int cardDesc;
}
