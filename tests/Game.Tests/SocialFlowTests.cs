using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The main menu's social and shop jobs, run through the start's own set-up (Program.Start) by its input
/// lines: gacha, mail, friends, casino refill, PVP. The player is a returning one on this device, whose
/// account the game server stand-in holds before the quick login.
/// </summary>
[Collection("Host")]
public class SocialFlowTests : IDisposable
{
    readonly IDictionary events = (IDictionary)typeof(EventManager).GetField("subscribers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    readonly Dictionary<object, List<object>> before;
    GameServer.Player player;

    public SocialFlowTests()
    {
        before = events.Keys.Cast<object>().ToDictionary(k => k, k => ((IList)events[k]).Cast<object>().ToList());
    }

    // The run's pages keep their event subscriptions: they go after the test, with the scene.
    public void Dispose()
    {
        Host.Reset();
        CardManager.shareManager.CardList = new List<CardEntity>();
        foreach (object name in events.Keys.Cast<object>().ToList())
            foreach (object sub in ((IList)events[name]).Cast<object>().ToList())
                if (!before.ContainsKey(name) || !before[name].Contains(sub)) ((IList)events[name]).Remove(sub);
    }

    static void Until(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++) Program.Run(1);
        Assert.True(done());
    }

    static bool Shown(string path) { return GameObject.Find(path) != null; }

    // As an input line of the start: the click, then a second of frames.
    static void Click(string path)
    {
        Until(() => Shown(path));
        Program.Input(path);
        Program.Run(30);
    }

    // Connect, quick login of this device's account (set up first), main menu.
    GameServer.World Login(Action<GameServer.Player> setup)
    {
        Host.Reset();
        Profile.sharedProfile.deleteAllProfile();
        Profile.sharedProfile.PlayerInfoData = null;
        XORSecurity.privateKey = -1;
        MailManager.shareMgr.cleanMailList();
        GameServer.Server server = Program.Start(0);
        player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
        setup(player);
        Until(() => UnityEngine.Object.FindObjectOfType<GameServerController>() != null);
        Program.Input("UI_Loginv2/UI_SelectServer(Clone)/content/btnServer");
        Until(() => UnityEngine.Object.FindObjectOfType<PlayNowPageMobile>() != null && XORSecurity.privateKey != -1);
        Program.Input("UI_Loginv2/UI_PlayNow(Clone)/content/PlayNowBtn");
        Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
        Program.Run(30);
        return server.World;
    }

    [Fact]
    public void Gacha_ADrawGivesACardAndTakesItsPrice()
    {
        Login(p => { });
        int gold = player.Gold, cards = player.Cards.Count;
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnBuyCard");
        Click("UI_Conscription/Containner/ViewPager/InnerContent/SelectGacha/btnGroup/btnOne");
        Click("UI_Conscription/Containner/confirmPurchase/alertGroup/bgAlert/btnYES");
        Until(() => UnityEngine.Object.FindObjectOfType<UI_GachaGUIv2>() != null);

        Assert.Equal(cards + 1, player.Cards.Count);
        Assert.True(player.Gold < gold);
        Assert.Equal(player.Gold, Profile.sharedProfile.PlayerInfoData.Gold);
        Assert.All(player.Cards, c => Assert.True(CardManager.shareManager.containsCardByID(c.Uid)));
    }

    [Fact]
    public void Shop_AGoldPurchaseIsAnsweredUnpaidAndGivesNothing()
    {
        Login(p => { });
        int gold = player.Gold, money = player.Money;
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnShop");
        Click("UI_Shop/Bg/Content/Tabs/tab1");
        Click("UI_Shop/Bg/Content/Pages/UI_GridView/Containner/UI_ShopItem(Clone)/InnerNode/Content/Purchase");

        Assert.Equal(ShopManager.shareShopManager.getIAPItemList()[0].iapToken, Soomla.Store.IAPMgr.instance().lastItem);
        Assert.False(Soomla.Store.IAPMgr.instance().lastPaid);
        Assert.Equal(new[] { gold, money }, new[] { player.Gold, player.Money });
        Assert.Equal(gold, Profile.sharedProfile.PlayerInfoData.Gold);
    }

