using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// Pages from the main menu that must open and be left, through the start's input lines: settings (with a
/// language change), team edit back to the main menu, refit and skill renew, the PVP history; and a
/// registered player's second run logging in with the kept name and password.
/// </summary>
[Collection("Host")]
public class PageFlowTests : IDisposable
{
    readonly Action dropEvents = KeepEvents();

    public void Dispose()
    {
        Leave(dropEvents);
    }

    static string Label(string path) { return GameObject.Find(path).GetComponent<Text>().text; }

    // A new player on a fresh start (set up on the server before the player info is asked for), at the main menu.
    static GameServer.Player NewPlayer(Action<GameServer.Player> setup = null)
    {
        Fresh();
        GameServer.Server server = Program.Start(0);
        LogIn();
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        GameServer.Player player = server.World.Accounts.Values.Single().Player;
        player.TutorialState = GameTutorialUI.STATE_OVER;
        if (setup != null) setup(player);
        PickCharacter();
        WaitMainMenu();
        return player;
    }

    [Fact]
    public void Settings_TheLanguageChangedRelabelsThePageAndIsKept()
    {
        NewPlayer();
        Click("UI_MainMenu/SettingUI/btnSetting");
        Until(() => UnityEngine.Object.FindObjectOfType<SettingGUIMobile>() != null);
        Assert.Equal("遊戲設定", Label("UI_Setting/content/BtnSetting/Text"));
        Click("UI_Setting/content/BtnSetting");
        Click("UI_Setting/Popup/Bg/Setting/LeftPanel/tgLanguage");
        Click("UI_Setting/Popup/Bg/Setting/RightPanel/LanguagePanel/ToggleEN");
        Assert.Equal("Game settings", Label("UI_Setting/content/BtnSetting/Text"));
        Assert.Equal("Language", Label("UI_Setting/Popup/Bg/Setting/LeftPanel/tgLanguage/Label"));
        Click("UI_Setting/Popup/btnBack");
        Click("UI_Setting/TopBar/backBtn");
        Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
        // back in: the page opens in the kept language, and the first one is chosen again
        Click("UI_MainMenu/SettingUI/btnSetting");
        Until(() => UnityEngine.Object.FindObjectOfType<SettingGUIMobile>() != null);
        Assert.Equal("Game settings", Label("UI_Setting/content/BtnSetting/Text"));
        Click("UI_Setting/content/BtnSetting");
        Click("UI_Setting/Popup/Bg/Setting/LeftPanel/tgLanguage");
        Click("UI_Setting/Popup/Bg/Setting/RightPanel/LanguagePanel/ToggleZH");
        Assert.Equal(MWlanguage.Tz, MultiLanguage.getCurrentLanguage);
        Assert.Equal("遊戲設定", Label("UI_Setting/content/BtnSetting/Text"));
    }

    [Fact]
    public void Refit_TheDonorsSkillGoesToTheMainCard()
    {
        GameServer.Player player = NewPlayer(p => p.Money = 5000);
        GameServer.Card main = player.Cards[0], donor = player.Cards.First(c => c.CardId == 3);
        CardFlowTests.OpenCardPage("DIYBtn");
        CardFlowTests.PressCard(main.Uid);
        Program.Input("UI_MyCard/Refit(Clone)/ConfirmBG/Button");
        CardFlowTests.PressCard(donor.Uid);
        Program.Input("UI_MyCard/Refit(Clone)/ConfirmBG/Button");
        Click("UI_MyCard/Refit(Clone)/refit/alertGroup/bgAlert/btnYES");
        Until(() => !CardManager.shareManager.containsCardByID(donor.Uid));

        Assert.Null(player.FindCard(donor.Uid));
        Assert.Equal(5000 - 1040, player.Money);   // level 1 * 40 * one star + the donor's one star * 1000
        Until(() => Profile.sharedProfile.PlayerInfoData.getCardByID(main.Uid).AttachSkill == 1);
        // the main card picked again shows its new skill: the donor's
        Click("UI_MyCard/UI_Congratulation(Clone)");
        CardFlowTests.PressCard(main.Uid);
        Assert.Equal(StaticDataManager.shareManager.getCardStaticDataByID(3).CardName, Label("UI_MyCard/Refit(Clone)/CardName"));
    }

