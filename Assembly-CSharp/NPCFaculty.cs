/// <summary>
/// A mission helper standing beside one team; it carries a skill and an icon but does not fight in
/// the turn order.
/// </summary>
public class NPCFaculty : Faculty
{
    public enum NPCType
    {
        Self,
        Enemy,
    }

    public NPCType npcType;
    public int skillID;
    public string myName;
    public string iconFile;

    /// <summary>
    /// Pool key of the helper's icon, so an enemy and an allied helper of the same name differ.
    /// </summary>
    public string getNameWithType()
    {
        return myName + npcType.ToString();
    }
}
