using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// What the start's input lines reach beyond a tap: a long press of a card cell opens its detail popup (the hurt rate
/// on its slider), a swipe of the story's chapter strip brings the last chapter into view.
/// </summary>
[Collection("Host")]
public class HostInputTests : IDisposable
{
    readonly Action dropEvents = KeepEvents();
    readonly GameServer.Player player;

    // A player past the tutorial at the main menu, a helper on the server.
    public HostInputTests()
    {
        Fresh();
        GameServer.Server server = Program.Start(0);
        server.World.Create("Helper", "pw", "other device");
        LogIn();
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        player = server.World.Accounts.Values.Single(a => a.Name != "Helper").Player;
        player.TutorialState = GameTutorialUI.STATE_OVER;
    }

    public void Dispose()
    {
        Leave(dropEvents);
    }

    [Fact]
    public void LongPress_ACardCellOpensItsPopupWhoseTabsSwitchPagesAndShowTheHurtRate()
    {
        PickCharacter();
        WaitMainMenu();
        // the cards damaged in battle, on both sides
        player.Cards.ForEach(c => c.Damage = Profile.sharedProfile.PlayerInfoData.getCardByID(c.Uid).Damage = 30);
        CardFlowTests.OpenCardPage("CardsPreviewBtn");
        string popup = "UI_MyCard/UI_CharPopup(Clone)", tabs = popup + "/popupBg/buttonGroup/";
        Program.Input("UI_MyCard/ComPanel/ComWindow/UI_GridView/Containner/UI_TeamWarItem(Clone)[0]");
        Program.Run(30);
        Assert.Null(GameObject.Find(popup));
        Program.Input("UI_MyCard/ComPanel/ComWindow/UI_GridView/Containner/UI_TeamWarItem(Clone)[0]~1");
        Program.Run(2);
        Transform pages = GameObject.Find(popup + "/popupBg/content").transform;
        foreach (string tab in new[] { "btnSkill", "btnBackground", "btnModify", "btnBasic" })
        {
            Program.Input(tabs + tab);
            Program.Run(2);
            Assert.True(GameObject.Find(tabs + tab).GetComponent<Toggle>().isOn);
        }
        Assert.Equal(new[] { "BasicContent" }, pages.Cast<Transform>().Where(p => p.gameObject.activeSelf).Select(p => p.name));

        // the page filled to its end: hurt rate, its bar's fill (remaining 70%), the level after it
        Transform basic = pages.Find("BasicContent");
        Assert.EndsWith("70%", basic.Find("BasicContent/RepairGroup/RepairPoint").GetComponent<Text>().text);
        Slider bar = basic.Find("BasicContent/RepairGroup/PepairAttr/repairProgress").GetComponent<Slider>();
        Assert.Equal(new Vector2(0.7f, 1f), bar.fillRect.anchorMax);
        Assert.StartsWith("1 / ", basic.Find("LevelContent/LevelGroup/Level/lv").GetComponent<Text>().text);
        Program.Input(popup + "/btnBack");
        Program.Run(2);
        Assert.Null(GameObject.Find(popup));
    }

    [Fact]
    public void StoryStrip_AfterMission3ASwipeCentresChapter2WhoseMission4IsTapped()
    {
        player.StoryClear = 3;
        PickCharacter();
        WaitMainMenu();
        Program.Input("UI_MainMenu/ScrollView/0");
        Until(() => On("UI_Story"));
        Program.Run(30);
        string strip = "UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView";
        Program.Input(strip + ">-405,0");
        Program.Run(30);
        Program.Input(strip + "/Containner/StoryMissionItem(Clone)[1]");
        Program.Run(10);
        Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectChapter/Content/ChapterList/UI_GridView/Containner/StoryChapterItem(Clone)[0]");
        Until(() => On("UI_BattlePrepare"));
        Assert.Equal(4, MissionManager.shareManager.getSelectedMission().ID);
    }
}
