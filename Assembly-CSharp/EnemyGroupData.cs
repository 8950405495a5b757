/// <summary>
/// One row of the story enemy group table: the enemy ids of columns 1 to 19.
/// </summary>
public class EnemyGroupData
{
    public int id;
    public int[] cardId = new int[20];
}
