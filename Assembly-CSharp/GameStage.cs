/*
 * Declares a stage record of private fields (ID, clear flag, title, description, index, enemy
 * group data) with an empty constructor.
 */
using UnityEngine;

public class GameStage
{
    private int _ID;
    private bool _isClear;
    private string _title;
    private string _desc;
    private int _stageIndex;
    private int fixDamge;
    private int npcID;
    private int bossID;
    private int enemy_group_ID;
    private int enemy_group_Level;

    public GameStage()
    {
    }
}
