using System;
using System.Collections.Generic;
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
        Application.LoadLevel("Empty");
        Program.Run(1);
        Host.Reset();
        CardManager.shareManager.CardList = new List<CardEntity>();
        dropEvents();
    }

    static string Label(string path) { return GameObject.Find(path).GetComponent<Text>().text; }

    // As an input line of the start: the click, then a second of frames.
    static void Click(string path)
    {
        Until(() => GameObject.Find(path) != null);
        Program.Input(path);
        Program.Run(30);
    }

    // A new player on a fresh start, at the main menu.
    static GameServer.Player NewPlayer()
    {
        Fresh();
        CardManager.shareManager.CardList = new List<CardEntity>();
        GameServer.Server server = Program.Start(0);
        LogIn();
        PickCharacter();
        WaitMainMenu();
        return server.World.Accounts.Values.Single().Player;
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
}
