/// <summary>
/// What a buff is, as the battle units test it: its category (6 is freeze).
/// </summary>
public class BuffData
{
	public int category;
}
