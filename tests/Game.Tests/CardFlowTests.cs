/*
 * Drives the client's card pages against an in-process game server and checks that each action
 * leaves the server's player and the client's profile agreeing. The constructor starts a fresh
 * client and server, logs in, and keeps the single account's server-side player, so a test can
 * seed cards, money, teams or damage before ToMainMenu. Tests then open a page with OpenCardPage,
 * select cards with PressCard and press buttons by scene path. They compare the server's values
 * with figures read off the page's text. The Action returned by KeepEvents is passed to Leave in
 * Dispose, and the Host collection keeps these tests from running alongside each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Drive;

/// <summary>
/// The card pages from the main menu, driven through the start's input lines (grid cells pressed as a
/// touch does): my cards with a lock (4021), upgrade (4001/4002), sell (4009/4010), repair (4007/4008),
/// team edit (5003/5004), evolution (4005/4006).
/// </summary>
[Collection("Host")]
public class CardFlowTests : IDisposable
{
    /// <summary>
    /// Set by KeepEvents in the constructor and handed to Leave in Dispose, so the pair brackets
    /// every test instance.
    /// </summary>
    readonly Action dropEvents;
    /// <summary>
    /// The player of the only account on the server; Single throws if login left zero or several
    /// accounts.
    /// </summary>
    readonly GameServer.Player player;

    // A new player on a fresh start, at the select-character page (the server holds the account).
    public CardFlowTests()
    {
        Fresh();
        dropEvents = KeepEvents();
        GameServer.Server server = Program.Start(0);
        LogIn();
        // Setup stops at character selection, so a test can still change the server's player
        // before ToMainMenu lets the client load it.
        Until(() => UnityEngine.Object.FindObjectOfType<SelectCharacterGUIMobile>() != null);
        player = server.World.Accounts.Values.Single().Player;
        // Set on the server before the client reaches the main menu, so the state it loads already
        // has the tutorial at STATE_OVER.
        player.TutorialState = GameTutorialUI.STATE_OVER;
    }

    // The player's card taken, the card list loaded: the main menu.
    static void ToMainMenu()
    {
        // Any server-side seeding must come before this call. Tests that change a card after it,
        // such as Sell and Repair, also write the client's profile by hand.
        PickCharacter();
        WaitMainMenu();
    }

    public void Dispose()
    {
        Leave(dropEvents);
    }

    // Opens a page of the main menu's card panel.
    internal static void OpenCardPage(string button)
    {
        // The card panel button comes first, then the named page button under Cyclist. The page
        // counts as open once the root UI_MyCard object exists, and Run(10) follows so the grid is
        // not read in the same step the page appears.
        Program.Input("UI_MainMenu/MenuBottomBar/menuItem/btnMyCard");
        Program.Input("UI_MainMenu/MyCardPanel/Cyclist/" + button);
        Until(() => GameObject.Find("/UI_MyCard") != null);
        Program.Run(10);
    }

    internal static void PressCard(string uid)
    {
        // Scans item indices 0 to 49 for the CardEntity with this uid and presses that cell. First
        // throws if the card is not among the first 50 items.
        Press(MyCardGUIModule.getInstance.gridView, Enumerable.Range(0, 50).First(i => ((CardEntity)MyCardGUIModule.getInstance.getItem(i)).Id == uid));
    }

    [Fact]
    public void MyCards_ListShowsThePlayersCardsAndALockReachesTheServer()
    {
        ToMainMenu();
        OpenCardPage("CardsPreviewBtn");
        // The grid's item count must equal the server's card count, and every server uid must be
        // found among those indices, so the list neither drops nor adds cards.
        Assert.Equal(player.Cards.Count, MyCardGUIModule.getInstance.numberOfItems(MyCardGUIModule.getInstance.gridView));
        Assert.All(player.Cards, c => Assert.Contains(Enumerable.Range(0, player.Cards.Count), i => ((CardEntity)MyCardGUIModule.getInstance.getItem(i)).Id == c.Uid));
        // The wait is on the client's card manager and the assert after it is on the server, so
        // the lock must be set on both sides.
        PressCard(player.Cards[2].Uid);
        Program.Input("UI_MyCard/Card_Relevant(Clone)/LockupBtn");
        Until(() => CardManager.shareManager.getCardByID(player.Cards[2].Uid).IsLock);

        Assert.True(player.Cards[2].Lock);
    }

    [Fact]
    public void Upgrade_TheServerGivesTheExpAndTakesTheMoneyThePageCounted()
    {
        // two materials above level 1, out of the teams (a uid of its own, which no PVP team of an earlier test
        // holds): one of the target's army type (card 1), one not (card 2)
        GameServer.Card main = player.Cards[0], same = player.AddCard(1), other = player.Cards[1];
        // Card 1 leaves team 0 and the defence list before its uid is renamed, so no team entry
        // points at either its old or its new uid.
        player.Teams[0].RemoveAll(m => m.Key == other.Uid);
        player.Defense.Remove(other.Uid);
        other.Uid += "-spare";
        same.Exp = other.Exp = 1000;
        // The money asserted later is this 10000 minus the page's cost.
        player.Money = 10000;
        ToMainMenu();
        OpenCardPage("EnhanceBtn");
        PressCard(main.Uid);
        // The first confirm fixes the target card; the two presses after it pick the materials.
        Program.Input("UI_MyCard/Upgrade(Clone)/ConfirmBG/ConfirmBtn");
        PressCard(same.Uid);
        PressCard(other.Uid);
        // Both figures are read before confirming, so the asserts compare the server with what the
        // page counted. The exp is the part of the exp text before '/', and the money is the shown
        // cost.
        int exp = int.Parse(GameObject.Find("UI_MyCard/Upgrade(Clone)/UpgradeWindow/EvoGroup/EvoTxt").GetComponent<Text>().text.Split('/')[0]);
        int money = int.Parse(GameObject.Find("UI_MyCard/Upgrade(Clone)/UpgradeWindow/MoneyLabelTxt/ValueTxt").GetComponent<Text>().text);
        Program.Input("UI_MyCard/Upgrade(Clone)/ConfirmBG/ConfirmBtn");
        Program.Input("UI_MyCard/Upgrade(Clone)/upgrade/alertGroup/bgAlert/btnYES");
        // Both materials must be gone from the client's card manager before the server values are
        // checked.
        Until(() => !CardManager.shareManager.containsCardByID(same.Uid) && !CardManager.shareManager.containsCardByID(other.Uid));

        // On the server, the target's exp equals the page's figure and the money left is 10000
        // minus the page's cost. The client's exp must match at once, while its money is only
        // waited for.
        Assert.Equal(new[] { exp, 10000 - money }, new[] { main.Exp, player.Money });
        Assert.Equal(exp, Profile.sharedProfile.PlayerInfoData.getCardByID(main.Uid).Exp);
        Until(() => Profile.sharedProfile.PlayerInfoData.Money == player.Money);
    }

    [Fact]
    public void Sell_CardGoesAndTheServerPaysThePagesPrice()
    {
        ToMainMenu();
        // a card above level 1 on both sides, in the PVP defence team (no team of the client's)
        string card = player.Cards[3].Uid;
        // ToMainMenu has already run, so the exp is written to the client's loaded profile as well
        // as to the server.
        player.Cards[3].Exp = Profile.sharedProfile.PlayerInfoData.getCardByID(card).Exp = 1000;
        // Putting the card in the defence list makes the sale also have to remove it there, as
        // asserted below.
        player.Defense[2] = card;
        int money = player.Money;
        OpenCardPage("SaleBtn");
        PressCard(card);
        // The price is read off the page before selling, so the server's payment can be checked
        // against it exactly.
        int price = int.Parse(GameObject.Find("UI_MyCard/Sell(Clone)/MoneyTxt/value").GetComponent<Text>().text);
        Program.Input("UI_MyCard/Sell(Clone)/SellBtn");
        Program.Input("UI_MyCard/Sell(Clone)/SellAlert/alertGroup/bgAlert/btnYES");
        Until(() => !CardManager.shareManager.containsCardByID(card));

        Assert.Null(player.FindCard(card));
        Assert.DoesNotContain(card, player.Defense);
        Assert.True(price > 100);
        // The server must pay exactly the shown price on top of the money held before the sale.
        Assert.Equal(money + price, player.Money);
        Until(() => Profile.sharedProfile.PlayerInfoData.Money == player.Money);
    }

    [Fact]
    public void Repair_DamagedCardIsMendedForThePagesPoints()
    {
        ToMainMenu();
        // A card damaged in battle, on both sides.
        GameServer.Card card = player.Cards[1];
        // The damage is set on both sides because the client loaded its cards before this.
        card.Damage = 30;
        Profile.sharedProfile.PlayerInfoData.getCardByID(card.Uid).Damage = 30;
        // Repair points before the action, so the page's cost can be checked as the exact
        // deduction.
        int points = player.Repair;
        OpenCardPage("RepairBtn");
        PressCard(card.Uid);
        int cost = int.Parse(GameObject.Find("UI_MyCard/Repair(Clone)/MoneyTxt/value").GetComponent<Text>().text);
        Program.Input("UI_MyCard/Repair(Clone)/RepairBtn");
        Program.Input("UI_MyCard/Repair(Clone)/alertRepair/alertGroup/bgAlert/btnYES");
        // The client's damage reaching 0 marks the repair as done before the server side is
        // checked.
        Until(() => Profile.sharedProfile.PlayerInfoData.getCardByID(card.Uid).Damage == 0);

        Assert.Equal(0, card.Damage);
        Assert.True(cost > 1);
        Assert.Equal(points - cost, player.Repair);
        Until(() => Profile.sharedProfile.PlayerInfoData.Repair == player.Repair);
    }

    [Fact]
    public void TeamEdit_CardPutInAPositionIsSavedOnTheServer()
    {
        ToMainMenu();
        string card = player.Cards[3].Uid;
        Program.Input("UI_MainMenu/MenuBottomBar/menuItem/btnTeam");
        Until(() => TeamEditModule.instance != null);
        Program.Run(10);
        // Item3 picks the team position that is later checked as position 3 on both sides.
        Program.Input("UI_TeamEdit/Content/TeamsGroup/Item3");
        TeamEditGUIMobile page = TeamEditModule.instance.GetComponent<TeamEditGUIMobile>();
        // curDataSource is private and read by reflection to find the card's row; the cell pressed
        // is one past the card's index in that list.
        var cards = (List<CardEntity>)typeof(TeamEditGUIMobile).GetField("curDataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        Press(page.gridView, cards.FindIndex(c => c.Id == card) + 1);
        // The client's team manager must hold the card at position 3 before the page is left.
        Assert.Equal(card, TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(3));
        Program.Input("UI_TeamEdit/BackBtn");
        // The server is checked only after BackBtn, once player.Teams holds five teams.
        Until(() => player.Teams.Count == 5);

        Assert.Contains(new KeyValuePair<string, int>(card, 3), player.Teams[0]);
        // Placing a card at position 3 must leave card 0 as the leader.
        Assert.Equal(player.Cards[0].Uid, player.Leader);
        Until(() => UnityEngine.Object.FindObjectOfType<MainMenuModule>() != null);
    }

    [Fact]
    public void Evolution_MaxLevelCardBecomesItsEvolutionForThePagesPriceAndTheMaterialsGo()
    {
        // A player some way in: the team leader (card 1) at its max level, two spare card 1s, money for the price.
        GameServer.Card main = player.Cards[0];
        CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(main.CardId);
        // The total exp for MaxLevel, with the cap also at MaxLevel, puts the card exactly at its
        // max level.
        main.Exp = StaticDataManager.getTotalExpByLevel(data.MaxLevel, data.MaxLevel, data.MaxExp);
        // Adds another card with the leader's CardId to serve as material.
        player.AddCard(main.CardId);
        // Money equal to EvolPrice, so both sides must end at 0 after the evolution.
        player.Money = StaticDataManager.shareManager.getEvolStaticDataByID(main.CardId).EvolPrice;
        ToMainMenu();
        OpenCardPage("EnhanceBtn");
        Program.Input("UI_MyCard/Upgrade(Clone)/UpgradeWindow/gotoEvolutionBtn");
        Program.Run(5);
        PressCard(main.Uid);
        // The shown price must end with the held money inside a Color tag, so the page shows a
        // price equal to EvolPrice.
        Assert.EndsWith(">" + player.Money + "</Color>", GameObject.Find("UI_MyCard/Evolution(Clone)/EvoWindow/MoneyLabelTxt/Value").GetComponent<Text>().text);
        Program.Input("UI_MyCard/Evolution(Clone)/EvoWindow/Confirm/Button");
        Program.Input("UI_MyCard/Evolution(Clone)/CheckEvolution/alertGroup/bgAlert/btnYES");
        // The client's card changing its CardId marks the evolution as done.
        Until(() => Profile.sharedProfile.PlayerInfoData.getCardByID(main.Uid).CardId != data.cardID);

        int evolved = StaticDataManager.shareManager.getEvolStaticDataByID(data.cardID).EvolID;
        Assert.Equal(evolved, main.CardId);
        Assert.Equal(evolved, Profile.sharedProfile.PlayerInfoData.getCardByID(main.Uid).CardId);
        // No server card keeps the old CardId, so the material went as well.
        Assert.DoesNotContain(player.Cards, c => c.CardId == data.cardID);
        Until(() => Profile.sharedProfile.PlayerInfoData.Money == 0 && player.Money == 0);
        // UI_Evolution must first appear, then be gone while the Evolution page is still present.
        Until(() => GameObject.Find("/UI_Evolution") != null);
        Until(() => GameObject.Find("/UI_Evolution") == null && GameObject.Find("/UI_MyCard/Evolution(Clone)") != null);
    }
}
