using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// Through the start's input lines: login with a name and password (a player registered elsewhere, on a device that
/// keeps nothing, goes from the quick-start page's Back to the login page); the team edit's filter panel after it.
/// </summary>
[Collection("Host")]
public class LoginFlowTests : IDisposable
{
    readonly Action dropEvents = KeepEvents();

    public void Dispose()
    {
        Leave(dropEvents);
    }

    [Fact]
    public void Login_AWrongPasswordAlertsTheRightOneReachesTheMainMenu()
    {
        Fresh();
        GameServer.Server server = Program.Start(0);
        GameServer.Account account = server.World.Create("p1@example.org", FENSALIXSecurityUtils.Encrypt("secret1"), "other device");
        Click("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Until(() => XORSecurity.privateKey != -1);
        Click("UI_Loginv2/UI_PlayNow(Clone)/btnBack");
        string page = "UI_Loginv2/UI_SelectLogin(Clone)/LoginPanel/", alert = "UI_Loginv2/ServerError1002/alertGroup/bgAlert/";
        Program.Input(page + "AC/tf_ac=p1@example.org");
        Program.Input(page + "PW/tf_pw=wrong");
        Click(page + "LoginBtn");
        Until(() => GameObject.Find(alert + "txtContent/Text") != null);
        Assert.Equal(MultiLanguage.Format("server/response/1002"), GameObject.Find(alert + "txtContent/Text").GetComponent<Text>().text);
        Click(alert + "btnOK");
        Program.Input(page + "PW/tf_pw=secret1");
        Click(page + "LoginBtn");
        WaitMainMenu();
        Assert.Equal(account.Uuid, Profile.sharedProfile.getProfileByKey("KEY_PROFILE_UUID"));
        Assert.Equal(account.Player.Name, Profile.sharedProfile.PlayerInfoData.Name);
    }

    [Fact]
    public void TeamEdit_AFilterPickAndConfirmFilterTheCardListCancelLeavesIt()
    {
        Fresh();
        GameServer.Server server = Program.Start(0);
        server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player.TutorialState = GameTutorialUI.STATE_OVER;
        LogIn();
        WaitMainMenu();
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnTeam");
        string btnFilter = "UI_TeamEdit/Content/MemberGroup/CardViewer/CardViewerBackground/header/btnFilter", panel = "UI_TeamEdit/UI_FilterPanel(Clone)/content/";
        // the cells shown: the remove cell and a cell a card
        Func<int> cells = () => GameObject.Find("UI_TeamEdit/gridView/Containner").GetComponentsInChildren<GridViewItem>().Length;
        Until(() => cells() == 4);
        // the starter cards are of categories 1, 2 and 4: category 1 keeps one
        Click(btnFilter);
        Click(panel + "filter/filterCatagory/toggleGroup/1");
        Click(panel + "btnConfirm");
        Until(() => cells() == 2);
        Click(btnFilter);
        // the saved pick is shown again
        Assert.True(GameObject.Find(panel + "filter/filterCatagory/toggleGroup/1").GetComponent<Toggle>().isOn);
        Click(panel + "filter/filterCatagory/toggleGroup/2");
        Click(panel + "btnCancel");
        Assert.Equal(2, cells());
    }
}
