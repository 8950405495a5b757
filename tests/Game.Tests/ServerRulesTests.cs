using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static NetTests;

/// <summary>
/// The game server stand-in's answers against what the client's pages count from the same tables, sent as the client
/// sends them (NetSender, wired as in NetTests): the player's level of Player_level and a raid's loss, a repair's
/// points, an evolution's checks and price, a card's exp cap, the refills' prices.
/// </summary>
[Collection("Host")]
public class ServerRulesTests
{
    // A quick-login player on a stand-in of its own, the player's info on the client as the preloading leaves it.
    static GameServer.Player LogIn(string device)
    {
        GameServer.Server server = Connect();
        Await("login:onLoginSuccess", () => NetSender.Instance.quickLogin(device));
        GameServer.Player player = server.World.Find(a => a.Device == device).Player;
        Profile.sharedProfile.PlayerInfoData = new PlayerInfo(player.Name, player.Level, player.Gold, player.Money, player.Repair, player.Honor, player.Supplies);
        return player;
    }

    [Fact]
    public void Raid_ExpGivesTheLevelThePagesReadAndTheFirstTeamTakesTheRaidLoss()
    {
        GameServer.Player player = LogIn("rules-level");
        player.StoryClear = 1;
        player.Exp = 95;
        player.Cards[0].Damage = 98;
        player.AddCard(1);
        NetSender.Instance.sendRaidMission(1, 0);
        RunUntil(() => Profile.sharedProfile.PlayerInfoData.Exp == 105);

        // mission 1 pays 10 exp: level 2 starts at 100 (ExpToNext, the total the award's and main menu's bars start from)
        int level = Profile.sharedProfile.PlayerInfoData.Level;
        Func<int, int> startsAt = lv => StaticDataManager.shareManager.getPlayerInfoStaticDataByID(lv).ExpToNext;
        Assert.Equal(2, level);
        Assert.True(startsAt(level) <= 105 && 105 < startsAt(level + 1));
        // its raid_deduct_damage (5) to each card of the first team, up to 100; the spare card out of it
        Assert.Equal(new[] { 100, 5, 5, 0 }, player.Cards.Select(c => c.Damage));

        // past the table: the highest level whose next row (the bar's end) is there
        player.Exp = 10000;
        NetSender.Instance.sendRaidMission(1, 0);
        RunUntil(() => Profile.sharedProfile.PlayerInfoData.Exp == 10010);
        level = Profile.sharedProfile.PlayerInfoData.Level;
        Assert.NotNull(StaticDataManager.shareManager.getPlayerInfoStaticDataByID(level + 1));
        Assert.Null(StaticDataManager.shareManager.getPlayerInfoStaticDataByID(level + 2));
    }

    [Fact]
    public void Repair_TakesThePointsTheRepairPageCountsAndIsRefusedWhenShort()
    {
        GameServer.Player player = LogIn("rules-repair");
        GameServer.Card some = player.Cards[0], full = player.Cards[1];
        some.Damage = 5;
        full.Damage = 100;
        // the page's count: RepairCost x damage rounded as Mathf does (0.5 x 5 = 2.5 -> 2), FullRepairCost at 100
        int cost = Mathf.RoundToInt(StaticDataManager.shareManager.getCardStaticDataByID(some.CardId).RepairCost * 5)
            + StaticDataManager.shareManager.getCardStaticDataByID(full.CardId).FullRepairCost;
        var cards = new List<RepairCardData> { new RepairCardData { ID = some.Uid }, new RepairCardData { ID = full.Uid } };

        player.Repair = cost - 1;
        object[] refused = Await("Repair:RepairFailure", () => NetSender.Instance.sendRepairRequest(1, 2, cards));
        Assert.Equal(GameServer.Session.ErrNotEnough, refused[1]);
        Assert.Equal(new[] { 5, 100, cost - 1 }, new[] { some.Damage, full.Damage, player.Repair });

        player.Repair = cost;
        Await("Repair:RepairSuccess", () => NetSender.Instance.sendRepairRequest(1, 2, cards));
        Assert.Equal(new[] { 0, 0, 0 }, new[] { some.Damage, full.Damage, player.Repair });
    }

