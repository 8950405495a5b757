/// <summary>
/// A table row with an id and a text.
/// </summary>
public class StaticData
{
	public int ID;
	public string Desc;
}
