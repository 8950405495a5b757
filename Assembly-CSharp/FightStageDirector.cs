using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Puts the fight on the battle screen: one role object per fighter, then the fight played one
/// action at a time.
/// </summary>
public class FightStageDirector : MonoBehaviour
{
    public static bool ACTIVE_3D_BG = true;
    private const float ACTION_TIME = 1f;
    private static List<RectTransform> selfTeam = new List<RectTransform>();
    private static List<RectTransform> rivalTeam = new List<RectTransform>();
    /// <summary>
    /// The key of the player's fighter waiting for the player's decision, or null.
    /// </summary>
    public static string waitingSide;

    public static List<RectTransform> GetSelfTeamOrRivalTeam(int side)
    {
        return side == FightController.SELF_SIDE ? selfTeam : rivalTeam;
    }

    /// <summary>
    /// Plays the background's move to the next fight of the mission, then calls cb; with no
    /// background on screen cb runs at once.
    /// </summary>
    public static void StartNextBattleAnim(BattleNextBattleAnimEnd cb)
    {
        BattleBackgroundAnim bg = Object.FindObjectOfType<BattleBackgroundAnim>();
        if (bg == null)
        {
            cb();
            return;
        }
        bg.SetNextBattleNum(FightDataReceiver.getInstance().battleId, MissionManager.shareManager.getSelectedMission().BattleStage);
        bg.NextBattleAnimation(cb);
    }

    /// <summary>
    /// Called when a fight is created: clears the last fight's roles and, when the battle screen
    /// is up, starts playing the new fight on it.
    /// </summary>
    public static void Prepare()
    {
        selfTeam.ForEach(a => Destroy(a.gameObject));
        rivalTeam.ForEach(a => Destroy(a.gameObject));
        selfTeam.Clear();
        rivalTeam.Clear();
        waitingSide = null;
        FightEventCenter.OnFightTrigger -= OnFightTrigger;
        FightEventCenter.OnFightTrigger += OnFightTrigger;
        GameObject battle = GameObject.Find("Battle");
        if (battle != null)
        {
            FightStageDirector director = battle.GetComponent<FightStageDirector>();
            if (director == null)
            {
                director = battle.AddComponent<FightStageDirector>();
            }
            director.StartCoroutine(director.Play());
        }
    }

    private IEnumerator Play()
    {
        // Waits a frame so the loading completes before the fight starts.
        yield return null;
        FightModel.getInstance().getSelfTeam().ForEach(a => selfTeam.Add(CreateRole(a, FightController.SELF_SIDE)));
        FightModel.getInstance().getRivalTeam().ForEach(a => rivalTeam.Add(CreateRole(a, FightController.RIVAL_SIDE)));
        FightController.getInstance().StartFight();
        while (FightController.getInstance().NextAction())
        {
            yield return new WaitForSeconds(ACTION_TIME);
        }
        Finish();
    }

    private static void OnFightTrigger(int triggerType, object triggerContent)
    {
        if (triggerType == FightEventCenter.TRIGGER_LET_SELF_SIDE_CONTROL)
        {
            waitingSide = ((FightEventCenter.SelfActionPlayer)triggerContent).side;
        }
    }

    /// <summary>
    /// After the fight: PVP sends its result (6123); a treasure mission shows its map, where the
    /// next stage is picked, after a won fight but its last, and checks out (8019) after a lost
    /// one; the other missions ask for the mission's next fight (8017).
    /// </summary>
    private static void Finish()
    {
        FightDataReceiver fight = FightDataReceiver.getInstance();
        MissionManager.MissionType mode = MissionManager.shareManager.SelectedMissionMode;
        if (mode == MissionManager.MissionType.MISSION_PVP)
        {
            PVPRecord record = new PVPRecord();
            record.RivalPlayerInfo = fight.GetPvpRankProfile();
            PacketManager.instance.sendPacket(PacketManager.splitPacket(PacketProtocol.C2SPVPFinishRequest, fight.battleSuccess,
                record.RivalPlayerInfo.profileToString(), record.getAttackTeamString + "/" + record.getDefenseTeamString));
        }
        else if (mode == MissionManager.MissionType.MISSION_TEASURE && !fight.battleSuccess)
        {
            NetSender.Instance.sendBattleCheckOut(1, (int)mode, MissionManager.shareManager.getSelectedMission().ID, fight.battleId, false, fight.getCardDamageList());
        }
        else if (mode == MissionManager.MissionType.MISSION_TEASURE && fight.battleId < MissionManager.shareManager.getSelectedMission().BattleStage)
        {
            Globals.Instance.GUIManagerMobile.CreateUI(MWGUIManagerMobile.UIName_TreasureMap);
        }
        else
        {
            NetSender.Instance.sendLittleBattleRequest((int)mode, MissionManager.shareManager.getSelectedMission().ID, fight.battleId,
                fight.battleSuccess, fight.battleId + 1, fight.playerMoney, fight.getLastBattleItemList());
        }
    }

    private RectTransform CreateRole(Faculty faculty, int side)
    {
        GameObject obj = new GameObject(FightController.GetKey(faculty));
        obj.transform.SetParent(transform);
        RectTransform rect = obj.AddComponent<RectTransform>();
        obj.AddComponent<BattleRoleObject>().Setup(faculty, side);
        return rect;
    }
}
