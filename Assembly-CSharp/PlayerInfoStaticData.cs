/// <summary>
/// Player level row: ExpToNext is the total exp at which the level starts, with the card slots
/// and the repair points of that level.
/// </summary>
public class PlayerInfoStaticData
{
	public int Level;
	public int ExpToNext;
	public int MaxCard;
	public int RepairPointMax;
}
