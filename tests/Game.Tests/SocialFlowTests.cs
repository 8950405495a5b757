using System;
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
    GameServer.Server server;

    // The run's pages keep their event subscriptions: they go after the test, with the scene.
    public void Dispose()
    {
        Leave(dropEvents);
    }

    static bool Shown(string path) { return GameObject.Find(path) != null; }

    // Connect, quick login of this device's account (set up first), main menu.
    GameServer.World Login(Action<GameServer.Player> setup)
    {
        Fresh();
        MailManager.shareMgr.cleanMailList();
        FriendManager.shareFriendManager.clearData();
        // no friend page of an earlier test left behind as a delegate
        ((System.Collections.IList)typeof(FriendManager).GetField("delegates", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FriendManager.shareFriendManager)).Clear();
        server = Program.Start(0);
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
    public void Exchange_ARowTakesItsItemsAndGivesItsCard()
    {
        // Card_exchange row 1's items (its quantity of item_id)
        var row = GameServer.Tables.Row("Card_exchange", "id", 1);
        Login(p => p.Items[GameServer.Tables.Int(row, "item_id")] = GameServer.Tables.Int(row, "quantity"));
        int cards = player.Cards.Count;
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnBuyCard");
        Click("UI_Conscription/Containner/ViewPager/Tabs/Tg_Exchange");
        Press("UI_Conscription/Containner/ViewPager/InnerContent/ExchangePage/UI_GridView", 0);
        Until(() => player.Cards.Count == cards + 1 && Profile.sharedProfile.PlayerInfoData.getItemCount(GameServer.Tables.Int(row, "item_id")) == 0);

        Assert.Equal(GameServer.Tables.Int(row, "card_id"), player.Cards.Last().CardId);
        Assert.Equal(0, player.ItemCount(GameServer.Tables.Int(row, "item_id")));
        Until(() => CardManager.shareManager.containsCardByID(player.Cards.Last().Uid));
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
    public void Shop_ALimitedRowSellsItsStockForItsCostThenIsSoldOut()
    {
        // shop_item_list_A row 1: 10 repair points for 5 gold (its param_key item), a stock of 3; gold for two
        Login(p => p.Gold = 12);
        int repair = player.Repair;
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnShop");
        PurchaseItem row = ShopManager.shareShopManager.getLimitShopList()[0];
        Action buy = () =>
        {
            Click("UI_Shop/Bg/Content/Pages/UI_GridView/Containner/UI_ShopItem(Clone)/InnerNode/Content/Purchase");
            Click("UI_Shop/alertConfirm/alertGroup/bgAlert/btnYES");
        };
        buy();
        buy();
        Until(() => row.StockLimit == 1 && Profile.sharedProfile.PlayerInfoData.Repair == repair + 20);
        Assert.Equal(new[] { 2, repair + 20 }, new[] { player.Gold, player.Repair });
        buy();
        Until(() => Shown("UI_Shop/ServerError1301"));
        // gold for the last one (as from the gold shop, whose billing stand-in answers unpaid)
        player.Gold = 5;
        buy();
        Until(() => row.StockLimit == 0 && player.Gold == 0);
        buy();
        Until(() => Shown("UI_Shop/ServerError1302"));
        Assert.Equal(repair + 30, player.Repair);
    }

    [Fact]
    public void Mail_ThreeMailsReadAcrossTwoPagesGiveTheirItemsAndTheCouponDraws()
    {
        Login(p => { });
        int gold = player.Gold, money = player.Money, cards = player.Cards.Count, mails = player.Mails.Count;
        Click("UI_MainMenu/SettingUI/btnMail");
        // the mailbox, more than a page (7002 chunk), all in the list
        Until(() => MailManager.shareMgr.getMailList().Count == mails);
        // the first mail twice (gold, then money), then, the list swiped to its end, the last (the gold gacha coupon, item 8)
        for (int i = 0; i < 3; i++)
        {
            if (i == 2) Program.Input("UI_Mail/Bg/Content/DetailView/UI_GridView>0,10000");
            Click("UI_Mail/Bg/Content/DetailView/UI_GridView/Containner/UI_MailItem(Clone)/InnerRect/BtnRead");
            Click("UI_Mail/Bg/Content/DetailView/BtnGet");
        }
        Until(() => MailManager.shareMgr.getMailList().Count == mails - 3 && Profile.sharedProfile.PlayerInfoData.getItemCount(8) == 1);
        Assert.Equal(new[] { gold + 1, money + 1, 1, mails - 3 }, new[] { player.Gold, player.Money, player.ItemCount(8), player.Mails.Count });
        Assert.Equal(player.Gold, Profile.sharedProfile.PlayerInfoData.Gold);

        // the coupon's draw (the gold tier, shown first)
        Click("UI_Mail/Bg/Content/Button");
        Click("UI_MainMenu/MenuBottomBar/menuItem/btnBuyCard");
        Click("UI_Conscription/Containner/ViewPager/InnerContent/SelectGacha/btnGroup/btnCoupon");
        Click("UI_Conscription/Containner/confirmPurchase/alertGroup/bgAlert/btnYES");
        Until(() => UnityEngine.Object.FindObjectOfType<UI_GachaGUIv2>() != null);
        Assert.Equal(new[] { cards + 1, 0 }, new[] { player.Cards.Count, player.ItemCount(8) });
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
        // the new friend, online today, was last online 0 days ago
        Click("UI_Friend/Bg/Content/Tabs/tab1/Toggle");
        Until(() => GameObject.Find("UI_Friend/Bg/Content/UI_GridView/Containner/FriendListCell(Clone)/RightPanelBg/TxtLastLogin")?.GetComponent<Text>().text.EndsWith(" 0" + MultiLanguage.Format("comm_rom/text/day_before")) == true);
    }

    [Fact]
    public void Friends_TabsListTheirTypeAndASearchedPlayerIsAsked()
    {
        GameServer.World world = Login(p => { });
        GameServer.Player bob = world.Create("bob", "pw", "bob").Player;
        Click("UI_MainMenu/SettingUI/btnFd");
        // each tab's list comes as its own type: the suggestions once, whatever the tabs opened before
        Click("UI_Friend/Bg/Content/Tabs/tab2/Toggle");
        Click("UI_Friend/Bg/Content/Tabs/tab3/Toggle");
        Until(() => FriendManager.shareFriendManager.getSuggestFriendList().Count > 0);
        Assert.Equal(new[] { bob.Uuid }, FriendManager.shareFriendManager.getSuggestFriendList().Select(f => f.uuid));
        Program.Input("UI_Friend/InputFriendNode/InputField=" + bob.Uuid);
        Program.Input("UI_Friend/InputFriendNode/btnSubmit");
        Until(() => FriendManager.shareFriendManager.getSearchFriendList().Any(f => f.uuid == bob.Uuid));
        Click("UI_Friend/Bg/Content/UI_GridView/Containner/FriendListCell(Clone)/RightPanelBg/BtnRequest");
        Click("UI_Friend/AddRequest/alertGroup/bgAlert/btnYES");
        Until(() => bob.Requests.Contains(player.Uuid));
    }

    [Fact]
    public void Casino_APlayIsDealtAtTheCardsLevelsAndADrawGoesToTheFinalDuel()
    {
        // ten cards of one id and level (exp 100): the CPU's cards take levels of the pool, so every round is even
        Login(p =>
        {
            p.StoryClear = 1;
            while (p.Cards.Count < 10) p.AddCard(1);
            foreach (GameServer.Card c in p.Cards) { c.CardId = 1; c.Exp = 100; }
        });
        int gold = player.Gold, coupons = player.ItemCount(6);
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
            for (int k = 0; k < 20 && !grid.GetComponentsInChildren<GridViewItem>().Any(c => c.idx == i && c.gameObject.activeSelf); k++)
                Program.Input("UI_MyCard/ComPanel/ComWindow/UI_GridView>0,40");
            Press(grid, i);
        }
        Click("UI_MyCard/SelectCard(Clone)/btnConfirm");
        Click("UI_MyCard/SelectCard(Clone)/CasinoSelectCardConfirm/alertGroup/bgAlert/btnYES");
        Until(() => Globals.Instance.GUIManagerMobile.CurrentModule == "UI_CasinoMiniGameOne");
        Assert.Equal(2, player.Casino[1]);
        int level = CardManager.shareManager.getCardByID(player.Cards[0].Uid).Level;
        Assert.All(CasinoDataManager.getInstance().GetPlayerCardData().Concat(CasinoDataManager.getInstance().GetCpuCardData()), c => Assert.Equal(level, c.lv));
        // Five rounds, a card tapped twice (raised, then played, a second apart) when the round waits for it; in the
        // first, the raised card is first exchanged for a pool card (3018/3019) for the table's gold.
        CasinoMiniGame01Module game = CasinoMiniGame01Module.getInstance();
        CasinoMiniGame01Display table = UnityEngine.Object.FindObjectOfType<CasinoMiniGame01Display>();
        foreach (int round in new[] { 1, 2, 3, 4, 5 })
        {
            Until(() => game.gameProcedure == CasinoMiniGame01Module.GameProcedure.ROUND_START && game.roundCount == round);
            string card = "UI_CasinoMiniGameOne/table/content/BotCardArea/Cards/TopCard0" + (round % 5 + 1) + "/player" + round % 5;
            Click(card);
            if (round == 1)
            {
                Click("UI_CasinoMiniGameOne/CardSlot/btnExchange");
                Click("UI_CasinoMiniGameOne/CasinoExchange/alertGroup/bgAlert/btnYES");
                Until(() => CasinoDataManager.getInstance().GetCardPool().Contains(table.GetPlayerCardOnTable()[1].cardData) && Profile.sharedProfile.PlayerInfoData.Gold == player.Gold);
                Assert.Equal(gold - 10, player.Gold);
                Click(card);
            }
            Click(card);
        }
        // 3013 (the played order) -> 3014 a draw: the final duel's two cards; the left one picked, the duel decides (3015)
        Until(() => game.gameProcedure == CasinoMiniGame01Module.GameProcedure.DRAW_RESULT);
        Assert.Equal(new[] { 0, 0 }, new[] { game.playerScore, game.cpuScore });
        Click("UI_CasinoMiniGameOne/Result/TouchPanel");
        Click("UI_CasinoMiniGameOne/Result/DrawDeal/CardLeft");
        Until(() => game.GetRewardItem() != null);
        // won when the left card's level is above the right's: the reward row of 0 rounds won and the pair bonus's point
        bool won = game.GetDrawCard()[0].lv > game.GetDrawCard()[1].lv;
        Assert.Equal(won ? 1 : 0, game.GetRewardItem().Count);
        Assert.Equal(won ? coupons + 1 : coupons, player.ItemCount(6));
        // a card tapped again after the pick (the winning one) sends no second final duel: no second reward
        Click("UI_CasinoMiniGameOne/Result/DrawDeal/" + (won ? "CardLeft" : "CardRight"));
        Program.Run(30);
        Assert.Equal(won ? coupons + 1 : coupons, player.ItemCount(6));
    }

    [Fact]
    public void PVP_HistoryComesFromTheClientsLastRecordOn()
    {
        // two battles fought before, none known on this device
        Login(p =>
        {
            PVPManager.sharedManager.PVPProfile.History = new PVPHistory();
            p.StoryClear = 1;
            for (int i = 1; i <= 2; i++) p.History.Add(new GameServer.PvpRecord { Id = i + "", Time = i + "000", RivalUuid = "NPC1", Win = true });
        });
        // the notice counts the records the 6112 reply brings: both, then on a second visit (from the newest known) none
        Func<Text> notice = () => UnityEngine.Object.FindObjectOfType<PVPGUIMobile>()?.transform.Find("Content/Buttons/Btn_viewPVPRecord/Notice/Text")?.GetComponent<Text>();
        Click("UI_MainMenu/ScrollView/3");
        Until(() => notice()?.text == "2");
        Assert.Equal(2, PlayerPrefs.GetInt(PVPDef.kPVPRecordCacheCount));   // the device keeps the reply's records
        Click("UI_PVP/TopBar/btnBack");
        Click("UI_MainMenu/ScrollView/3");
        Until(() => notice()?.text == "0");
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
            // a new player's fights (game_setting's) fill the page's count of 6
            Assert.EndsWith("6/6", GameObject.Find("UI_PVP/Content/SubBg/Txt_battleCounter").GetComponent<Text>().text);
            // the rival picked, the attack team is edited next
            Click("UI_PVP/Content/nextBtn");
            Until(() => UnityEngine.Object.FindObjectOfType<PVPTeamEditUI>() != null);
            Until(() => Shown("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body"));
            Program.Run(10);
            // the attack team: the player's two fighting cards (card i in cell i + 1) into slots 0 and 1
            Program.Input("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body/Containner/UI_TeamWarItem(Clone)[1]");
            Program.Run(2);
            Program.Input("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body/Containner/UI_TeamWarItem(Clone)[2]");
            Program.Run(2);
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
            NoMissions();
        }
    }

    // P1 then P2 on one device: P2 sees none of the mail, PVP history and attack team kept for P1, and its fight runs on.
    [Fact]
    public void TwoAccounts_TheSecondOnTheDeviceSeesOnlyItsOwnMailPVPHistoryAndAttackTeam()
    {
        // a fight with the player's first fighting card, from an empty attack team to the result, then one record known
        Action fight = () =>
        {
            Click("UI_MainMenu/ScrollView/3");
            Click("UI_PVP/Content/SubBg/PVPBattleList/UI_GridView/Containner/PVPBattleItem(Clone)");
            Click("UI_PVP/Content/nextBtn");
            Until(() => Shown("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body"));
            Program.Run(10);
            Assert.Empty(PVPManager.sharedManager.getTeam(1).getMembers());
            Program.Input("UI_PVPTeamEdit/Content/CardViewer/CardViewerBackground/body/Containner/UI_TeamWarItem(Clone)[1]");
            Program.Run(2);
            Program.Input("UI_PVPTeamEdit/nextBtn");
            for (int i = 0; i < 20000 && !On("UI_PVPResult"); i++) Host.Run(1);
            Click("UI_PVPResult/Content/Btn_next");
            Until(() => PVPManager.sharedManager.PVPProfile.History.Records.Count == 1);
        };
        try
        {
            Login(p => p.StoryClear = 1);
            fight();
            // the run ends (its pages leave); the next one on this device
            Application.LoadLevel("Empty");
            Program.Run(1);
            NoMissions();
            NextRun(server.Port);
            Register("UI_SwitchLogin", "p2@example.org");
            PickCharacter(server);
            GameServer.Player p2 = server.World.Accounts.Values.Single(a => a.Player != player).Player;
            p2.StoryClear = 1;
            WaitMainMenu();
            Until(() => MailManager.shareMgr.getMailList().Count == p2.Mails.Count);
            Assert.All(MailManager.shareMgr.getMailList(), m => Assert.Contains(p2.Mails, x => x.Id == m.MailUID));
            fight();
        }
        finally
        {
            NoMissions();
        }
    }
}
