/// <summary>
/// Card categories by passive skill; REFIT is GameDefine.CardCatagory.Catagory_Refit.
/// </summary>
public class PassiveSkillTypeEntity
{
	public enum Type
	{
		REFIT = 4,
	}
}
