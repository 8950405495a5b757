using System.Collections.Generic;
using System.Linq;

/// <summary>
/// State of the fight in progress: both teams, the helpers, the turn order, the link groups and
/// the mission and background it is fought for.
/// </summary>
public class FightModel : IFightModel
{
    private static FightModel instance;

    private List<SelfFaculty> selfTeam = new List<SelfFaculty>();
    private List<RivalFaculty> rivalTeam = new List<RivalFaculty>();
    private List<NPCFaculty> npcList = new List<NPCFaculty>();
    private Dictionary<string, int> queuePriority = new Dictionary<string, int>();
    private int[] linkGroupNumber = new int[3];
    private int missionType;
    private int missionId;
    private int battleNum;

    /// <summary>
    /// Each group lists the keys ("s1", "r3" ...) of fighters linked together on one side.
    /// </summary>
    public List<List<string>> LinkGroupList = new List<List<string>>();
    public BattleDataManager.BattleBgType bgType = BattleDataManager.BattleBgType.none;
    public BattleDataManager.BattleWeatherType bgWeather = BattleDataManager.BattleWeatherType.NONE;

    public static FightModel getInstance()
    {
        if (instance == null)
        {
            instance = new FightModel();
        }
        return instance;
    }

    /// <summary>
    /// Also takes the mode and the background from the selected mission; PvP fights on
    /// background 1.
    /// </summary>
    public void InitMissionIdAndBattleNum(int pMissionId, int pBattleNum)
    {
        missionId = pMissionId;
        battleNum = pBattleNum;
        missionType = (int)MissionManager.shareManager.SelectedMissionMode;
        int bgId = MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PVP ? 1 : MissionManager.shareManager.getSelectedMission().BgID;
        bgType = BattleDataManager.getInstance.getBattleBgType(bgId);
    }

    public int getMissionType()
    {
        return missionType;
    }

    public int getMissionId()
    {
        return missionId;
    }

    public int getBattleNum()
    {
        return battleNum;
    }

    /// <summary>
    /// Starts a fight: new teams, no link groups, an empty turn order, and the random sequence
    /// seeded so the same seed replays the same fight.
    /// </summary>
    public void FightInit(List<SelfFaculty> teamList, List<RivalFaculty> rivalList, List<NPCFaculty> pNpcList, ulong seed)
    {
        selfTeam = teamList;
        rivalTeam = rivalList;
        npcList = pNpcList;
        LinkGroupList = new List<List<string>>();
        linkGroupNumber = new int[3];
        queuePriority = new Dictionary<string, int>();
        RandomGenerator.getInstance().SetSeed(seed);
    }

    public List<SelfFaculty> getSelfTeam()
    {
        return selfTeam;
    }

    public List<RivalFaculty> getRivalTeam()
    {
        return rivalTeam;
    }

    /// <summary>
    /// The fighter under a stage key such as "s2" or "r4", or null.
    /// </summary>
    public Faculty GetFaculty(string key)
    {
        int index = int.Parse(key.Substring(1));
        if (key.StartsWith("s"))
        {
            return selfTeam.FirstOrDefault(a => a.OriginalIndex == index);
        }
        return rivalTeam.FirstOrDefault(a => a.OriginalIndex == index);
    }

    public void QueuePriorityList(Dictionary<string, int> QueueSortList)
    {
        queuePriority = QueueSortList;
    }

    public Dictionary<string, int> GetQueuePriority()
    {
        return queuePriority;
    }

    /// <summary>
    /// Next link group number of a side (FightController.SELF_SIDE or RIVAL_SIDE), from 1.
    /// </summary>
    public int CreateLinkGroupNumber(int side)
    {
        linkGroupNumber[side]++;
        return linkGroupNumber[side];
    }

    /// <summary>
    /// True when one link group holds both keys.
    /// </summary>
    public bool AtLinkSameGroup(string key1, string key2)
    {
        return LinkGroupList.Any(a => a.Contains(key1) && a.Contains(key2));
    }

    public int GetCurrentSelfTeamAliveNum()
    {
        return selfTeam.Count(a => a.CurrentHp > 0);
    }

    public int GetCurrentRivalTeamAliveNum()
    {
        return rivalTeam.Count(a => a.CurrentHp > 0);
    }
}
