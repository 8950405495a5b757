/// <summary>
/// Damage one card took during a mission, sent with the battle check-out.
/// </summary>
public class MissionCheckOutDamage
{
    public string cardID;
    public int increaseDamage;
}