    [Fact]
    public void Evolution_AsksTheRowsMaterialsTheMaxLevelAndThePriceAndTheMaterialsLeaveTheDefenceTeam()
    {
        GameServer.Player player = LogIn("rules-evol");
        GameServer.Card main = player.Cards[0], other = player.Cards[1], first = player.AddCard(main.CardId), second = player.AddCard(main.CardId);
        player.Defense[1] = first.Uid;
        CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(main.CardId);
        EvoStaticData row = StaticDataManager.shareManager.getEvolStaticDataByID(main.CardId);
        NetSender.Instance.sendRequestCardList(1);
        RunUntil(() => player.Cards.TrueForAll(c => CardManager.shareManager.containsCardByID(c.Uid)));
        Func<GameServer.Card[], int> refused = mats => (int)Await("Evolution:Evolution_Failure", () => NetSender.Instance.sendEvolRequest(main.Uid, row.EvolID,
            mats.Select(c => CardManager.shareManager.getCardByID(c.Uid)).ToList()))[1];
        player.Money = row.EvolPrice;

        // below its max level; at it, with a material the row doesn't name; short of the price by one
        Assert.Equal(GameServer.Session.ErrNotEnough, refused(new[] { first, second }));
        main.Exp = StaticDataManager.getTotalExpByLevel(data.MaxLevel, data.MaxLevel, data.MaxExp);
        Assert.Equal(GameServer.Session.ErrNoCard, refused(new[] { first, other }));
        player.Money = row.EvolPrice - 1;
        Assert.Equal(GameServer.Session.ErrNotEnough, refused(new[] { first, second }));
        Assert.Equal(new[] { data.cardID, 5 }, new[] { main.CardId, player.Cards.Count });

        player.Money = row.EvolPrice;
        NetSender.Instance.sendEvolRequest(main.Uid, row.EvolID, new[] { first, second }.Select(c => CardManager.shareManager.getCardByID(c.Uid)).ToList());
        RunUntil(() => Profile.sharedProfile.PlayerInfoData.Money == 0);
        Assert.Equal(new[] { row.EvolID, 3 }, new[] { main.CardId, player.Cards.Count });
        Assert.DoesNotContain(first.Uid, player.Defense);
    }

    [Fact]
    public void CardExp_StopsAtTheMaxLevelInAWonBattleAndAnUpgradeAndTheCardThenEvolves()
    {
        GameServer.Player player = LogIn("rules-cap");
        GameServer.Card main = player.Cards[0], first = player.AddCard(main.CardId), second = player.AddCard(main.CardId);
        List<SubCardData> mats = new[] { player.AddCard(3), player.AddCard(3) }.Select(c => new SubCardData { ID = c.Uid }).ToList();
        CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(main.CardId);
        EvoStaticData row = StaticDataManager.shareManager.getEvolStaticDataByID(main.CardId);
        int max = StaticDataManager.getTotalExpByLevel(data.MaxLevel, data.MaxLevel, data.MaxExp);
        NetSender.Instance.sendRequestCardList(1);
        RunUntil(() => player.Cards.TrueForAll(c => CardManager.shareManager.containsCardByID(c.Uid)));

        // a won story mission 1 (20 card exp) a point short of the max level's exp
        main.Exp = max - 1;
        NetSender.Instance.sendBattlePrepareRequest(1, 1, 0, new List<PrepareCardEnity> { new PrepareCardEnity(CardManager.shareManager.getCardByID(main.Uid), 0, false, "") });
        NetSender.Instance.sendBattlePrepareRequest(2, 0, 0, new List<PrepareCardEnity>());
        NetSender.Instance.sendBattleCheckOut(1, 0, 1, 1, true, new List<MissionCheckOutDamage>());
        RunUntil(() => player.StoryClear == 1);
        Assert.Equal(max, main.Exp);

        // two materials' 440 exp, past the next level's start without the cap; then the evolution at the max level
        main.Exp = max - 1;
        player.Money = 10000;
        NetSender.Instance.sendUpgradeRequest(main.Uid, 2, mats);
        RunUntil(() => player.Cards.Count == 5);
        Assert.Equal(max, main.Exp);
        NetSender.Instance.sendEvolRequest(main.Uid, row.EvolID, new[] { first, second }.Select(c => CardManager.shareManager.getCardByID(c.Uid)).ToList());
        RunUntil(() => main.CardId == row.EvolID);
    }

    [Fact]
    public void Refills_TakeTheTablesPricesAndGiveTheTablesCounts()
    {
        GameServer.Player player = LogIn("rules-refill");
        Dictionary<string, string> pvp = GameServer.Tables.Row("game_setting", "name", "PVP_REFILL_BATTLE_COUNT_COST"), casino = GameServer.Tables.Row("casino_config", "id", 1);
        string[] kept = { pvp["value"], casino["playcount"], casino["refill_gold"] };
        (pvp["value"], casino["playcount"], casino["refill_gold"]) = ("7", "2", "4");
        try
        {
            player.PvpCount = 0;
            player.Money = 8;
            NetSender.Instance.sendPVPRefillCountRequest();
            RunUntil(() => player.PvpCount == GameServer.World.MaxPvpCount);
            Assert.Equal(1, player.Money);

            player.Gold = 3;
            Assert.Equal(GameServer.Session.ErrNotEnough, Await("casino:CasinoRefillFail", () => NetSender.Instance.sendRefillPlayCountRequest(1))[1]);
            player.Gold = 5;
            Assert.Equal(2, Await("casino:CasinoRefillSuccess", () => NetSender.Instance.sendRefillPlayCountRequest(1))[1]);
            Assert.Equal(1, player.Gold);
        }
        finally { (pvp["value"], casino["playcount"], casino["refill_gold"]) = (kept[0], kept[1], kept[2]); }
    }
}
