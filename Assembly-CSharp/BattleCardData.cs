/// <summary>
/// Holds three values describing a battle card, a position, an adjust level and an Id, each through
/// a plain get/set property.
/// </summary>
public class BattleCardData
{
    private int _position;
    private int _adjustLevel;
    private string _Id;

    public int position
    {
        get { return _position; }
        set { _position = value; }
    }

    public int adjustLevel
    {
        get { return _adjustLevel; }
        set { _adjustLevel = value; }
    }

    public string Id
    {
        get { return _Id; }
        set { _Id = value; }
    }
}
