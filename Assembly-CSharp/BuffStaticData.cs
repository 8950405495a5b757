/// <summary>
/// Buff row: effect inputs, resistances (as fractions), three stop rules with their effects, the
/// effects, the fifteen handles against other buffs and the icon.
/// </summary>
public class BuffStaticData : BuffData
{
	public int id;
	public int nameId;
	public int lv;
	public int type;
	public int descriptionId;
	public int durationType;
	public int duration;
	public int spacing;
	public float rate;
	public int input1_Type;
	public int input1_Abs;
	public float input1_Per;
	public int input2_Type;
	public int input2_Abs;
	public float input2_Per;
	public int input3_Type;
	public int input3_Abs;
	public float input3_Per;
	public float[] resistance = new float[6];
	public int[] stopRule = new int[3];
	public int[] stopAffect = new int[3];
	public int startVfxId;
	public int happeningVfxId;
	public int endVfxId;
	public int[] handle = new int[15];
	public int iconPosId;
	public string iconTexName;
	public int targetType;
}
