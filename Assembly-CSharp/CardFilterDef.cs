/// <summary>
/// Card list definitions.
/// </summary>
public class CardFilterDef
{
	/// <summary>
	/// The sort fields of CardManager.applySorting (0 is by stars, the default); the same order as
	/// GameDefine.SortType.
	/// </summary>
	public enum CardSortType
	{
		EXP = (int)GameDefine.SortType.SORT_LEVEL,
		HP,
		ATTACK,
		CD,
		AC,
		DODGE,
		DAMAGE,
		PRISON,
	}
}
