/// <summary>
/// Holds an item's type, id and count, all zero until set.
/// </summary>
public class LittleBattleItem
{
    public int itemType = 0;
    public int itemId = 0;
    public int count = 0;
}
