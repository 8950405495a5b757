/// <summary>
/// Battle game config row: anger gains, the property limit and the damage settings.
/// </summary>
public class BattleGameConfigData
{
	public int ID;
	public int norAtkToCaptain;
	public int norAtkToWeapon;
	public int groupAtkToOne;
	public int norAtkFromOne;
	public int skillAtkFromOne;
	public int groupAtkFrom;
	public int maxPropertyLimit;
	public int damageOnNormalAtk;
	public int damageOnLinkAtk;
	public int damageOnSkill;
	public int damageLock;
	public int healDamageMinus;
	public int damageRate;
}
