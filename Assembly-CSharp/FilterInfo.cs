/// <summary>
/// Values for CardManager.applyFilter, where -1 turns a filter off.
/// </summary>
public class FilterInfo
{
	/// <summary>
	/// Cost (star) filter.
	/// </summary>
	public enum Type
	{
		ALL = -1,
	}

	/// <summary>
	/// Army type filter.
	/// </summary>
	public enum TYPE
	{
		ALL = -1,
	}

	/// <summary>
	/// Evolution filter; a passive (refit) pick leaves it off.
	/// </summary>
	public enum KIND
	{
		PASSIVE = -1,
	}
}
