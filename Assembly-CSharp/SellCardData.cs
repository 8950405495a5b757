/// <summary>
/// Holds the ID of one card to be sold.
/// </summary>
public class SellCardData
{
	private string _ID;

	public string ID
	{
		get
		{
			return _ID;
		}
		set
		{
			_ID = value;
		}
	}
}
