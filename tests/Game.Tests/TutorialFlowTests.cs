using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// Through the start's input lines: a new player's tutorial to its gift (2101/2102), one who left after its story fight
/// and a second account on the device going on with it, two casino refills
/// (3003/3004, their alert naming the price) on two visits of the casino page, the register page's alerts in words.
/// </summary>
[Collection("Host")]
public class TutorialFlowTests : IDisposable
{
    readonly Action dropEvents = KeepEvents();
    readonly System.IO.TextWriter console = Console.Out;
    readonly System.IO.StringWriter log = new System.IO.StringWriter();

    // The run's log (Debug.Log writes to standard output) kept for the test.
    public TutorialFlowTests()
    {
        Fresh();
        Console.SetOut(System.IO.TextWriter.Synchronized(log));
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Leave(dropEvents);
        // the upgrade's module subscribes once, when first made: made again with the next test's events
        typeof(UpgradeModule).GetField("mUpgradeModule", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        NoMissions();
    }

    // A step's text is shown in words, then the step's touch.
    static void Step(string key, Action touch)
    {
        Until(() => GameTutorialUI.Instance.getTutorial() != null && GameTutorialUI.Instance.getTutorial().scene == key && GameObject.Find("GameTutorialUI/Popup") != null);
        Assert.Equal(MultiLanguage.Format(key), GameObject.Find("GameTutorialUI/Popup/Text").GetComponent<Text>().text);
        Assert.NotEqual(key, MultiLanguage.Format(key));
        touch();
        Program.Run(30);
    }

    [Fact]
    public void Tutorial_ANewPlayerWalksItsStepsToTheGift()
    {
        GameServer.Server server = Program.Start(0);
        server.World.Create("Helper", "pw", "other device");
        LogIn();
        PickCharacter();
        WaitMainMenu();
        GameServer.Player player = server.World.Accounts.Values.Single(a => a.Name != "Helper").Player;
        Step("tutorial/mainmenu/010", () => Program.Input("GameTutorialUI/Popup"));
        Step("tutorial/mainmenu/016", () => Program.Input("UI_MainMenu/ScrollView/0"));
        Until(() => On("UI_Story"));
        Program.Run(30);
        string story = "UI_Story/UI_Story/Scenario/";
        Program.Input(story + "ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView>-405,0");
        Program.Run(30);
        Step("tutorial/select_mission/001", () => Program.Input(story + "ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView/Containner/StoryMissionItem(Clone)"));
        Step("tutorial/select_mission/002", () => Program.Input(story + "ScenarioSelectChapter/Content/ChapterList/UI_GridView/Containner/StoryChapterItem(Clone)"));
        Until(() => On("UI_BattlePrepare") && FriendManager.shareFriendManager.getBattleFriendList().Count > 0);
        Step("tutorial/battleprepare/005", () => Program.Input("UI_BattlePrepare/listPos/FriendList/UI_GridView/Containner/PrepareFriendCell(Clone)"));
        Step("tutorial/battleprepare/012", () => Program.Input("UI_BattlePrepare/rightBtnGroup/nextBtn"));
        Until(() => On("UI_StoryCutScene"));
        Program.Input("UI_StoryCutScene/btnSkip");
        Until(() => On("Battle") && FightStageDirector.waitingSide != null);
        Fight(() => !On("UI_Award"));
        LeaveAward();
        Until(() => On("UI_MainMenu"));
        FromTheTeamEditToTheEnd(player);
    }

    // The steps after the story fight: the new card (player.Cards[3]) into the team, then upgraded with the third starter
    // card, to the tutorial's end (state 2).
    static void FromTheTeamEditToTheEnd(GameServer.Player player)
    {
        Step("tutorial/teamedit/002", () => Program.Input("UI_MainMenu/MenuBottomBar/menuItem/btnTeam"));
        Until(() => On("UI_TeamEdit"));
        Program.Run(30);
        Program.Input("UI_TeamEdit/Content/TeamsGroup/Item2");
        // the new card (after the remove cell) in the team's third place, for the third starter card
        TeamEditGUIMobile page = TeamEditModule.instance.GetComponent<TeamEditGUIMobile>();
        var cards = (List<CardEntity>)typeof(TeamEditGUIMobile).GetField("curDataSource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
        Step("tutorial/teamedit/005", () => Program.Input("UI_TeamEdit/gridView/Containner/UI_TeamWarItem(Clone)[" + (cards.FindIndex(c => c.Id == player.Cards[3].Uid) + 1) + "]"));
        foreach (string key in new[] { "010", "011", "012", "014" })
            Step("tutorial/teamedit/" + key, () => Program.Input("GameTutorialUI/Popup"));
        Click("UI_TeamEdit/alertSkipTutorial/alertGroup/bgAlert/btnYES");
        Until(() => On("UI_MainMenu") && player.TutorialState == 1);
        Assert.Contains(new KeyValuePair<string, int>(player.Cards[3].Uid, 2), player.Teams[0]);
        Step("tutorial/upgrade/004", () => Program.Input("UI_MainMenu/MyCardPanel/Cyclist/EnhanceBtn"));
        Until(() => GameObject.Find("/UI_MyCard") != null);
        Program.Run(10);
        // the new card upgraded with the third starter card, out of the team now
        Func<GameServer.Card, string> cell = card => "UI_MyCard/ComPanel/ComWindow/UI_GridView/Containner/UI_TeamWarItem(Clone)["
            + Enumerable.Range(0, 4).First(i => ((CardEntity)MyCardGUIModule.getInstance.getItem(i)).Id == card.Uid) + "]";
        Step("tutorial/upgrade/005", () => Program.Input(cell(player.Cards[3])));
        Step("tutorial/upgrade/006", () => Program.Input("UI_MyCard/Upgrade(Clone)/ConfirmBG/ConfirmBtn"));
        Step("tutorial/upgrade/007", () => Program.Input(cell(player.Cards[2])));
        Program.Input("UI_MyCard/Upgrade(Clone)/ConfirmBG/ConfirmBtn");
        Step("tutorial/upgrade/008", () => Program.Input("UI_MyCard/Upgrade(Clone)/upgrade/alertGroup/bgAlert/btnYES"));
        Step("tutorial/upgrade/011", () => Program.Input("GameTutorialUI/Popup"));
        Until(() => On("UI_MainMenu") && GameTutorialUI.Instance.hasFinish());
        Assert.Equal(GameTutorialUI.STATE_OVER, player.TutorialState);
    }

    // A player who left after the tutorial's story fight goes on at the team edit on a later login; then a second account
    // registered on this device, where the first has walked the tutorial, gets its first step.
    [Fact]
    public void Tutorial_APlayerWhoLeftAfterTheFightAndASecondAccountOnTheDeviceGoOn()
    {
        GameServer.Server server = Program.Start(0);
        GameServer.Player player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
        player.AddCard(GameServer.World.StarterCards[0]);   // the card picked at the start
        player.StoryClear = 1;
        LogIn();
        WaitMainMenu();
        FromTheTeamEditToTheEnd(player);

        // the next run on this device
        NoMissions();
        NextRun(server.Port);
        Register("UI_SwitchLogin", "p2@example.org");
        PickCharacter();
        WaitMainMenu();
        Step("tutorial/mainmenu/010", () => Program.Input("GameTutorialUI/Popup"));
    }

    [Fact]
    public void Casino_TwoRefillsOnTwoVisitsGoWithoutError()
    {
        GameServer.Server server = Program.Start(0);
        GameServer.Player player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
        player.StoryClear = 1;
        player.TutorialState = GameTutorialUI.STATE_OVER;
        while (player.Cards.Count < 10) player.AddCard(1);
        int gold = player.Gold;
        LogIn();
        WaitMainMenu();
        foreach (int visit in new[] { 1, 2 })
        {
            player.Casino[1] = 0;
            Click("UI_MainMenu/ScrollView/2");
            Click("UI_CasinoMainPage/GameSelection/btnGame01");
            Click("UI_CasinoMainPage/StartGame/Game01(Clone)/StartPage/btnStart");
            Assert.Contains(" " + CasinoStaticDataManager.getInctance().GetConfig_Share().refillGold + " ", GameObject.Find("UI_CasinoMainPage/RefillPlayCount/alertGroup/bgAlert/txtContent/Text").GetComponent<Text>().text);
            Click("UI_CasinoMainPage/RefillPlayCount/alertGroup/bgAlert/btnYES");
            Until(() => Profile.sharedProfile.PlayerInfoData.Gold == gold - 10 * visit);
            Click("UI_CasinoMainPage/TopBar/btnBack");
            Click("UI_CasinoMainPage/TopBar/btnBack");
            Until(() => GameObject.Find("/UI_MainMenu") != null);
            Program.Run(30);
        }
        Assert.Equal(3, CasinoDataManager.getInstance().GetGamePlayCount(1));
        Assert.Equal(gold - 20, player.Gold);
        Assert.DoesNotContain("The reading packet data failed", log.ToString());
    }

    [Fact]
    public void Register_WrongMailAndUnlikePasswordsAlertInWords()
    {
        Program.Start(0);
        Click("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Click("UI_Loginv2/UI_PlayNow(Clone)/content/RegisterBtn");
        string page = "UI_Loginv2/UI_Register(Clone)/";
        Program.Input(page + "content/Email/tf=not a mail");
        Program.Input(page + "content/PW/tf=secret1");
        Program.Input(page + "content/PWconfirm/tf=secret2");
        Click(page + "content/RegisterBtn");
        Text alert = GameObject.Find(page + "testingContent/alertGroup/bgAlert/txtContent/Text").GetComponent<Text>();
        Assert.Equal("電子郵件格式不正確", alert.text);
        Click(page + "testingContent/alertGroup/bgAlert/btnOK");
        Program.Input(page + "content/Email/tf=me@example.org");
        Click(page + "content/RegisterBtn");
        alert = GameObject.Find(page + "testingContent/alertGroup/bgAlert/txtContent/Text").GetComponent<Text>();
        Assert.Equal("兩次輸入的密碼不一致", alert.text);
    }
}
