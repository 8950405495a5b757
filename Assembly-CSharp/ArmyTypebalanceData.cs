/// <summary>
/// Army type balance row: attack, aim and damage factors of one army type against each other type.
/// </summary>
public class ArmyTypebalanceData
{
	public int id;
	public string armyType;
	public float noneAtk;
	public float noneAim;
	public float noneDamage;
	public float infantryAtk;
	public float infantryAim;
	public float infantryDamage;
	public float vehicleAtk;
	public float vehicleAim;
	public float vehicleDamage;
	public float tankAtk;
	public float tankAim;
	public float tankDamage;
	public float cannonAtk;
	public float cannonAim;
	public float cannonDamage;
	public float aircraftAtk;
	public float aircraftAim;
	public float aircraftDamage;
	public float shipAtk;
	public float shipAim;
	public float shipDamage;
}
