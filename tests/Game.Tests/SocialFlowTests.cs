using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// The main menu's social and shop jobs, run through the start's own set-up (Program.Start) by its input
/// lines: gacha, mail, friends, a casino play, PVP (the casino refill: TutorialFlowTests). The player is a
/// returning one on this device, past the tutorial, whose account the game server stand-in holds before the quick login.
/// </summary>
[Collection("Host")]
public class SocialFlowTests : IDisposable
{
    readonly Action dropEvents = KeepEvents();
    GameServer.Player player;

    // The run's pages keep their event subscriptions: they go after the test, with the scene.
    public void Dispose()
    {
        Host.Reset();
        CardManager.shareManager.CardList = new List<CardEntity>();
        dropEvents();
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
        Fresh();
        MailManager.shareMgr.cleanMailList();
        GameServer.Server server = Program.Start(0);
        player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
        player.TutorialState = GameTutorialUI.STATE_OVER;
        setup(player);
        LogIn();
        WaitMainMenu();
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
    public void Casino_APlayOfGameOneIsDealtPlayedAndEnded()
    {
        Login(p =>
        {
            p.StoryClear = 1;
            while (p.Cards.Count < 10) p.AddCard(1);
        });
        Click("UI_MainMenu/ScrollView/2");
        Click("UI_CasinoMainPage/GameSelection/btnGame01");
        Click("UI_CasinoMainPage/StartGame/Game01(Clone)/StartPage/btnStart");
        Click("UI_CasinoMainPage/StartGame/Game01(Clone)/LevelSelect/Easy/btnStart");
        Until(() => CasinoSelectCard.getInstance != null);
        Program.Run(10);
        // the ten cards, tapped in the card grid, swiped up as the rows run out
        GridView grid = MyCardGUIModule.getInstance.gridView;
        for (int i = 0; i < 10; i++)
        {
            var swipe = new UnityEngine.EventSystems.PointerEventData(null) { delta = new Vector2(0, 40) };
            for (int k = 0; k < 20 && !grid.GetComponentsInChildren<GridViewItem>().Any(c => c.idx == i && c.gameObject.activeSelf); k++) { grid.OnBeginDrag(swipe); grid.OnDrag(swipe); grid.OnEndDrag(swipe); }
            GridViewItem cell = grid.GetComponentsInChildren<GridViewItem>().First(c => c.idx == i && c.gameObject.activeSelf);
            cell.OnPointerDown(null);
            cell.OnPointerUp(null);
            Program.Run(2);
        }
        Click("UI_MyCard/SelectCard(Clone)/btnConfirm");
        Click("UI_MyCard/SelectCard(Clone)/CasinoSelectCardConfirm/alertGroup/bgAlert/btnYES");
        Until(() => Globals.Instance.GUIManagerMobile.CurrentModule == "UI_CasinoMiniGameOne");
        Assert.Equal(2, player.Casino[1]);
        // Five rounds, a card tapped twice (raised, then played, a second apart) when the round waits for it. The server deals
        // the hand levels 1..5 and the CPU 1..5: the cards of level 2..5 win rounds 1..4, the level 1 loses the 5th.
        CasinoMiniGame01Module game = CasinoMiniGame01Module.getInstance();
        CasinoMiniGame01Display table = UnityEngine.Object.FindObjectOfType<CasinoMiniGame01Display>();
        int coupons = player.ItemCount(6);
        foreach (int round in new[] { 1, 2, 3, 4, 5 })
        {
            Until(() => game.gameProcedure == CasinoMiniGame01Module.GameProcedure.ROUND_START && game.roundCount == round);
            CasinoGame01CardObj card = table.GetPlayerCardOnTable()[round % 5];
            var tap = new UnityEngine.EventSystems.PointerEventData(null) { pointerEnter = card.gameObject };
            for (int t = 0; t < 2; t++) { card.OnPointerDown(tap); card.OnPointerUp(tap); Program.Run(30); }
        }
        // 3013 (the played order) -> 3014 no draw -> the end push 3017: won, one coupon
        Until(() => game.GetRewardItem() != null);
        Assert.Equal(new[] { 4, 1 }, new[] { game.playerScore, game.cpuScore });
        Assert.Equal(CasinoMiniGame01Module.GameProcedure.SHOW_RESULT, game.gameProcedure);
        Assert.Equal(6, game.GetRewardItem().Single().ID);
        Assert.Equal(coupons + 1, player.ItemCount(6));
        Until(() => Profile.sharedProfile.PlayerInfoData.getItemCount(6) == coupons + 1);
    }

    [Fact]
    public void PVP_AttackTeamFightsTheRivalAndTheRankIsSettled()
    {
        Login(p => { p.StoryClear = 1; p.Rank = 42; p.Win = 3; });
        try
        {
            Click("UI_MainMenu/ScrollView/3");
            Click("UI_PVP/Content/SubBg/PVPBattleList/UI_GridView/Containner/PVPBattleItem(Clone)");
            Assert.Equal(42, PVPManager.sharedManager.PVPProfile.RankIndex);
            Assert.Equal(3, PVPManager.sharedManager.PVPProfile.TotalWin);
            // the rival picked, the attack team is edited next
            Click("UI_PVP/Content/nextBtn");
            Until(() => UnityEngine.Object.FindObjectOfType<PVPTeamEditUI>() != null);
            Until(() => Shown("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body"));
            Program.Run(10);
            // the attack team: the player's two fighting cards (card i in cell i + 1) into slots 0 and 1
            Press("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body", 1);
            Press("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body", 2);
            Assert.Equal(2, PVPManager.sharedManager.getTeam(1).getMembers().Count);
            Program.Input("UI_PVPTeamEdit/nextBtn");
            Until(() => Globals.Instance.GUIManagerMobile.CurrentModule == "Battle");
            Assert.Equal(GameServer.World.MaxPvpCount - 1, player.PvpCount);
            // both sides fight by themselves in PVP; the fight's end sends 6123
            for (int i = 0; i < 20000 && Globals.Instance.GUIManagerMobile.CurrentModule != "UI_PVPResult"; i++) Host.Run(1);
            bool win = FightDataReceiver.getInstance().battleSuccess;
            Until(() => Globals.Instance.GUIManagerMobile.CurrentModule == "UI_PVPResult");
            Assert.Equal(win ? 32 : 52, player.Rank);
            Assert.Equal(win, player.History.Single().Win);
            Assert.Equal(player.Rank + "", GameObject.Find("UI_PVPResult/Content/Diaglog/MainContent/CurrentRank/Rank/Text").GetComponent<Text>().text);
            Click("UI_PVPResult/Content/Btn_next");
            Until(() => PVPManager.sharedManager.PVPProfile.RankIndex == player.Rank && PVPManager.sharedManager.PVPProfile.History.Records.Count == 1);
        }
        finally
        {
            typeof(MissionManager).GetField("mMissionManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
