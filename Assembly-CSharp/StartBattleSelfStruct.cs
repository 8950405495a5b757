/// <summary>
/// One card of the player's team as the battle-start push carries it; FightDataReceiver updates
/// its HP, anger and position between the fights of a mission. cardUID "-1" marks the friend card.
/// </summary>
public class StartBattleSelfStruct
{
    public string cardUID;
    public int cardId;
    public int lv;
    public int originalPosition;
    public int currentHp;
    public int currentAnger;
}