    [Fact]
    public void Mail_ReadingAMailGivesItsItems()
    {
        Login(p => { });
        int coupons = player.ItemCount(6);
        Click("UI_MainMenu/SettingUI/btnMail");
        Click("UI_Mail/Bg/Content/DetailView/UI_GridView/Containner/UI_MailItem(Clone)/InnerRect/BtnRead");
        Assert.Equal("Welcome", GameObject.Find("UI_Mail/Bg/Content/DetailView/Title").GetComponent<Text>().text);
        Program.Input("UI_Mail/Bg/Content/DetailView/BtnGet");
        Until(() => player.Mails.Count == 0 && Profile.sharedProfile.PlayerInfoData.getItemCount(6) == coupons + 1);
        Assert.Empty(MailManager.shareMgr.getMailList());
    }

    [Fact]
    public void Friends_AcceptingARequestMakesFriends()
    {
        GameServer.World world = Login(p => { });
        GameServer.Player asker = world.Create("carol", "pw", "carol").Player;
        player.Requests.Add(asker.Uuid);
        Click("UI_MainMenu/SettingUI/btnFd");
        Click("UI_Friend/Bg/Content/Tabs/tab2/Toggle");
        Click("UI_Friend/Bg/Content/UI_GridView/Containner/FriendListCell(Clone)/RightPanelBg/BtnAccept");
        Until(() => FriendManager.shareFriendManager.getFriendList().Any(f => f.uuid == asker.Uuid));
        Assert.Contains(asker.Uuid, player.Friends);
        Assert.Contains(player.Uuid, asker.Friends);
    }

    [Fact]
    public void Friends_SearchAndRequest()
    {
        GameServer.World world = Login(p => { });
        GameServer.Player bob = world.Create("bob", "pw", "bob").Player;
        Click("UI_MainMenu/SettingUI/btnFd");
        Click("UI_Friend/Bg/Content/Tabs/tab3/Toggle");
        Program.Input("UI_Friend/InputFriendNode/InputField=" + bob.Uuid);
        Program.Input("UI_Friend/InputFriendNode/btnSubmit");
        Until(() => FriendManager.shareFriendManager.getSearchFriendList().Any(f => f.uuid == bob.Uuid));
        Click("UI_Friend/Bg/Content/UI_GridView/Containner/FriendListCell(Clone)/RightPanelBg/BtnRequest");
        Click("UI_Friend/AddRequest/alertGroup/bgAlert/btnYES");
        Until(() => bob.Requests.Contains(player.Uuid));
    }

    [Fact]
    public void Casino_RefillGivesPlaysForGold()
    {
        Login(p =>
        {
            p.StoryClear = 1;
            while (p.Cards.Count < 10) p.AddCard(1);
            p.Casino[1] = 0;
        });
        int gold = player.Gold;
        Click("UI_MainMenu/ScrollView/2");
        Click("UI_CasinoMainPage/GameSelection/btnGame01");
        Click("UI_CasinoMainPage/StartGame/Game01(Clone)/StartPage/btnStart");
        Click("UI_CasinoMainPage/RefillPlayCount/alertGroup/bgAlert/btnYES");
        Until(() => CasinoDataManager.getInstance().GetGamePlayCount(1) == 3 && Profile.sharedProfile.PlayerInfoData.Gold == gold - 10);
        Assert.Equal(gold - 10, player.Gold);
    }

    [Fact]
    public void PVP_InfoShowsTheRankAndARivalLeadsToTheAttackTeam()
    {
        Login(p => { p.StoryClear = 1; p.Rank = 42; p.Win = 3; });
        Click("UI_MainMenu/ScrollView/3");
        Click("UI_PVP/Content/SubBg/PVPBattleList/UI_GridView/Containner/PVPBattleItem(Clone)");
        Assert.Equal(42, PVPManager.sharedManager.PVPProfile.RankIndex);
        Assert.Equal(3, PVPManager.sharedManager.PVPProfile.TotalWin);
        // the rival picked, the attack team is edited next
        Click("UI_PVP/Content/nextBtn");
        Until(() => UnityEngine.Object.FindObjectOfType<PVPTeamEditUI>() != null);
    }
}
