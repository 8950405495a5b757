using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Drive;

/// <summary>
/// A story mission, then a weekly one, from the main menu through the start's own set-up: story page, chapter, mission,
/// battle preparation with a helper (6003/6004), the opening cut scene, 6001/6002 and the 8015 push,
/// the fight on the Battle scene, 8017/8018, the check-out 8019/8010 with 4011/4012 and 8011,
/// the award pages and back to the main menu with the mission cleared.
/// </summary>
[Collection("Host")]
public class StoryFlowTests
{

    // A new player on a server where another player (the helper) exists, at the main menu.
    static GameServer.Player Login(GameServer.Server server)
    {
        server.World.Create("Helper", "pw", "other device");
        LogIn();
        PickCharacter(server);
        Until(() => On("UI_MainMenu"));
        Program.Run(30);
        return server.World.Accounts.Values.Single(a => a.Name != "Helper").Player;
    }

    [Fact]
    public void StoryThenWeekly_MissionsAreFoughtByTapsWonAndClearedBackToTheMainMenu()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        try
        {
            GameServer.Player player = Login(Program.Start(0));

            // a mission of the mode's first chapter: the fight played by taps, to the award and back to the main menu
            Action<string> mission = mode =>
            {
                Dictionary<string, int> damage = player.Cards.ToDictionary(c => c.Uid, c => c.Damage);
                Program.Input("UI_MainMenu/ScrollView/" + mode);
                Until(() => On("UI_Story"));
                Program.Run(30);
                Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView>-405,0");
                Program.Run(30);
                Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView/Containner/StoryMissionItem(Clone)[0]");
                Program.Run(10);
                Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectChapter/Content/ChapterList/UI_GridView/Containner/StoryChapterItem(Clone)[0]");
                Until(() => On("UI_BattlePrepare") && FriendManager.shareFriendManager.getBattleFriendList().Count > 0);
                Program.Run(10);
                Program.Input("UI_BattlePrepare/listPos/FriendList/UI_GridView/Containner/PrepareFriendCell(Clone)[0]");
                Program.Run(2);
                Assert.True(BattlePrepareManager.shareManager.getPrepareTeam().Single(c => c.IsFriend).Position == 4);
                Program.Input("UI_BattlePrepare/rightBtnGroup/nextBtn");
                Until(() => On("UI_StoryCutScene") || On("Battle"));
                if (On("UI_StoryCutScene")) Program.Input("UI_StoryCutScene/btnSkip");
                Until(() => On("Battle") && FightStageDirector.waitingSide != null);
                Assert.Equal(4, FightModel.getInstance().getSelfTeam().Count);

                // the player's turns: a tap on the first living rival, until the fight's end asks for the next (8017)
                Fight(() => !On("UI_Award"));
                Assert.True(FightDataReceiver.getInstance().battleSuccess);
                Until(() => On("UI_Award"));
                // the award's damage page starts from each card's damage before the mission (its fixed loss taken at the start)
                Assert.All(FightDataReceiver.getInstance().getCardDataBefore(), d => Assert.Equal(damage[d.cardUID], d.damage));
                LeaveAward(3);
                Until(() => On("UI_Story"));
                Program.Run(30);
                Program.Input("UI_Story/UI_Story/TopBar/btnBack");
                Until(() => On("UI_MainMenu"));
            };
            mission("0");
            Assert.Equal(1, player.StoryClear);
            Assert.True(MissionManager.shareManager.getAllMissionByType(MissionManager.MissionType.MISSION_STORY)[0].Missions[0].cleared);
            // mission 1's rows: 10 exp, 20 card exp, 100 money and, the first time, a coupon (item 6)
            Assert.Equal(new[] { 10, 200, 1 }, new[] { player.Exp, player.Money, player.ItemCount(6) });
            Assert.Equal(new[] { 10, 200, 1 }, new[] { Profile.sharedProfile.PlayerInfoData.Exp, Profile.sharedProfile.PlayerInfoData.Money, Profile.sharedProfile.PlayerInfoData.getItemCount(6) });
            Assert.All(player.Teams[0], m => Assert.Equal(20, Profile.sharedProfile.PlayerInfoData.getCardByID(m.Key).Exp));

            mission("1");
            // weekly mission 104 (the scheduled chapter, first on the list): 16 exp, 32 card exp
            Assert.Equal(new[] { 104 }, player.WeeklyClears);
            Assert.Equal(26, Profile.sharedProfile.PlayerInfoData.Exp);
            Assert.All(player.Teams[0], m => Assert.Equal(52, Profile.sharedProfile.PlayerInfoData.getCardByID(m.Key).Exp));
        }
        finally
        {
            Host.Reset();
            NoMissions();
            dropEvents();
        }
    }

    // A player past the tutorial, with the first cards of the tutorial's team of three and a helper on the server, starts the
    // treasure mission at that place of the list (0: 201, 1: 202), the helper taken.
    static GameServer.Player Treasure(int mission, int cards)
    {
        GameServer.Server server = Program.Start(0);
        server.World.Create("Helper", "pw", "other device");
        GameServer.Player player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
        player.StoryClear = 1;
        player.TutorialState = GameTutorialUI.STATE_OVER;
        player.Teams[0].RemoveRange(cards, 3 - cards);
        LogIn();
        WaitMainMenu();
        Program.Input("UI_MainMenu/ScrollView/101");
        Until(() => On("UI_Treasure"));
        Program.Run(30);
        Program.Input("UI_Treasure/content/TreasureSelectMission/Content/HorizontalScrollview/UI_GridView>-405,0");
        Program.Run(30);
        Program.Input("UI_Treasure/content/TreasureSelectMission/Content/HorizontalScrollview/UI_GridView/Containner/TreasureChapterGridItem(Clone)[" + mission + "]");
        Program.Run(30);
        Program.Input("UI_Treasure/content/TreasureChapter/Content/Button");
        Until(() => On("UI_BattlePrepare") && FriendManager.shareFriendManager.getBattleFriendList().Count > 0);
        Program.Run(10);
        Program.Input("UI_BattlePrepare/listPos/FriendList/UI_GridView/Containner/PrepareFriendCell(Clone)[0]");
        Program.Run(2);
        Program.Input("UI_BattlePrepare/rightBtnGroup/nextBtn");
        return player;
    }

    [Fact]
    public void Treasure_AMissionIsPlayedOverItsMapToTheAward()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        try
        {
            GameServer.Player player = Treasure(0, 3);
            int gold = player.Gold;
            // mission 201: four fights, each next one picked on the map (node-<id>-0, id the plan row of the fight won)
            for (int stage = 1; stage <= 4; stage++)
            {
                Until(() => On("Battle"));
                Assert.Equal(stage, FightDataReceiver.getInstance().battleId);
                Fight(() => On("Battle"));
                if (stage == 4) break;
                Until(() => On("UI_TreasureMap"));
                Program.Run(30);
                Program.Input("UI_TreasureMap/content/TreasureTree/Map/node-" + stage + "-0/btnNodepoint");
            }
            // the last fight checks out (8019): the win clears the mission and pays money in its awarding range (1000-3000)
            // and, the first time, its first-clear reward (item 1, a gold)
            Until(() => On("UI_Award"));
            Assert.True(FightDataReceiver.getInstance().battleSuccess);
            Assert.Contains(201, player.TreasureClears);
            Assert.InRange(player.Money, 1100, 3100);
            Assert.Equal(gold + 1, player.Gold);
            Until(() => Profile.sharedProfile.PlayerInfoData.Money == player.Money && Profile.sharedProfile.PlayerInfoData.Gold == player.Gold);
            LeaveAward(3);
            Until(() => On("UI_Treasure"));
        }
        finally
        {
            GameStageManager.shareMgr.setTarget(null);
            Host.Reset();
            NoMissions();
            dropEvents();
        }
    }

    [Fact]
    public void Treasure_ALostFightChecksOutToTheAwardNotTheMap()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        try
        {
            // mission 202's first fight, three rivals, is lost by one card and the helper: the check-out (8019) with the loss
            GameServer.Player player = Treasure(1, 1);
            Until(() => On("Battle"));
            Fight(() => On("Battle"));
            Assert.False(FightDataReceiver.getInstance().battleSuccess);
            Until(() => On("UI_Award") || On("UI_TreasureMap"));
            Assert.True(On("UI_Award"));
            Assert.Equal(1, FightDataReceiver.getInstance().battleId);
            Assert.DoesNotContain(202, player.TreasureClears);
            LeaveAward(1);
            Until(() => On("UI_Treasure"));
        }
        finally
        {
            Host.Reset();
            NoMissions();
            dropEvents();
        }
    }
}
