/// <summary>
/// One row of an enemy table (story, weekly or treasure). CardImageID is the card image name, a
/// letter followed by the card type id.
/// </summary>
public class EnemyData
{
    public string Id;
    public string CardImageID;
    public int AIID;
    public int Level;
    public int Hp;
    public int Attack;
    public int Cd;
    public int Ac;
    public int Dodge;
    public int Anger;
    public int ActiveSkillID;
    public int PassiveSkillID;
    public int AttachSkill;
    public int dropItemId1;
    public int dropItemRate1;
    public int dropItemId2;
    public int dropItemRate2;
    public int dropItemId3;
    public int dropItemRate3;
    public int cardNameId;
    public int category;
    public int armyType1;
    public int armyType2;
    public int star;
    public int infoTextId;
    public int attackEffect;
    public int starMax;
}
