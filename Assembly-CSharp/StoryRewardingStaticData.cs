/// <summary>
/// Story stage rewards: five first-clear and eight fixed item/quantity pairs, the raid money and two
/// raid rewards with their rates.
/// </summary>
public class StoryRewardingStaticData
{
	public int id;
	public int[] firstRewardID = new int[5];
	public int[] firstRewardQuantity = new int[5];
	public int[] fixRewardID = new int[8];
	public int[] fixQuantity = new int[8];
	public int raidRewardMoneyID;
	public int raidQuantityMoney;
	public int[] raidRwardID = new int[2];
	public int[] raidQuantity = new int[2];
	public float[] raidRate = new float[2];
}
