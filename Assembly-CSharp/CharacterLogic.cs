/// <summary>
/// An enemy placed for a mission: which player it belongs to, its slot and its table row.
/// </summary>
public class CharacterLogic
{
    public int playerIndex;
    public int position;
    public EnemyData data;

    public void setData(int pIndex, int pPosition, EnemyData pData)
    {
        playerIndex = pIndex;
        position = pPosition;
        data = pData;
    }
}
