/// <summary>
/// Active skill row.
/// </summary>
public class ActiveSkillStaticData
{
	/// <summary>
	/// Plain public fields with no logic, so each value is whatever the loader assigns and nothing
	/// here checks its range.
	/// </summary>
	public int id;
	public int nameId;
	public int lv;
	public int descriptionId;
	public int targetType;
	public float basicAttack;
	public int absAttack;
	public int skillAc;
	/// <summary>
	/// Each of input1 and input2 comes as a type, an int part and a float part; this class does not
	/// combine them.
	/// </summary>
	public int input1_Type;
	public int input1_Abs;
	public float input1_Per;
	public int input2_Type;
	public int input2_Abs;
	public float input2_Per;
	public int extraConditions;
	public float extraValue;
	public int buffId;
	public int buffTargetType;
	public float buffPossibility;
	public int activeVfx;
	public int spHandleConditions;
	public int spHandle;
	public float spHandlePossibilty;
	public int shakeCam;
}
