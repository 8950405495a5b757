// The host's part of the client, what Unity's player and the boot scene do: it starts the stand-in
// game server on 127.0.0.1 (or uses one already running on the port), keeps PlayerPrefs in a file,
// makes the boot scene's objects, names the page script of each scene and login-module prefab, and
// runs the frame loop. Standard input drives the UI: a line naming an object
// by its path taps it, "path=text" sets an input field's text, "path>dx,dy" drags it, "path~s" presses it
// for s seconds (a long press), "pause"/"resume" send the app to the background and back, an empty line lets frames run.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    const float FRAME = 1f / 30f;

    public static int Main(string[] args)
    {
        GameServer.Server server = Start(args.Length > 0 ? int.Parse(args[0]) : GameServer.Server.DefaultPort);
        Run(30);
        string line;
        while ((line = Console.ReadLine()) != null && !Host.QuitRequested)
        {
            if (line.Length > 0) Input(line);
            Run(30);
        }
        server?.Stop();
        return 0;
    }

    /// <summary>PlayerPrefs are kept here, beside the start, between runs.</summary>
    public static readonly string PrefsFile = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");

    /// <summary>The game server stand-in on that port (0: a free one; null when one is already running there, which the
    /// run then uses), the kept PlayerPrefs, and the boot scene set to reach the server.</summary>
    public static GameServer.Server Start(int port)
    {
        GameServer.Server server = null;
        try { server = GameServer.Server.Start(port); }
        catch (SocketException) { Debug.Log("a game server is on port " + port + ": this run uses it"); }
        Host.PrefsFile = PrefsFile;

        Host.Scenes["UI_Loginv2"] = typeof(LoginModule);
        Host.Scenes["UI_Preloading"] = typeof(LoadingGUIMobile);
        Host.Scenes["UI_MainMenu"] = typeof(MainMenuModule);
        Host.Scenes["UI_Conscription"] = typeof(GachaModule);
        Host.Scenes["UI_Gacha"] = typeof(UI_GachaGUIv2);
        Host.Scenes["UI_Shop"] = typeof(ShopMobileGUI);
        Host.Scenes["UI_Mail"] = typeof(MailGUIMobile);
        Host.Scenes["UI_Friend"] = typeof(FriendGUIMobile);
        Host.Scenes["UI_CasinoMainPage"] = typeof(CasinoMainPage);
        Host.Scenes["UI_PVP"] = typeof(PVPGUIMobile);
        Host.Scenes["UI_PVPTeamEdit"] = typeof(PVPTeamEditUI);
        Host.Prefabs["PVP/PVPRecordGUI"] = typeof(PVPHistoryGUIMobile);
        Host.Prefabs["PVP/PVPHistoryItem"] = typeof(PVPHistoryGridViewItem);
        Host.Prefabs["PVP/PVPBattleItem"] = typeof(PVPRivalItem);
        Host.Prefabs["PVP/PVPRewardPopup"] = typeof(PVPRewardPopup);
        Host.Prefabs["PVP/PVPRewardItem"] = typeof(PVPRewardGridViewItem);
        for (int i = 0; i < 3; i++)
            Host.Parts["PVPRewardItem/Item" + i] = typeof(FENSALIXButtonBase);
        Host.Prefabs["PVP/PVPStaticPopup"] = typeof(PVPStaticsPopup);
        Host.Prefabs["PVP/PVPStatusView"] = typeof(PVPStaticsGridViewItem);
        Host.Prefabs["HonorPopup"] = typeof(FensalixHonorPopup);
        Host.Prefabs["common/UI_Alert"] = typeof(AlertView);
        Host.Prefabs["UI_CharPopup"] = typeof(CharPopupGUIMobile);
        Host.Prefabs["UI_Congratulation"] = typeof(Popup_CongrateGUI);
        Host.Prefabs["UI_Rename"] = typeof(RenameAlert);
        Host.Prefabs["UI_FirstLogin"] = typeof(FirstLoginPerday);
        Host.Prefabs["UI_DailyLoginBonus"] = typeof(FensalixPopupGUI);
        Host.Prefabs["common/UI_TeamWarItem"] = typeof(WarGridViewItem);
        Host.Prefabs["common/FriendListCell"] = typeof(FriendItemGUI);
        Host.Prefabs["common/UI_MailItem"] = typeof(MailItemGUI);
        Host.Prefabs["common/UI_MailDetailItem"] = typeof(MailDetailItemGUI);
        Host.Prefabs["common/BannerGricViewItem"] = typeof(GachaGridViewItem);
        Host.Prefabs["common/UI_ShopItem"] = typeof(ShopItemGUI);
        Host.Prefabs["UI_FilterPanel"] = typeof(CCFilterGUI);
        Host.Prefabs["common/Elements"] = typeof(ElementsLayer);
        Host.Prefabs["Casino_RewardPopup"] = typeof(CasinoRewardPopup);
        Host.Prefabs["Casino_RewardItem"] = typeof(CasinoRewardPopupItem);
        Host.Scenes["UI_PVPResult"] = typeof(PVPResultGUI);
        Host.Scenes["UI_CasinoMiniGameOne"] = typeof(CasinoMiniGame01Display);
        for (int i = 0; i < 3; i++)
            Host.Parts["UI_CasinoMiniGameOne/Result/FinalReward/Title/item" + i] = null;
        Host.Parts["UI_CasinoMiniGameOne/Result/DrawDeal"] = null;
        Host.Prefabs["SelectCard"] = typeof(CasinoSelectCard);
        for (int i = 0; i < 5; i++)
            Host.Parts["UI_PVPTeamEdit/TeamsGroup/Item" + i] = typeof(PVPTeamBase);
        Host.Parts["UI_MainMenu/SettingUI"] = typeof(SettingUI);
        foreach (string part in new[] { "btnMenu/noticeBg/noticeCount", "btnPurchase", "btnMail", "btnFd", "btnSetting" })
            Host.Parts["UI_MainMenu/SettingUI/" + part] = null;
        Host.Parts["UI_Shop/Bg/Content/Tabs"] = typeof(ToggleGroup);
        Host.Parts["UI_Friend/Bg/Content/Tabs"] = typeof(ToggleGroup);
        for (int i = 0; i < 3; i++)
        {
            Host.Parts["UI_Friend/Bg/Content/Tabs/tab" + (i + 1) + "/Toggle"] = typeof(Toggle);
            Host.Parts["UI_Shop/Bg/Content/Tabs/tab" + i] = typeof(Toggle);
            Host.Parts["UI_Shop/Bg/TopBar/Elements/icons/icon" + i] = typeof(WarIcon);
        }
        foreach (string mode in new[] { "0", "1", "2", "3", "101" })
            Host.Parts["UI_MainMenu/ScrollView/" + mode] = typeof(Button);
        Host.Scenes["UI_Setting"] = typeof(SettingGUIMobile);
        Host.Parts["UI_Setting/Popup/Bg/Setting/RightPanel/LanguagePanel"] = typeof(SettingLang);
        Host.Scenes["UI_MyCard"] = typeof(MyCardGUIModule);
        Host.SceneScripts["UI_MyCard"] = new[] { typeof(SellModule), typeof(RepairModule), typeof(RefitModule) };
        Host.Scenes["UI_Evolution"] = typeof(EvolProgressGUI);
        Host.Scenes["UI_TeamEdit"] = typeof(TeamEditGUIMobile);
        Host.SceneScripts["UI_TeamEdit"] = new[] { typeof(TeamEditModule) };
        for (int i = 0; i < 4; i++)
            Host.Parts["UI_TeamEdit/Content/TeamsGroup/Item" + i] = typeof(TeamItem);
        Host.Scenes["UI_Story"] = typeof(StoryModule);
        Host.Scenes["UI_BattlePrepare"] = typeof(BattlePrepareGUIv2);
        Host.Scenes["UI_StoryCutScene"] = typeof(UI_StoryCutScene);
        Host.Parts["UI_StoryCutScene/Dialog/Text"] = typeof(AutoFillText);
        Host.Scenes["Battle"] = typeof(BattleModule);
        Host.SceneScripts["Battle"] = new[] { typeof(FightStarter) };
        for (int i = 1; i <= 5; i++)
            Host.Parts["UI_BattlePrepare/Content/PrepareGroup/Item" + i] = typeof(PrepareItem);
        Host.Scenes["UI_Award"] = typeof(AwardController);
        Host.Scenes["UI_Treasure"] = typeof(TreasureGUIMobile);
        Host.Scenes["UI_TreasureMap"] = typeof(TreasureSelectStageGUIMobile);
        Host.Prefabs["UI_SelectServer"] = typeof(GameServerController);
        Host.Prefabs["UI_PlayNow"] = typeof(PlayNowPageMobile);
        Host.Prefabs["UI_SwitchLogin"] = typeof(PlayNowPageMobile);
        Host.Prefabs["UI_Register"] = typeof(RegisterGUIMobile);
        Host.Prefabs["UI_Login"] = typeof(LoginGUIMobile);
        Host.Prefabs["UI_SelectCharacter"] = typeof(SelectCharacterGUIMobile);
        Host.Prefabs["UI_SelectLogin"] = typeof(LoginGUIMobile);
        Host.Prefabs["Upgrade"] = typeof(UpgradeGUI);
        Host.Prefabs["Sell"] = typeof(SellGUIModule);
        Host.Prefabs["Repair"] = typeof(RepairGUIModule);
        Host.Prefabs["Refit"] = typeof(RefitGUI);
        Host.Prefabs["Skill"] = typeof(SkillGUI);
        Host.Prefabs["Card_Relevant"] = typeof(CardRelevantGUI);
        Host.Prefabs["Evolution"] = typeof(EvolutionGUI);
        for (int i = 0; i < 3; i++)
            Host.Parts["Evolution/EvoWindow/Materials/Icon" + i] = typeof(CharIcon);
        Host.Prefabs["common/StoryMissionItem"] = typeof(MissionGridViewItem);
        Host.Prefabs["common/StoryChapterItem"] = typeof(ChapterGridViewItem);
        Host.Prefabs["common/PrepareFriendCell"] = typeof(PrepareFriendItem);
        Host.Parts["UI_CharPopup/popupBg/buttonGroup"] = typeof(ToggleGroup);
        foreach (string tab in new[] { "btnBasic", "btnSkill", "btnBackground", "btnModify" })
            Host.Parts["UI_CharPopup/popupBg/buttonGroup/" + tab] = typeof(Toggle);
        // The chapter strips' views hold three cells, the centred one the chapter at the scroll index.
        Host.Sizes["UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView"] = new Vector2(3 * 405, 477);
        Host.Sizes["UI_Treasure/content/TreasureSelectMission/Content/HorizontalScrollview/UI_GridView"] = new Vector2(3 * 378, 477);

        GameObject gui = new GameObject("PreLoad");
        gui.AddComponent<PreLoad>();
        gui.AddComponent<MWGUIManagerMobile>();

        GameObject bundles = new GameObject("BundleManager");
        WebComm web = bundles.AddComponent<WebComm>();
        web.versionUrl = web.bundleBase = new Uri(Path.Combine(AppContext.BaseDirectory, "data") + "/").AbsoluteUri;
        web.gameServer = "127.0.0.1";
        web.gamePort = server == null ? port : server.Port;
        // The purchase, customer-service and guide pages (SettingUI's btnPurchase, the settings' BtnLink and BtnGuide).
        web.webLinks = new[] { "http://127.0.0.1/purchase", "http://127.0.0.1/service", "http://127.0.0.1/guide" };
        bundles.AddComponent<BundleManager>();
        bundles.AddComponent<BundleManagerOnLine>();

        GameObject globals = new GameObject("Globals");
        globals.AddComponent<NetManager>();
        globals.AddComponent<Globals>();

        GameObject managers = new GameObject("Managers");
        managers.AddComponent<CardBundleManager>();
        managers.AddComponent<LocalLogic>();
        managers.AddComponent<AlertMgr>();
        managers.AddComponent<CCLoadingMgr>();
        GameObject camera = new GameObject("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        UnityEngine.Object.DontDestroyOnLoad(camera);
        GameObject sound = new GameObject("SoundMgr");
        for (int i = 1; i <= 5; i++)
            new GameObject("SoundFX" + i).AddComponent<AudioSource>().transform.SetParent(sound.transform);
        sound.AddComponent<SoundMgr>().bgmSource = sound.AddComponent<AudioSource>();
        return server;
    }

    /// <summary>Frames at their real pace, so the network keeps up with the client's clock.</summary>
    public static void Run(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Host.Step(FRAME);
            Thread.Sleep((int)(FRAME * 1000));
        }
    }

    /// <summary>"path" taps the object there; "path=text" sets the text of the input field there; "path>dx,dy"
    /// drags it by (dx, dy); "path~s" presses it, holds it while s seconds of frames run, then lets go; a path
    /// step "name[n]" is the n-th active child of that name (from 0); "pause" / "resume" send the app to the
    /// background and back.</summary>
    public static void Input(string line)
    {
        if (line == "pause" || line == "resume") { Host.Pause(line == "pause"); return; }
        int eq = line.IndexOf('='), drag = eq < 0 ? line.LastIndexOf('>') : -1, hold = eq < 0 && drag < 0 ? line.LastIndexOf('~') : -1;
        string path = eq >= 0 ? line.Substring(0, eq) : drag >= 0 ? line.Substring(0, drag) : hold >= 0 ? line.Substring(0, hold) : line;
        GameObject go = Find(path);
        var data = new PointerEventData(EventSystem.current) { pointerEnter = go, pointerPress = go };
        if (go == null)
            Debug.Log("no object " + path);
        else if (eq >= 0)
            Catch(() => go.GetComponent<InputField>().text = line.Substring(eq + 1));
        else if (drag >= 0)
        {
            // A swipe, as Unity's input module gives it: begin drag, one drag by the whole way, end drag.
            string[] d = line.Substring(drag + 1).Split(',');
            data.delta = new Vector2(float.Parse(d[0], CultureInfo.InvariantCulture), float.Parse(d[1], CultureInfo.InvariantCulture));
            Send<IBeginDragHandler>(go, h => h.OnBeginDrag(data));
            Send<IDragHandler>(go, h => h.OnDrag(data));
            Send<IEndDragHandler>(go, h => h.OnEndDrag(data));
        }
        else
        {
            // A tap, as Unity's input module gives it: press, release, click (a long press: frames run before the release).
            Send<IPointerDownHandler>(go, h => h.OnPointerDown(data));
            if (hold >= 0) Run(Mathf.RoundToInt(float.Parse(line.Substring(hold + 1), CultureInfo.InvariantCulture) / FRAME));
            Send<IPointerUpHandler>(go, h => h.OnPointerUp(data));
            Send<IPointerClickHandler>(go, h => h.OnPointerClick(data));
        }
    }

    // Each handler of the object; as in Unity's event system, one that throws is logged and the rest go on.
    static void Send<T>(GameObject go, Action<T> call)
    {
        foreach (T h in go.GetComponents<T>()) Catch(() => call(h));
    }
    static void Catch(Action action)
    {
        try { action(); }
        catch (Exception e) { Debug.LogException(e); }
    }

    // GameObject.Find up to the first "name[n]" step, then the n-th active child of that name at each step on.
    static GameObject Find(string path)
    {
        string[] steps = path.Split('/');
        int k = Array.FindIndex(steps, s => s.EndsWith("]"));
        if (k <= 0) return GameObject.Find(path);
        GameObject go = GameObject.Find(string.Join("/", steps, 0, k));
        for (int i = k; i < steps.Length && go != null; i++)
        {
            int b = steps[i].EndsWith("]") ? steps[i].LastIndexOf('[') : steps[i].Length;
            int n = b < steps[i].Length ? int.Parse(steps[i].Substring(b + 1, steps[i].Length - b - 2)) : 0;
            go = go.transform.Cast<Transform>().Select(t => t.gameObject)
                .Where(c => c.activeInHierarchy && c.name == steps[i].Substring(0, b)).ElementAtOrDefault(n);
        }
        return go;
    }
}
