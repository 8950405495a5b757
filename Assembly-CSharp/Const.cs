/// <summary>
/// Shared constants.
/// </summary>
public class Const
{
	/// <summary>
	/// The battle-prepare packet sequence: the first packet (CAMPAIGN) carries the mission and the
	/// player's own cards, the later ones the friend cards.
	/// </summary>
	public enum GameMode
	{
		CAMPAIGN = 1,
	}
}
