/*
 * Builds the end-of-battle award screen as a sequence of panels, one at a time. Awake points the
 * canvas at the main camera, caches the chapter labels, sets the titles and loads a background
 * chosen by the selected mission. Start registers the page as alert and friend delegate and asks
 * Award_Data_Holder for the UI mode. SetupUIByBattleMode fills listContentType with that mode's
 * panel order and builds the panel at Step. Each panel's Next button calls AllUiBtnDel, which
 * advances Step and builds the next panel or, after the last one, offers an add-friend alert or
 * calls LaunchEndDel. OnDestroy removes both delegate registrations made in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public class AwardController : MWGUIPageMobile, IFriendDelegate, AlertManagerDelegate
{
    /// <summary>
    /// PlayerInfo, TeamLv and TeamDamage (0, 1, 2) index AwardContentPref by their int value.
    /// BigBoss (3) has no prefab entry and never reaches CreateUI, because its case only advances
    /// the sequence.
    /// </summary>
    public enum ContentType
    {
        PlayerInfo,
        TeamLv,
        TeamDamage,
        BigBoss,
    }

    /// <summary>
    /// Duration passed to the player EXP bar animation in the PlayerInfo panel.
    /// </summary>
    public const float BarAnimTime = 0.3f;
    /// <summary>
    /// Parent of every panel that CreateUI instantiates; its sizeDelta is copied onto the panel.
    /// </summary>
    public const string MainContentPath = "Content/EXP_Box/MainContent";

    /// <summary>
    /// Prefab names in bundle WRAPUP_MODULES[8], looked up by (int)ContentType, e.g. TeamLv (1)
    /// gives "Award_TeamLV".
    /// </summary>
    public static readonly string[] AwardContentPref = { "Award_PlayerInfo", "Award_TeamLV", "Award_TeamDamage" };

    // 判斷主要是進到要生的面板。
    public ContentType MainChildT;

    // 場次Icon 上部分
    GameObject ui;
    /// <summary>
    /// Chapter label texts are written only when the matching SetChapter* call passes active =
    /// true.
    /// </summary>
    Text Chapter_Top;
    // 場次Icon 中間
    Text Chapter_Mid;
    // 場次Icon 下部分
    Text Chapter_Bot;
    /// <summary>
    /// Subtitle over the panel area, rewritten by each CreateByContentType case.
    /// </summary>
    Text  littleTitle;
    Image BG;
    /// <summary>
    /// Index into listContentType of the panel now shown; starts at 0 and is changed only by
    /// AllUiBtnDel, which increments it.
    /// </summary>
    int Step;

    /// <summary>
    /// Panel order for the current mode, cleared and refilled by SetupUIByBattleMode.
    /// </summary>
    List<ContentType> listContentType;

    private void Awake()
    {
        // Camera-space rendering at plane distance 2 makes the main camera draw this page 2 units
        // in front of it.
        Canvas canvas = transform.GetComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = Camera.main;
        canvas.planeDistance = 2;

        // transform.Find returns null for a missing child, so each of these paths must exist in
        // the prefab or the GetComponent call throws.
        Chapter_Top = transform.Find("Chapter/Top").GetComponent<Text>();
        Chapter_Mid = transform.Find("Chapter/Middle").GetComponent<Text>();
        Chapter_Bot = transform.Find("Chapter/Bottom").GetComponent<Text>();
        BG = transform.Find("BG").GetComponent<Image>();
        GetComp<Text>("Content/title/Text").text = MultiLanguage.Format("battleresult/title/battle_result");
        littleTitle = GetComp<Text>("Content/EXP_Box/title/Text");
        littleTitle.text = MultiLanguage.Format("storymode/icon/exp");

        // Created here so the list exists before Start runs the mode setup.
        listContentType = new List<ContentType>();
        // Must follow the BG lookup above, since SetBG writes BG.sprite.
        SetBG();
    }

    // Use this for initialization
    void Start()
    {
        // Registration lets AlertDidClickButton and onReceivedRequestFriend reach this page; it
        // precedes InstantiateAward so any alert raised by the flow is delivered.
        AlertMgr.getInstance.addDelegate(this);
        FriendManager.shareFriendManager.addDelegate(this);
        // Hides the whole Chapter group; the SetChapter* calls below only toggle its child labels.
        Transform cptr = transform.Find("Chapter");
        cptr.gameObject.SetActive(false);
        InstantiateAward();
    }

    public void InstantiateAward()
    {
        // The mode comes from Award_Data_Holder, so that holder must be filled before this page
        // starts.
        CreateUiByBattleMode(Award_Data_Holder.getInstance.getUiMode());
    }

    void SetBG()
    {
        int missionBG = MissionManager.shareManager.getSelectedMission().BgID;
        // The asset name is "battle_bg_0" plus the mission's BgID, e.g. BgID 3 gives
        // "battle_bg_03" and BgID 12 gives "battle_bg_012", because the "0" is always prepended.
        Texture2D reward_bg = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[7], "battle_bg_0" + missionBG.ToString(), false);
        BG.sprite = Utils.TextureToSprite(reward_bg);
    }

    public void CreateUiByBattleMode(AwardUIMode type)
    {
        Debug.Log("type " + type);
        // CreateUiByBattleMode only logs and forwards; the setup work happens in
        // SetupUIByBattleMode.
        SetupUIByBattleMode(type);
    }

    void SetupUIByBattleMode(AwardUIMode type)
    {
        Debug.Log("SetupUIByBattleMode " + type);
        // A mode without a case here builds no panel and leaves listContentType as it was.
        switch (type)
        {
            case AwardUIMode.Story:
                // 裡面所填入的值，代表MainContent展示檢視的順序，
                listContentType.Clear();
                listContentType.Add(ContentType.PlayerInfo);
                listContentType.Add(ContentType.TeamLv);
                listContentType.Add(ContentType.TeamDamage);
                // Step is 0 on the first call, so this builds the first listed panel; later panels
                // come from AllUiBtnDel.
                CreateUi_Story(listContentType[Step]);
                break;
            case AwardUIMode.BigBoss:
                listContentType.Clear();
                // BigBoss comes first; its CreateByContentType case builds no panel and moves
                // straight on to the next entry.
                listContentType.Add(ContentType.BigBoss);
                listContentType.Add(ContentType.TeamDamage);
                CreateUi_BigBoss(listContentType[Step]);
                break;
            case AwardUIMode.Treasure:
                listContentType.Clear();
                listContentType.Add(ContentType.PlayerInfo);
                listContentType.Add(ContentType.TeamLv);
                listContentType.Add(ContentType.TeamDamage);
                CreateUi_Treasure(listContentType[Step]);
                break;
            case AwardUIMode.Weekly:
                listContentType.Clear();
                listContentType.Add(ContentType.PlayerInfo);
                listContentType.Add(ContentType.TeamLv);
                listContentType.Add(ContentType.TeamDamage);
                CreateUi_Weekly(listContentType[Step]);
                break;
            // Raid lists only PlayerInfo, so its Next button leads straight to the end step in
            // AllUiBtnDel.
            case AwardUIMode.Raid:
                listContentType.Clear();
                listContentType.Add(ContentType.PlayerInfo);
                CreateUi_Raid(listContentType[Step]);
                break;
        }
    }

    /// <summary>
    /// Raid, Story and Weekly show all three chapter labels; the variants differ only in which
    /// labels are shown before building the panel.
    /// </summary>
    void CreateUi_Raid(ContentType type)
    {
		SetChapterTop(true, MissionManager.shareManager.getSelectedMissionGroup().Desc);
		SetChapterMid(true, MissionManager.shareManager.getSelectedMission().Title);
        SetChapterBot(true, MissionManager.shareManager.getSelectedMissionGroup().Year);
        CreateByContentType(type);
    }

    void CreateUi_Story(ContentType type)
    {
		SetChapterTop(true, MissionManager.shareManager.getSelectedMissionGroup().Desc);
		SetChapterMid(true, MissionManager.shareManager.getSelectedMission().Title);
        SetChapterBot(true, MissionManager.shareManager.getSelectedMissionGroup().Year);
        CreateByContentType(type);
    }

    void CreateUi_BigBoss(ContentType type)
    {
        SetChapterTop(true, MissionManager.shareManager.getSelectedMissionGroup().Desc);
        SetChapterMid(true, MissionManager.shareManager.getSelectedMission().Title);
        // With active false the label is hidden and its text is not written, so "BotBoss" never
        // appears.
        SetChapterBot(false, "BotBoss");
        CreateByContentType(type);
    }

    void CreateUi_Treasure(ContentType type)
    {
        // Treasure hides the top label and shows the middle and bottom ones.
        SetChapterTop(false, MissionManager.shareManager.getSelectedMissionGroup().Desc);
        SetChapterMid(true, MissionManager.shareManager.getSelectedMission().Title);
        SetChapterBot(true, MissionManager.shareManager.getSelectedMissionGroup().Year);
        CreateByContentType(type);
    }

    void CreateUi_Weekly(ContentType type)
    {
        SetChapterTop(true, MissionManager.shareManager.getSelectedMissionGroup().Desc);
        SetChapterMid(true, MissionManager.shareManager.getSelectedMission().Title);
        SetChapterBot(true, MissionManager.shareManager.getSelectedMissionGroup().Year);
        CreateByContentType(type);
    }

    /// <summary>
    /// Builds the panel for one entry: sets the subtitle, instantiates the prefab through CreateUI,
    /// adds the panel script if the prefab lacks it, fills it and wires its Next button back to
    /// AllUiBtnDel.
    /// </summary>
    void CreateByContentType(ContentType type)
    {
        switch (type)
        {
            case ContentType.PlayerInfo:
                littleTitle.text = MultiLanguage.Format("storymode/icon/exp");
                CreateUI(type, transform.Find(MainContentPath));
                Award_PlayerInfo script_PlayerInfo = ui.GetComponent<Award_PlayerInfo>();
                // Falls back to AddComponent so the panel works whether or not the prefab already
                // carries the script.
                if (script_PlayerInfo == null)
                {
                    script_PlayerInfo = ui.AddComponent<Award_PlayerInfo>();
                }
                //設定初始值
                script_PlayerInfo.SetPlayerExp(Award_Data_Holder.getInstance.PlayerGainExp);
                script_PlayerInfo.SetPlayerLv(FightDataReceiver.getInstance().getPlayerDataBefore().playerLv);
                //設定物品
                script_PlayerInfo.InstantiateItem(Award_Data_Holder.getInstance.GetDropItemData());
                //設定按鈕Delegate
                script_PlayerInfo.SetBtnNext(() => {
                    AllUiBtnDel();
                });

                // Bar start as a fraction within the current level: (exp − ExpToNext(lv)) /
                // (ExpToNext(lv+1) − ExpToNext(lv)). E.g. lv 5 with ExpToNext 1000 for lv 5 and
                // 1500 for lv 6 and exp 1200 gives 200 / 500 = 0.4. Both operands are cast to
                // float so the ratio is not truncated to 0.
                float StartExp =(float) (FightDataReceiver.getInstance().getPlayerDataBefore().playerExp-StaticDataManager.shareManager.getPlayerInfoStaticDataByID(FightDataReceiver.getInstance().getPlayerDataBefore().playerLv).ExpToNext)
                    / (float)( StaticDataManager.shareManager.getPlayerInfoStaticDataByID(FightDataReceiver.getInstance().getPlayerDataBefore().playerLv+1).ExpToNext-StaticDataManager.shareManager.getPlayerInfoStaticDataByID(FightDataReceiver.getInstance().getPlayerDataBefore().playerLv).ExpToNext);
                int StartLv;
                // Returns the bar end point and writes the starting level through the out
                // parameter, both derived from the level, EXP and gained EXP before the battle.
                float endExp = Award_Data_Holder.getInstance.CalculateAnimEndPT_Player(StartExp,FightDataReceiver.getInstance().getPlayerDataBefore().playerLv, FightDataReceiver.getInstance().getPlayerDataBefore().playerExp, Award_Data_Holder.getInstance.PlayerGainExp, out StartLv);

                script_PlayerInfo.StartAnim(StartExp, endExp, StartLv, AwardController.BarAnimTime);
                SoundMgr.shareMgr.playFx(200004);
                break;
            case ContentType.TeamLv:
                littleTitle.text = MultiLanguage.Format("battleresult/text/card_exp");
                CreateUI(type, transform.Find(MainContentPath));
                Award_TeamLv script_TeamLv = ui.GetComponent<Award_TeamLv>();
                if (script_TeamLv == null)
                {
                    script_TeamLv = ui.AddComponent<Award_TeamLv>();
                }
                List<AwardMemberTeamLVData> list_TeamMember = new List<AwardMemberTeamLVData>();
                list_TeamMember = Award_Data_Holder.getInstance.GetTeamMemberLv();
                script_TeamLv.SetBtnNext(() =>
                {
                    AllUiBtnDel();
                });
                // The Next callback is wired before the member rows are created.
                script_TeamLv.CreateMember(list_TeamMember);
                break;
            case ContentType.TeamDamage:
                littleTitle.text = MultiLanguage.Format("bigbossmode/title/team_damage");
                CreateUI(type, transform.Find(MainContentPath));
                Award_TeamDamage script_TeamDamage = ui.GetComponent<Award_TeamDamage>();
                if (script_TeamDamage == null)
                {
                    script_TeamDamage = ui.AddComponent<Award_TeamDamage>();
                }
                List<AwardDamageMemberData> list_DamageMember = new List<AwardDamageMemberData>();
                list_DamageMember = Award_Data_Holder.getInstance.GetTeamMemberDamage();
                script_TeamDamage.SetBtnNext(() =>
                {
                    AllUiBtnDel();
                });
                script_TeamDamage.CreateMember(list_DamageMember);
                break;
            case ContentType.BigBoss:
                // This runs synchronously inside SetupUIByBattleMode, so in BigBoss mode the
                // TeamDamage panel is built at once with Step already 1.
                AllUiBtnDel();
                break;
        }
    }

    /// <summary>
    /// Moves to the next panel. Story trace, 3 entries: Step 0→1 builds TeamLv, 1→2 builds
    /// TeamDamage, 2→3 equals Count and runs the end step.
    /// </summary>
    void AllUiBtnDel()
    {
        // 先判斷如果只有完成MainContentTypeInfo 
        Step++;
        // Step reaching Count means the last panel was confirmed.
        if (Step != listContentType.Count)
        {
            CreateByContentType(listContentType[Step]);
        }
        else
        {
            // 在判斷他是否被邀請者
            if (!Award_Data_Holder.getInstance.GuestFriendID.Equals("-1"))
            {
                FriendProfile player = FriendManager.shareFriendManager.getBattleFriendByUUID(BattlePrepareManager.shareManager.GetFriend().playerUUID);
                string name;
                // The name falls back to an empty string when the battle friend is not found, so
                // the message still formats.
                name = player == null ? string.Empty : player.name;

                // AlertDidClickButton compares d.name against this same "AwardAddFriend" string,
                // so the two must change together.
                GameObject temp = AlertMgr.getInstance.createAlert("AwardAddFriend", string.Empty, string.Format(MultiLanguage.Format("battleresult/popup/friend"), name), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
                AlertView cell = temp.GetComponent<AlertView>();
                cell.show();
            }
            else
            {
                Award_Data_Holder.getInstance.LaunchEndDel();
            }
        }
    }

    /// <summary>
    /// Button 1 sends a friend request and leaves the transition to onReceivedRequestFriend; button
    /// 2 ends the screen at once; button 0 does nothing, so LaunchEndDel is not called.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx)
    {
        if (d.name == "AwardAddFriend")
        {
            if (btnIdx == 1)//yes
            {
                NetSender.Instance.sendMakeFriendRequest(BattlePrepareManager.shareManager.GetFriend().playerUUID);
            }
            else if (btnIdx == 2)//no
            {
                Award_Data_Holder.getInstance.LaunchEndDel();
            }
            else if (btnIdx == 0)//close
            {

            }
        }
    }

    /// <summary>
    /// The result flag and error id are ignored; the screen ends after any response to the request.
    /// </summary>
    public void onReceivedRequestFriend(bool v, int errorid)
    {
        // 無論成功與否 都會切換畫面
        Award_Data_Holder.getInstance.LaunchEndDel();
    }
    //Required
    public void onReceivedFriendList(bool v, int type)
    { }
    //Required
    public void onReceivedAcceptFriend(bool v, int erroid)
    { }
    //Required
    public void onReceivedRemoveFriend(bool v, int erroid)
    { }
    //Required
    public void onReceivedRejectFriend(bool v, int errorid)
    { }
    //Required
    public void onReceivedSearchFriend(bool v, int errorid, FriendProfile p)
    { }

    /// <summary>
    /// Only one panel exists at a time: the previous one is destroyed before the new one is
    /// created. Unity's Destroy takes effect at the end of the frame, so the old object briefly
    /// coexists with the new one.
    /// </summary>
    void CreateUI(ContentType type, Transform parent)
    {
        if (ui != null)
        {
            Destroy(ui);
        }
        // Indexing by (int)type works only for the first three ContentType values, which are the
        // only ones passed here.
        GameObject prefab = Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], AwardContentPref[(int)type], false);
        if (prefab == null)
        {
            Debug.Log("null");
        }
        Debug.Log("AwardContentPref[(int)type] " + AwardContentPref[(int)type]);
        ui = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], AwardContentPref[(int)type], false));
        // After reparenting, scale and position are reset and the parent's size is copied so the
        // panel fills MainContent.
        ui.transform.SetParent(parent);
        ui.transform.localScale = Vector3.one;
        RectTransform tRT = ui.GetComponent<RectTransform>();
        tRT.localPosition = Vector3.zero;
        tRT.sizeDelta = parent.GetComponent<RectTransform>().sizeDelta;
    }

    /// <summary>
    /// Hidden labels keep whatever text they had before; text is written only when the label is
    /// shown.
    /// </summary>
    void SetChapterTop(bool active, string st)
    {

        Chapter_Top.gameObject.SetActive(active);

        if (active)
        {
            Chapter_Top.text = st;
        }
    }

    void SetChapterMid(bool active, string st)
    {

        Chapter_Mid.gameObject.SetActive(active);

        if (active)
        {
            Chapter_Mid.text = st;
        }
    }

    void SetChapterBot(bool active, string st)
    {
        Chapter_Bot.gameObject.SetActive(active);

        if (active)
        {
            Chapter_Bot.text = st;
         }
        
    }

    /// <summary>
    /// Mirrors the registrations made in Start so the managers stop calling this destroyed page.
    /// </summary>
    void OnDestroy()
    {
        AlertMgr.getInstance.removeDelegate(this);
        FriendManager.shareFriendManager.removeDelegate(this);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
