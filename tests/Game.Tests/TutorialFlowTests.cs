using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// Through the start's input lines: a new player's tutorial to its gift (2101/2102), two casino refills
/// on two visits of the casino page, the register page's alerts in words.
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
        Host.Reset();
        CardManager.shareManager.CardList = new List<CardEntity>();
        dropEvents();
    }

    // As an input line of the start: the click, then a second of frames.
    static void Click(string path)
    {
        Until(() => GameObject.Find(path) != null);
        Program.Input(path);
        Program.Run(30);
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
            Click("UI_CasinoMainPage/RefillPlayCount/alertGroup/bgAlert/btnYES");
            Until(() => Profile.sharedProfile.PlayerInfoData.Gold == gold - 10 * visit);
            Click("UI_CasinoMainPage/TopBar/btnBack");
            Click("UI_CasinoMainPage/TopBar/btnBack");
            Until(() => GameObject.Find("/UI_MainMenu") != null);
            Program.Run(30);
        }
        Assert.Equal(3, CasinoDataManager.getInstance().GetGamePlayCount(1));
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
