/// <summary>
/// Upgrade row of a card used as material: it gives BaseEXP plus EachLvEXP for each of its levels.
/// </summary>
public class UpgradeStaticData
{
	public int ID;
	public float BaseEXP;
	public float EachLvEXP;
}
