/// <summary>
/// Battle background row: the background type of a battle.
/// </summary>
public class BattleBgTypeData
{
	public int ID;
	public int type;
}