    [Fact]
    public void SkillRenew_TheServersDrawIsShownOnTheCard()
    {
        GameServer.Player player = NewPlayer();
        GameServer.Card card = player.Cards[0];
        CardFlowTests.OpenCardPage("SkillsBtn");
        CardFlowTests.PressCard(card.Uid);
        Program.Input("UI_MyCard/Skill(Clone)/DetailBtn");
        Program.Input("UI_MyCard/Skill(Clone)/SkillDetail/Notify/Confirm");
        Click("UI_MyCard/Skill(Clone)/Skill/alertGroup/bgAlert/btnYES");
        Until(() => player.Money == 0 && Profile.sharedProfile.PlayerInfoData.Money == 0);   // card 1, level 1, one star: 100, all a new account has

        CardEntity shown = Profile.sharedProfile.PlayerInfoData.getCardByID(card.Uid);
        Until(() => shown.AttackSkillEnable == card.AttackSkill && shown.PassiveSkillEnable == card.PassiveSkill);
        // a second renew on the page, with no money left: the not-enough dialog, no confirmation
        Program.Input("UI_MyCard/Skill(Clone)/SkillDetail/Notify/Confirm");
        Assert.NotNull(GameObject.Find("UI_MyCard/Skill(Clone)/SkillNoMoney"));
        Assert.Null(GameObject.Find("UI_MyCard/Skill(Clone)/Skill"));
    }

    [Fact]
    public void PVPHistory_TheServersRecordsAreListed()
    {
        string time = GameServer.World.Now();
        PVPManager.sharedManager.PVPProfile.History = new PVPHistory();   // none known on this device yet
        NewPlayer(p =>
        {
            p.StoryClear = 1;
            p.History.Add(new GameServer.PvpRecord { Id = "1", Time = time, RivalUuid = "NPC1", Win = true });
        });
        Click("UI_MainMenu/ScrollView/3");
        Until(() => PVPManager.sharedManager.PVPProfile.History.Records.Any(r => r.BattleTime == time));
        Click("UI_PVP/Content/Buttons/Btn_viewPVPRecord");

        Transform row = UnityEngine.Object.FindObjectOfType<PVPHistoryGUIMobile>().GetComponentsInChildren<PVPHistoryGridViewItem>()
            .Select(c => c.transform).Single(c => c.Find("Time").GetComponent<Text>().text == time);
        Assert.Equal("NPC", row.Find("Name").GetComponent<Text>().text);
        Click("UI_PVP/PVPRecordGUI(Clone)");
        Until(() => UnityEngine.Object.FindObjectOfType<PVPHistoryGUIMobile>() == null);
    }

    [Fact]
    public void ReturningPlayer_TheSecondRunLogsInWithTheKeptNameAndPassword()
    {
        Fresh();
        // The server stays up: the client's receive thread throws when its link closes.
        GameServer.Server server = GameServer.Server.Start(0);
        Program.Start(server.Port);
        Register("UI_PlayNow", "p1@example.org");
        PickCharacter();
        WaitMainMenu();
        GameServer.Account account = server.World.Accounts.Values.Single();

        // the next run, a new process on this device: the profile is read from the kept PlayerPrefs
        NextRun(server.Port);
        Click("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Until(() => XORSecurity.privateKey != -1);
        Click("UI_Loginv2/UI_SwitchLogin(Clone)/content/PlayNowBtn");
        WaitMainMenu();

        Assert.Equal(account.Uuid, Profile.sharedProfile.getProfileByKey("KEY_PROFILE_UUID"));
        Assert.Equal(account.Player.Name, Profile.sharedProfile.PlayerInfoData.Name);
        Assert.Single(server.World.Accounts);
    }
}
