// The host's part of the client, what Unity's player and the boot scene do: it starts the stand-in
// game server on 127.0.0.1, makes the boot scene's objects, names the page script of each scene and
// login-module prefab, and runs the frame loop. Standard input drives the UI: a line naming a button
// by its path clicks it, "path=text" sets an input field's text, an empty line lets frames run.
using System;
using System.IO;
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
        server.Stop();
        return 0;
    }

    /// <summary>The game server stand-in on that port (0: a free one), and the boot scene set to reach it.</summary>
    public static GameServer.Server Start(int port)
    {
        GameServer.Server server = GameServer.Server.Start(port);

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
        Host.Scenes["UI_PVPResult"] = typeof(PVPResultGUI);
        Host.Scenes["UI_CasinoMiniGameOne"] = typeof(CasinoMiniGame01Display);
        for (int i = 0; i < 3; i++)
            Host.Parts["UI_CasinoMiniGameOne/Result/FinalReward/Title/item" + i] = null;
        Host.Prefabs["SelectCard"] = typeof(CasinoSelectCard);
        for (int i = 0; i < 5; i++)
            Host.Parts["UI_PVPTeamEdit/TeamsGroup/Item" + i] = typeof(PVPTeamBase);
        Host.Parts["UI_MainMenu/SettingUI"] = typeof(SettingUI);
        foreach (string part in new[] { "btnMenu/noticeBg/noticeCount", "btnPurchase", "btnMail", "btnFd", "btnSetting" })
            Host.Parts["UI_MainMenu/SettingUI/" + part] = null;
        for (int i = 0; i < 3; i++)
        {
            Host.Parts["UI_Shop/Bg/Content/Tabs/tab" + i] = typeof(Toggle);
            Host.Parts["UI_Shop/Bg/TopBar/Elements/icons/icon" + i] = typeof(WarIcon);
        }
        foreach (string mode in new[] { "0", "1", "2", "3", "101" })
            Host.Parts["UI_MainMenu/ScrollView/" + mode] = typeof(Button);
        Host.Scenes["UI_MyCard"] = typeof(MyCardGUIModule);
        Host.SceneScripts["UI_MyCard"] = new[] { typeof(SellModule), typeof(RepairModule) };
        Host.Scenes["UI_Evolution"] = typeof(EvolProgressGUI);
        Host.Scenes["UI_TeamEdit"] = typeof(TeamEditGUIMobile);
        Host.SceneScripts["UI_TeamEdit"] = new[] { typeof(TeamEditModule) };
        for (int i = 0; i < 4; i++)
            Host.Parts["UI_TeamEdit/Content/TeamsGroup/Item" + i] = typeof(TeamItem);
        Host.Scenes["UI_Story"] = typeof(StoryModule);
        Host.Scenes["UI_BattlePrepare"] = typeof(BattlePrepareGUIv2);
        Host.Scenes["UI_StoryCutScene"] = typeof(UI_StoryCutScene);
        Host.Scenes["Battle"] = typeof(BattleModule);
        Host.SceneScripts["Battle"] = new[] { typeof(FightStarter) };
        for (int i = 1; i <= 5; i++)
            Host.Parts["UI_BattlePrepare/Content/PrepareGroup/Item" + i] = typeof(PrepareItem);
        Host.Scenes["UI_Award"] = typeof(AwardController);
        Host.Scenes["UI_Treasure"] = typeof(TreasureGUIMobile);
        Host.Scenes["UI_TreasureMap"] = typeof(TreasureSelectStageGUIMobile);
        Host.Prefabs["UI_SelectServer"] = typeof(GameServerController);
        Host.Prefabs["UI_PlayNow"] = typeof(PlayNowPageMobile);
        Host.Prefabs["UI_Register"] = typeof(RegisterGUIMobile);
        Host.Prefabs["UI_Login"] = typeof(LoginGUIMobile);
        Host.Prefabs["UI_SelectCharacter"] = typeof(SelectCharacterGUIMobile);
        Host.Prefabs["Upgrade"] = typeof(UpgradeGUI);
        Host.Prefabs["Sell"] = typeof(SellGUIModule);
        Host.Prefabs["Repair"] = typeof(RepairGUIModule);
        Host.Prefabs["Card_Relevant"] = typeof(CardRelevantGUI);
        Host.Prefabs["Evolution"] = typeof(EvolutionGUI);
        for (int i = 0; i < 3; i++)
            Host.Parts["Evolution/EvoWindow/Materials/Icon" + i] = typeof(CharIcon);
        Host.Prefabs["common/StoryMissionItem"] = typeof(MissionGridViewItem);
        Host.Prefabs["common/StoryChapterItem"] = typeof(ChapterGridViewItem);
        Host.Prefabs["common/PrepareFriendCell"] = typeof(PrepareFriendItem);

        GameObject gui = new GameObject("PreLoad");
        gui.AddComponent<PreLoad>();
        gui.AddComponent<MWGUIManagerMobile>();

        GameObject bundles = new GameObject("BundleManager");
        WebComm web = bundles.AddComponent<WebComm>();
        web.versionUrl = web.bundleBase = new Uri(Path.Combine(AppContext.BaseDirectory, "data") + "/").AbsoluteUri;
        web.gameServer = "127.0.0.1";
        web.gamePort = server.Port;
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

    /// <summary>"path" clicks the object there; "path=text" sets the text of the input field there.</summary>
    public static void Input(string line)
    {
        int eq = line.IndexOf('=');
        string path = eq < 0 ? line : line.Substring(0, eq);
        GameObject go = GameObject.Find(path);
        if (go == null)
            Debug.Log("no object " + path);
        else if (eq >= 0)
            go.GetComponent<InputField>().text = line.Substring(eq + 1);
        else
        {
            // A tap, as Unity's input module gives it: press, release, click.
            foreach (IPointerDownHandler h in go.GetComponents<IPointerDownHandler>())
                h.OnPointerDown(new PointerEventData(EventSystem.current));
            foreach (IPointerUpHandler h in go.GetComponents<IPointerUpHandler>())
                h.OnPointerUp(new PointerEventData(EventSystem.current));
            foreach (IPointerClickHandler h in go.GetComponents<IPointerClickHandler>())
                h.OnPointerClick(new PointerEventData(EventSystem.current));
        }
    }
}
