using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// The steps the tests drive the start (and the game's tables) with, shared by the test files.
/// </summary>
internal static class Drive
{
    // Frames at the start's pace until the condition holds (at most 20 s).
    internal static void Until(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++) Program.Run(1);
        Assert.True(done());
    }

    // A first run on this device: nothing kept (no PlayerPrefs file), no session key.
    internal static void Fresh()
    {
        Host.Reset();
        File.Delete(Program.PrefsFile);
        CardManager.shareManager.CardList = new List<CardEntity>();
        Profile.sharedProfile.deleteAllProfile();
        Profile.sharedProfile.PlayerInfoData = null;
        XORSecurity.privateKey = -1;
        while (FensalixPopupManager.Instance.hasNext()) FensalixPopupManager.Instance.popPopupType();
    }

    // Connect, key exchange, quick login.
    internal static void LogIn()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<GameServerController>() != null);
        Program.Input("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Until(() => UnityEngine.Object.FindObjectOfType<PlayNowPageMobile>() != null && XORSecurity.privateKey != -1);
        Program.Input("UI_Loginv2/UI_PlayNow(Clone)/content/PlayNowBtn");
    }

    // A new player takes the first card of the select-character page.
    internal static void PickCharacter()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        Program.Input("UI_Loginv2/UI_SelectCharacter(Clone)/content/btnCharacter0");
    }

    // As above, for a player who has done the tutorial (the server's tutorial state), when the job lies past it.
    internal static void PickCharacter(GameServer.Server pastTutorial)
    {
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        foreach (GameServer.Account a in pastTutorial.World.Accounts.Values) a.Player.TutorialState = GameTutorialUI.STATE_OVER;
        PickCharacter();
    }

    // The main menu, then a second of frames.
    internal static void WaitMainMenu()
    {
        Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
        Program.Run(30);
    }

    // The pages leave as on a scene change (their OnDestroy drops them from the managers), then the rest goes.
    internal static void Leave(Action dropEvents)
    {
        Application.LoadLevel("Empty");
        Program.Run(1);
        Host.Reset();
        CardManager.shareManager.CardList = new List<CardEntity>();
        dropEvents();
    }

    internal static bool On(string module) { return Globals.Instance.GUIManagerMobile.CurrentModule == module; }

    // The player's turns while the fight goes on: a tap on the first living rival, then a second of frames.
    internal static void Fight(Func<bool> goesOn)
    {
        for (int i = 0; i < 200 && goesOn(); i++)
        {
            RivalFaculty rival = FightModel.getInstance().getRivalTeam().FirstOrDefault(r => r.CurrentHp > 0);
            if (rival != null) Program.Input("Battle/r" + rival.OriginalIndex);
            Program.Run(30);
        }
    }

    // The award's pages, each left once its animations are over (with cards above 0: the card-exp and damage pages list
    // that many, every card that fought, an unhurt one too); then no friend request to the helper.
    internal static void LeaveAward(int cards = 0)
    {
        foreach (string page in AwardController.AwardContentPref)
        {
            string next = "UI_Award/Content/EXP_Box/MainContent/" + page + "(Clone)/NextBtn";
            Until(() => GameObject.Find(next) != null && GameObject.Find(next).GetComponent<Button>().interactable);
            if (cards > 0 && page != "Award_PlayerInfo")
                Assert.Equal(cards, GameObject.Find(next).transform.parent.Find("Team").childCount);
            Program.Input(next);
        }
        Click("UI_Award/AwardAddFriend/alertGroup/bgAlert/btnNO");
    }

    // The missions cleared are kept by the client's mission manager for the run: a new one for the next.
    internal static void NoMissions()
    {
        typeof(MissionManager).GetField("mMissionManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    // The run ends; the next one is a new process on this device: the client's profile is read from the kept PlayerPrefs
    // again, no session key. Returns what Program.Start does.
    internal static GameServer.Server NextRun(int port)
    {
        Host.Reset();
        typeof(Profile).GetField("mProfile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        XORSecurity.privateKey = -1;
        return Program.Start(port);
    }

    // Connect, then register from the login page named (UI_PlayNow, UI_SwitchLogin) with that e-mail and "secret".
    internal static void Register(string page, string mail)
    {
        Click("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Click("UI_Loginv2/" + page + "(Clone)/content/RegisterBtn");
        Program.Input("UI_Loginv2/UI_Register(Clone)/content/Email/tf=" + mail);
        Program.Input("UI_Loginv2/UI_Register(Clone)/content/PW/tf=secret");
        Program.Input("UI_Loginv2/UI_Register(Clone)/content/PWconfirm/tf=secret");
        Program.Input("UI_Loginv2/UI_Register(Clone)/content/cbx_opt");
        Program.Input("UI_Loginv2/UI_Register(Clone)/content/RegisterBtn");
    }

    // The input line of a click once the object is there and its scripts have started, then a second of frames.
    internal static void Click(string path)
    {
        Until(() => GameObject.Find(path) != null);
        Program.Run(1);
        Program.Input(path);
        Program.Run(30);
    }

    // A tap on the grid's cell of item idx, as the input line naming it, then two frames.
    internal static void Press(Component grid, int idx)
    {
        GridViewItem cell = grid.GetComponentsInChildren<GridViewItem>().Single(c => c.idx == idx);
        Program.Input(PathOf(cell.transform));
        Program.Run(2);
    }

    // The input line's path of an object: its root, then at each step its place among the active children of its name.
    static string PathOf(Transform t)
    {
        if (t.parent == null) return "/" + t.name;
        int n = t.parent.Cast<Transform>().Where(c => c.gameObject.activeInHierarchy && c.name == t.name).ToList().IndexOf(t);
        return PathOf(t.parent) + "/" + t.name + "[" + n + "]";
    }

    internal static void Press(string grid, int idx) { Press(GameObject.Find(grid).transform, idx); }

    // The run's pages never drop their event subscriptions: the returned action drops those made since this call.
    internal static Action KeepEvents()
    {
        var events = (IDictionary)typeof(EventManager).GetField("subscribers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var before = events.Keys.Cast<object>().ToDictionary(k => k, k => ((IList)events[k]).Cast<object>().ToList());
        return () =>
        {
            foreach (object name in events.Keys.Cast<object>().ToList())
            {
                var list = (IList)events[name];
                foreach (object sub in list.Cast<object>().ToList())
                    if (!before.ContainsKey(name) || !before[name].Contains(sub)) list.Remove(sub);
            }
        };
    }

    // The tables as the game reads them: Globals' BundleManager holding the ClientProto bundle (the data folder).
    internal static void LoadTables([CallerFilePath] string here = "")
    {
        if (Globals.Instance != null && Globals.Instance.BundleManager != null && Globals.Instance.BundleManager.m_mBundle.ContainsKey("ClientProto"))
            return;
        var boot = new GameObject("PreLoad");
        boot.AddComponent<MWGUIManagerMobile>();
        boot.AddComponent<PreLoad>();
        var bundles = new GameObject("BundleManager").AddComponent<BundleManager>();
        string data = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "../../Assembly-CSharp/data/ClientProto.assetbundle"));
        bundles.m_mBundle["ClientProto"] = new WWW(new System.Uri(data).AbsoluteUri).assetBundle;
        new GameObject("Globals").AddComponent<Globals>();
        StaticDataManager.shareManager.reloadDataAndResource();
    }
}

/// <summary>
/// The start's own set-up (Program.Start) driven by its input lines: boot, connect, key exchange,
/// quick login of a new player, player info and card list, main menu.
/// </summary>
[Collection("Host")]
public class StartTests
{
    [Fact]
    public void Start_NewPlayerReachesTheMainMenuShowingTheServersPlayerInfo()
    {
        Fresh();
        // The run's event subscriptions (LoginModule's "net:connect" among them) go after the test.
        Action dropEvents = KeepEvents();
        try
        {
            // The server stays up: the client's receive thread throws when its link closes.
            GameServer.Server server = Program.Start(0);

            LogIn();
            PickCharacter();
            WaitMainMenu();

            GameServer.Player player = server.World.Accounts.Values.Single().Player;
            Transform bar = GameObject.Find("/UI_MainMenu").GetComponent<MainMenuGUIMobile>().playerInfoLayer.transform;
            Assert.Equal(player.Name, bar.Find("Name").GetComponent<Text>().text);
            Assert.Equal(player.Level.ToString(), bar.Find("Level").GetComponent<Text>().text);
            Assert.Equal(player.Gold.ToString(), bar.Find("Gold").GetComponent<Text>().text);
            Assert.Equal(player.Money.ToString(), bar.Find("Money").GetComponent<Text>().text);
            Assert.All(player.Cards, c => Assert.True(CardManager.shareManager.containsCardByID(c.Uid)));
        }
        finally
        {
            Host.Reset();
            dropEvents();
        }
    }
    // What Unity and a user's touch do, by input lines alone: a tap whose handler throws is logged and the run goes on;
    // pause and resume (1203) make the client read the player's info again; the shop's tabs switch back; a five-card
    // draw's animation ends with the confirm button back to the gacha page; the card list swiped a row up, its 10th
    // card tapped by "[n]" and locked.
    [Fact]
    public void Start_InputLinesThrowingTapPauseResumeShopTabsGachaDrawsSwipeAndNthCell()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        try
        {
            GameServer.Server server = Program.Start(0);
            LogIn();
            PickCharacter(server);
            WaitMainMenu();
            GameServer.Player player = server.World.Accounts.Values.Single().Player;

            new GameObject("Broken").AddComponent<Button>().onClick.AddListener(() => throw new InvalidOperationException("a page's fault"));
            Program.Input("Broken");
            player.Gold += 5;   // spent or earned elsewhere while the app was away
            Program.Input("pause");
            Program.Input("resume");
            Until(() => Profile.sharedProfile.PlayerInfoData.Gold == player.Gold);
            Program.Run(30);

            // the shop's tabs are one group: back to the first with one click
            Click("UI_MainMenu/MenuBottomBar/menuItem/btnShop");
            Click("UI_Shop/Bg/Content/Tabs/tab1");
            Click("UI_Shop/Bg/Content/Tabs/tab0");
            Assert.Equal(ShopManager.ShopState.Shop_Limitation, ShopManager.shareShopManager.CurrentShopState);
            Click("UI_Shop/Button");
            WaitMainMenu();
            Program.Input("UI_MainMenu/MenuBottomBar/menuItem/btnBuyCard");
            for (int draw = 0; draw < 2; draw++)
            {
                Click("UI_Conscription/Containner/ViewPager/InnerContent/SelectGacha/btnGroup/btnFive");
                Click("UI_Conscription/Containner/confirmPurchase/alertGroup/bgAlert/btnYES");
                Click("UI_Gacha/btnConfirm");
            }
            Until(() => player.Cards.Count == 14 && CardManager.shareManager.CardList.Count == 14);
            Click("UI_Conscription/Containner/TopBar/btnBack");
            WaitMainMenu();
            Program.Input("UI_MainMenu/MenuBottomBar/menuItem/btnMyCard");
            Program.Input("UI_MainMenu/MyCardPanel/Cyclist/CardsPreviewBtn");
            Until(() => GameObject.Find("/UI_MyCard") != null);
            Program.Run(10);
            Program.Input("UI_MyCard/ComPanel/ComWindow/UI_GridView>0,136");
            Program.Input("UI_MyCard/ComPanel/ComWindow/UI_GridView/Containner/UI_TeamWarItem(Clone)[4]");
            Program.Run(10);
            Program.Input("UI_MyCard/Card_Relevant(Clone)/LockupBtn");
            string tenth = ((CardEntity)MyCardGUIModule.getInstance.getItem(9)).Id;
            Until(() => player.FindCard(tenth).Lock);
            Assert.Single(player.Cards, c => c.Lock);
        }
        finally
        {
            Leave(dropEvents);
        }
    }
    // Two runs of the start on one device against one game server stand-in, already running: the first registers a
    // player; the second reads the kept PlayerPrefs, so the login page is the returning one's (and the kept password is
    // read back), where a second player registers and asks the first, found by id, to be friends.
    [Fact]
    public void Start_SecondRunUsesTheRunningServerAndTheKeptProfile()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        GameServer.Server server = GameServer.Server.Start(0);
        void SignUp(string page, string mail)
        {
            Until(() => UnityEngine.Object.FindObjectOfType<GameServerController>() != null);
            Register(page, mail);
            PickCharacter(server);
            WaitMainMenu();
        }
        try
        {
            Assert.Null(Program.Start(server.Port));
            SignUp("UI_PlayNow", "p1@example.org");
            GameServer.Player first = server.World.Accounts.Values.Single().Player;

            // The run ends; the next one is a new process: the client's profile is read from PlayerPrefs again.
            Assert.Null(NextRun(server.Port));
            SignUp("UI_SwitchLogin", "p2@example.org");
            GameServer.Player second = server.World.Accounts.Values.Single(a => a.Player != first).Player;
            Click("UI_MainMenu/SettingUI/btnFd");
            Click("UI_Friend/Bg/Content/Tabs/tab3/Toggle");
            Program.Input("UI_Friend/InputFriendNode/InputField=" + first.Uuid);
            Click("UI_Friend/InputFriendNode/btnSubmit");
            Click("UI_Friend/Bg/Content/UI_GridView/Containner/FriendListCell(Clone)/RightPanelBg/BtnRequest");
            Click("UI_Friend/AddRequest/alertGroup/bgAlert/btnYES");
            Until(() => first.Requests.Contains(second.Uuid));
        }
        finally
        {
            Leave(dropEvents);
        }
    }
    // The day's first login (a new account's first) shows the daily login popup on the main menu, a tap dismisses it, and
    // the next run's login the same day shows none; the web links log the pages on this machine that they open.
    [Fact]
    public void Start_DailyLoginPopupOnTheDaysFirstLoginOnlyAndWebLinksOnThisMachine()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            GameServer.Server server = Program.Start(0);
            LogIn();
            PickCharacter(server);
            WaitMainMenu();
            Click("UI_MainMenu/UI_DailyLoginBonus(Clone)");
            Assert.Null(GameObject.Find("UI_MainMenu/UI_DailyLoginBonus(Clone)"));
            Click("UI_MainMenu/SettingUI/btnPurchase");
            Click("UI_MainMenu/SettingUI/btnSetting");
            Click("UI_Setting/content/BtnGuide");
            Click("UI_Setting/content/BtnLink");
            Assert.Equal(new[] { "purchase", "guide", "service" }, log.ToString().Split('\n').Where(l => l.StartsWith("OpenURL "))
                .Select(l => l.Trim().Substring("OpenURL http://127.0.0.1/".Length)));

            // the run ends (its pages leave, the settings page's language listener with them); the next one logs in again
            Application.LoadLevel("Empty");
            Program.Run(1);
            NextRun(server.Port);
            Click("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
            Click("UI_Loginv2/UI_SwitchLogin(Clone)/content/PlayNowBtn");
            WaitMainMenu();
            Assert.Null(GameObject.Find("UI_MainMenu/UI_DailyLoginBonus(Clone)"));
        }
        finally
        {
            Console.SetOut(console);
            Leave(dropEvents);
        }
    }
}
