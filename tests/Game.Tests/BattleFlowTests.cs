using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Drive;

/// <summary>
/// The player's own actions in a story fight, by input lines: a drag of the waiting fighter onto a teammate's place
/// swaps them (115), a tap on a rival by a fighter at full anger is its skill (109).
/// </summary>
[Collection("Host")]
public class BattleFlowTests
{
    [Fact]
    public void Story_DragsSwapPlacesUntilAFighterAtFullAngerTapsItsSkill()
    {
        Fresh();
        Action dropEvents = KeepEvents();
        var decisions = new List<int>();
        FightEventCenter.FightBehaviourTrigger watch = (type, content) => decisions.Add(type);
        try
        {
            GameServer.Server server = Program.Start(0);
            // a helper whose card is at level 20 (card 1: 5 x 10000 x (19/98)^2 = 1879 exp), to take the rivals' blows beside the card
            server.World.Create("Helper", "pw", "other device").Player.Cards[0].Exp = 1900;
            GameServer.Player player = server.World.Create(null, null, SystemInfo.deviceUniqueIdentifier).Player;
            // story mission 1 cleared; a team of one card, levelled (44) to fill its anger before mission 2's three rivals fall
            player.StoryClear = 1;
            player.Cards[0].Exp = 10000;
            player.Teams[0].RemoveAll(m => m.Key != player.Cards[0].Uid);
            player.TutorialState = GameTutorialUI.STATE_OVER;
            LogIn();
            WaitMainMenu();
            Program.Input("UI_MainMenu/ScrollView/0");
            Until(() => On("UI_Story"));
            Program.Run(30);
            Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView>-405,0");
            Program.Run(30);
            Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectMission/Content/HorizontalScrollview/UI_GridView/Containner/StoryMissionItem(Clone)[0]");
            Program.Run(10);
            // mission 2, a row down the chapter's list
            Program.Input("UI_Story/UI_Story/Scenario/ScenarioSelectChapter/Content/ChapterList/UI_GridView>0,160");
            Program.Run(10);
            Press("UI_Story/UI_Story/Scenario/ScenarioSelectChapter/Content/ChapterList/UI_GridView", 1);
            Until(() => On("UI_BattlePrepare") && FriendManager.shareFriendManager.getBattleFriendList().Count > 0);
            Program.Run(10);
            Program.Input("UI_BattlePrepare/listPos/FriendList/UI_GridView/Containner/PrepareFriendCell(Clone)[0]");
            Program.Run(2);
            Program.Input("UI_BattlePrepare/rightBtnGroup/nextBtn");
            Until(() => On("Battle") && FightStageDirector.waitingSide != null);
            FightEventCenter.OnFightTrigger += watch;

            // the helper's turns are drags onto the card's place, the card's taps on a rival, until its anger is full: then
            // its tap is the skill
            SelfFaculty card = FightModel.getInstance().getSelfTeam().Single(f => f.CardID == player.Cards[0].Uid);
            Assert.Equal(20, FightModel.getInstance().getSelfTeam().Single(f => f.CardID == "-1").level);
            int swaps = 0;
            for (int turn = 0; turn < 100; turn++)
            {
                Until(() => FightStageDirector.waitingSide != null);
                SelfFaculty me = (SelfFaculty)FightModel.getInstance().GetFaculty(FightStageDirector.waitingSide);
                if (me == card && me.Anger >= me.MaxAnger) break;
                if (me == card)
                {
                    Program.Input("Battle/r" + FightModel.getInstance().getRivalTeam().First(r => r.CurrentHp > 0).OriginalIndex);
                    continue;
                }
                int place = card.CurrentPosition;
                Program.Input("Battle/" + FightController.GetKey(me) + ">" + BattleRoleObject.SLOT_WIDTH * (place - me.CurrentPosition) + ",0");
                Assert.Equal(place, me.CurrentPosition);
                Assert.Equal(FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST, decisions.Last(t => t > 100));
                swaps++;
            }
            Program.Input("Battle/r" + FightModel.getInstance().getRivalTeam().First(r => r.CurrentHp > 0).OriginalIndex);
            Assert.Equal(0, card.Anger);
            Assert.Equal(FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION, decisions.Last(t => t > 100));
            Assert.True(swaps > 0);
            // the fight's end, won or lost as the server's seed has it, at its award
            Fight(() => !On("UI_Award"));
            Until(() => On("UI_Award"));
        }
        finally
        {
            FightEventCenter.OnFightTrigger -= watch;
            Host.Reset();
            NoMissions();
            dropEvents();
        }
    }
}
