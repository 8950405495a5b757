/*
 * Holds one battle's award results in a lazily created shared instance: battle code stores drops,
 * player EXP, boss data and per-card damage and level entries, and the award screens read them
 * back. Card entries are built against FightDataReceiver's pre-battle snapshot, and bar end points
 * come from walking level spans in the static data. SetUiMode fixes the mode and sometimes the end
 * action, LaunchEndDel runs that action, and DataClear then resets the state.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using System;
public delegate void DelEndOfAward();
public class Award_Data_Holder
{
	static Award_Data_Holder me;

    List<AwardDropItemData> dropItemData = new List<AwardDropItemData>();
    int playerGainExp;
    List<AwardMemberTeamLVData> memberLvData = new List<AwardMemberTeamLVData>();
    List<AwardDamageMemberData> memberDamageData = new List<AwardDamageMemberData>();
    AwardBigBossData bigBossData = new AwardBigBossData();
    AwardUIMode mod;
    MissionGroup currentMissionGroup = new MissionGroup();
    /// <summary>
    /// Set by SetTheEndDel, or by SetUiMode for Raid, Treasure and Weekly. DataClear sets it to
    /// null, so it must be set again before each LaunchEndDel.
    /// </summary>
    DelEndOfAward DelEND;
    string requireMakeFriendID = "-1";

    ISubscriber backToMissionSelect;
    static DelEndOfAward nb;

    static DelEndOfAward nc;
    static DelEndOfAward nd;

    public Award_Data_Holder()
    {
    }

    /// <summary>
    /// Returns one shared instance, created on first access, so every award screen sees the same
    /// state.
    /// </summary>
    public static Award_Data_Holder getInstance
    {
        get
        {
            if (Award_Data_Holder.me == null)
            {
                Award_Data_Holder.me = new Award_Data_Holder();
            }

            return Award_Data_Holder.me;
        }
    }

    public void SetTheEndDel(DelEndOfAward d)
    {
        DelEND = d;
    }

    /// <summary>
    /// DataClear runs only after DelEND, so the end action can still read the award data; the
    /// friend ID is reset before either of them.
    /// </summary>
    public void LaunchEndDel()
    {
        SetRequireMakeFriendID("-1");
        DelEND();
        DataClear();
    }

    public void SetRequireMakeFriendID(string friendid)
    {
        requireMakeFriendID = friendid;
    }

    public string GuestFriendID
    {
        get { return requireMakeFriendID; }
    }

    public void SetBigBossData(AwardBigBossData data)
    {
        bigBossData = data;
    }

    /// <summary>
    /// Keeps the caller's list itself and fills each entry's fromDamage from the pre-battle
    /// snapshot with a matching cardUID; ElementAt(0) throws if none matches. DataClear later
    /// empties this same list.
    /// </summary>
    public void SetCardDamageData(List<AwardDamageMemberData> data,List<CardEntity> cardEntity)
    {
        memberDamageData = data;
        foreach (AwardDamageMemberData item in memberDamageData)
        {
            item.fromDamage = FightDataReceiver.getInstance().getCardDataBefore().Where(a => a.cardUID == item.cardId).ElementAt(0).damage;
        }
    }

    public void SetCardLvData(List<CardEntity> data, int gainCardExp)
    {
        // Appends to memberLvData without clearing it first, so entries from earlier calls remain
        // until DataClear.
        for (int i = 0; i < data.Count; i++)
        {
            AwardMemberTeamLVData memberData = new AwardMemberTeamLVData();
            memberData.cardId = Profile.sharedProfile.PlayerInfoData.getCardByID(data[i].Id).CardId;
            memberData.addEXP = gainCardExp;
            memberData.loop = 0;
            memberData.currentLV = FightDataReceiver.getInstance().getCardDataBefore().Where(a => a.cardUID == data[i].Id).ElementAt(0).lv;
            int exp = FightDataReceiver.getInstance().getCardDataBefore().Where(a => a.cardUID == data[i].Id).ElementAt(0).exp;
            int maxLevel = StaticDataManager.shareManager.getCardStaticDataByID(data[i].CardId).MaxLevel;
            int maxExp = StaticDataManager.shareManager.getCardStaticDataByID(data[i].CardId).MaxExp;
            // EXP2LvUP is the span of the current level; exp minus the total needed to reach that
            // level is the EXP already earned inside it.
            int EXP2LvUP = StaticDataManager.getNextLevelExp(memberData.currentLV, maxLevel, maxExp);
            // When the EXP inside the level exceeds its span, an alert is shown and the method
            // returns, keeping the entries already added and skipping the remaining cards.
            if (EXP2LvUP < exp - StaticDataManager.getTotalExpByLevel(memberData.currentLV, maxLevel, maxExp))
            {
                GameObject alertview = AlertMgr.getInstance.createAlert("checkOutErrorContent", "MathTable Error", "Next level error " + EXP2LvUP, AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
                alertview.GetComponent<AlertView>().show();
                return;
            }
            else
            {
                // A zero span becomes 1 so the division below never divides by zero.
                if (EXP2LvUP == 0)
                    EXP2LvUP = 1;
                // For example, exp 250, a level total of 120 and a span of 200 give a start fill
                // of (250 - 120) / 200 = 0.65.
                memberData.bar_from = (float)(exp - StaticDataManager.getTotalExpByLevel(memberData.currentLV, maxLevel, maxExp)) / EXP2LvUP;
            }
            // loop receives the number of level-ups that the added EXP passes through.
            memberData.bar_toFinal = CalculateAnimEndPT_TeamMemberLV(memberData.bar_from, memberData.cardId, memberData.currentLV, exp, memberData.addEXP, out memberData.loop);
            memberLvData.Add(memberData);
        }
    }

    public void SetDropItemData(List<AwardDropItemData> data) { dropItemData = data; }
    public int PlayerGainExp { get { return playerGainExp; } set { playerGainExp = value; } }
    /// <summary>
    /// Treats ExpToNext entries as cumulative: EXP inside a level is currentExp minus the entry for
    /// that level, and a level's span is the next entry minus this one. Each span fully paid raises
    /// the level and loop and resets fill to 0; leftover EXP sets fill to its share of the next
    /// span. From level 300 up, the rest is dropped and fill is 0.
    /// </summary>
    public float CalculateAnimEndPT_Player(float from, int playerLevel, int currentExp, int increaseExp, out int loop)
    {
        int levelExpNeed = 0;
        int level = playerLevel;
        float fill = from;
        var exp2LvUp = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(level).ExpToNext;
        int expIntoLevel = currentExp - exp2LvUp;
        loop = 0;
        while (increaseExp > 0)
        {
            if (level < 300)
            {
                exp2LvUp = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(level).ExpToNext;
                levelExpNeed = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(level + 1).ExpToNext - exp2LvUp;
                if ((expIntoLevel + increaseExp) >= levelExpNeed)
                {
                    loop++;
                    increaseExp -= levelExpNeed - expIntoLevel;
                    fill = 0f;
                    level++;
                    expIntoLevel = 0;
                }
                else
                {
                    fill = (float)(expIntoLevel + increaseExp) / (float)levelExpNeed;
                    increaseExp = 0;
                }
            }
            else
            {
                fill = 0;
                increaseExp = 0;
            }
        }

        return fill;
    }

    /// <summary>
    /// Walks the gain through level spans and returns the final fill, with loop counting level-ups.
    /// Example: 30 EXP inside a level of span 100 plus 150 gained gives 180 &gt;= 100, so loop
    /// becomes 1, 80 EXP carries over and the inside EXP resets to 0; with a next span of 120, fill
    /// ends at 80 / 120 ≈ 0.67. At MaxLevel the walk stops with fill 0; with no gain, from is
    /// returned.
    /// </summary>
    public float CalculateAnimEndPT_TeamMemberLV(float from, int cardId, int currentLv, int currentExp, int increaseExp, out int loop)
    {
        int levelExpNeed = 0;
        int MaxExp = StaticDataManager.shareManager.getCardStaticDataByID(cardId).MaxExp;
        int MaxLevel = StaticDataManager.shareManager.getCardStaticDataByID(cardId).MaxLevel;
        int expIntoLevel = currentExp - StaticDataManager.getTotalExpByLevel(currentLv, MaxLevel, MaxExp);
        float fill = from;
        loop = 0;
        while (increaseExp > 0)
        {
            if (currentLv < MaxLevel)
            {
                levelExpNeed = StaticDataManager.getNextLevelExp(currentLv, MaxLevel, MaxExp);
                if ((expIntoLevel + increaseExp) >= levelExpNeed)
                {
                    loop++;
                    increaseExp -= levelExpNeed - expIntoLevel;
                    fill = 0f;
                    currentLv++;
                    expIntoLevel = 0;
                }
                else
                {
                    fill = (float)(expIntoLevel + increaseExp) / (float)levelExpNeed;
                    increaseExp = 0;
                }
            }
            else
            {
                fill = 0;
                increaseExp = 0;
            }
        }

        return fill;
    }

    public List<AwardDropItemData> GetDropItemData() { return dropItemData; }
    public List<AwardMemberTeamLVData> GetTeamMemberLv() { return memberLvData; }
    public List<AwardDamageMemberData> GetTeamMemberDamage() { return memberDamageData; }

    public AwardBigBossData GetBigBossInfo() { return bigBossData; }

    /// <summary>
    /// Also records the selected mission group. Raid and Weekly make the end action open UI_Story,
    /// and Treasure makes it open UI_Treasure. Other modes keep what SetTheEndDel stored, which
    /// these three overwrite if it was set earlier.
    /// </summary>
    public void SetUiMode(AwardUIMode m)
    {
        currentMissionGroup = MissionManager.shareManager.getSelectedMissionGroup();
        mod = m;
        switch (m)
        {
            case AwardUIMode.BigBoss:
                break;

            case AwardUIMode.Raid:
                DelEND = delegate { Globals.Instance.GUIManagerMobile.CreateUI("UI_Story"); };
                break;

            case AwardUIMode.Story:
                break;

            case AwardUIMode.Treasure:
                DelEND = delegate {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Treasure");
                };
                break;

            case AwardUIMode.Weekly:
                DelEND = delegate { Globals.Instance.GUIManagerMobile.CreateUI("UI_Story"); };
                break;

            default:
                break;
        }
    }

    public AwardUIMode getUiMode() { return mod; }
    /// <summary>
    /// Lists are cleared in place, which also empties any list handed in by SetDropItemData or
    /// SetCardDamageData. bigBossData and the friend ID stay as they are, and the mode returns to
    /// Story.
    /// </summary>
    public void DataClear()
    {
        dropItemData.Clear();
        playerGainExp = 0;
        memberLvData.Clear();
        memberDamageData.Clear();
        DelEND = null;
        mod = AwardUIMode.Story;
        currentMissionGroup = new MissionGroup();
    }
    /// <summary>
    /// On failure this always opens the main menu. On success the target is the main menu during
    /// the tutorial, UI_Story for default and per-day missions, UI_Treasure for treasure missions,
    /// and the main menu otherwise.
    /// </summary>
    public void HandleStoryModeEndScript(bool success=false)
    {
        if (success)
        {
            int nextScript = MissionManager.shareManager.getSelectedMission().EndScriptID;

            // With a valid end script, the target is passed as NextUI to UI_StoryCutScene together
            // with the script ID, so the cutscene plays before it.
            if (nextScript != Convert.ToInt32(GameDefine.INVAILD_VALUE))
            {
                string next_UIName = "UI_MainMenu";
                if (!GameTutorialUI.Instance.hasFinish())
                {
                    next_UIName = "UI_MainMenu";
                }
                else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_DEFAULT || MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
                {
                    next_UIName = "UI_Story";
                }
                else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
                {
                    next_UIName = "UI_Treasure";
                }
                else
                {
                    next_UIName = "UI_MainMenu";
                }

                Dictionary<string, object> param = Utils.dictionaryWithKeyValues(new object[] { "NextUI", next_UIName, "Load:ScriptID", string.Format("{0}", nextScript) });
                Globals.Instance.GUIManagerMobile.CreateUI("UI_StoryCutScene", param);
            }
            else
            {
                if (!GameTutorialUI.Instance.hasFinish())
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
                }
                else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_DEFAULT || MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
                }
                else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_Treasure");
                }
                else
                {
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
                }
            }
        }
        else
        {
            Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
        }
    }

    private void SwitchMissionContent(params object[] obj)
    {
        if (obj[0].Equals("UI_Story"))
        {

        }
        else if (obj[0].Equals("UI_Treasure"))
        {

        }
    }

    void Update()
    {

    }
}
