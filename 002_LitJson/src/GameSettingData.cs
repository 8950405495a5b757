/// <summary>
/// A game_setting row: one number the game rules read.
/// </summary>
public class GameSettingData
{
	public int ID;
	public float value;
}
