using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle as BattleLoader starts it (FightController.CreateFightRound) and the stage plays it,
/// one action at a time, on the game's tables.
/// </summary>
[Collection("Host")]
public class BattleTests
{
	// A team built as FightStarter builds a PvP team: level-scaled stats, positions from 1.
	static List<T> Team<T>(params int[] cards) where T : Faculty, new()
	{
		var team = new List<T>();
		for (int i = 0; i < cards.Length; i++)
		{
			var f = new T { CardID = cards[i].ToString(), CardTypeId = cards[i], level = 10 };
			f.MaxHp = FightStarter.CaculatePropertyByLv(f, FightStarter.PropertyType.MAX_HP);
			f.CurrentHp = f.MaxHp;
			f.CurrentPosition = f.OriginalIndex = i + 1;
			f.Speed = FightStarter.CaculatePropertyByLv(f, FightStarter.PropertyType.SPEED);
			f.Actionpoints = 1f;
			f.SkillId = StaticDataManager.shareManager.getCardStaticDataByID(cards[i]).AttackSkill1;
			f.Attack = (int)FightStarter.CaculatePropertyByLv(f, FightStarter.PropertyType.ATTACK);
			f.MaxAnger = StaticDataManager.shareManager.getCardStaticDataByID(cards[i]).MaxAnger;
			f.AttackAccurancy = (int)FightStarter.CaculatePropertyByLv(f, FightStarter.PropertyType.AIM);
			f.DodgeAbility = (int)FightStarter.CaculatePropertyByLv(f, FightStarter.PropertyType.DODGE);
			f.PropertyBackup();
			team.Add(f);
		}
		return team;
	}

	static List<SelfFaculty> self;
	static List<RivalFaculty> rival;

	// Plays a PvP fight to its end; the result is its outcome, every fighter's HP and figures.
	static string Fight(ulong seed)
	{
		Drive.LoadTables();
		self = Team<SelfFaculty>(1, 2, 4);
		rival = Team<RivalFaculty>(4, 2, 1);
		FightController.getInstance().Init(MissionManager.MissionType.MISSION_PVP);
		FightController.getInstance().CreateFightRound(self, rival, new List<NPCFaculty>(), seed);
		FightController.getInstance().StartFight();
		int actions = 1;
		while (FightController.getInstance().NextAction())
			actions++;
		return FightDataReceiver.getInstance().battleSuccess + " " + actions + " "
			+ string.Join(",", self.Select(a => a.CurrentHp)) + " / " + string.Join(",", rival.Select(a => a.CurrentHp)) + " "
			+ string.Join(",", FightRecorder.getInstance().GetCharState().OrderBy(a => a.Key).Select(a => a.Key + ":" + a.Value.damageDone + ":" + a.Value.hitCount));
	}

	[Fact]
	public void SameSeedAndTeamsEndTheSameWay()
	{
		Assert.Equal(Fight(20261214), Fight(20261214));
	}

	// Every hit lowers the target's HP by its damage; a fighter at 0 HP is destroyed once, and the
	// side left with none alive loses.
	[Fact]
	public void DamageLowersHpAndAFighterAtZeroIsDestroyed()
	{
		var deaths = new List<Faculty>();
		FightEventCenter.FightBehaviourTrigger watch = (type, content) =>
		{
			if (type == FightEventCenter.TRIGGER_CARD_DEATH) deaths.Add(((FightEventCenter.DeathContent)content).f);
		};
		FightEventCenter.OnFightTrigger += watch;
		Fight(7);
		FightEventCenter.OnFightTrigger -= watch;

		List<Faculty> all = self.Cast<Faculty>().Concat(rival).ToList();
		foreach (Faculty f in all)
		{
			CharState state;
			FightRecorder.getInstance().GetCharState().TryGetValue(FightController.GetKey(f), out state);
			Assert.Equal(f.MaxHp - f.CurrentHp, state.damageTook);
		}
		Assert.Equal(all.Where(a => a.CurrentHp == 0).OrderBy(FightController.GetKey), deaths.OrderBy(FightController.GetKey));
		List<Faculty> loser = FightDataReceiver.getInstance().battleSuccess ? rival.Cast<Faculty>().ToList() : self.Cast<Faculty>().ToList();
		Assert.All(loser, a => Assert.Equal(0f, a.CurrentHp));
	}

	// Outside PvP the player's fighter waits for the player's decision: on the battle screen a tap on
	// one of its own side does nothing, a tap on a living rival plays its turn on that rival.
	[Fact]
	public void OutsidePvpThePlayersFighterAttacksTheRivalTapped()
	{
		Drive.LoadTables();
		GameObject battle = new GameObject("Battle");
		self = Team<SelfFaculty>(1);
		rival = Team<RivalFaculty>(1);
		FightController.getInstance().Init(MissionManager.MissionType.MISSION_STORY);
		FightController.getInstance().CreateFightRound(self, rival, new List<NPCFaculty>(), 3);
		Host.Run(70);
		Assert.Equal("s1", FightStageDirector.waitingSide);
		Program.Input("Battle/s1");
		Assert.False(FightRecorder.getInstance().GetCharState().ContainsKey("s1"));

		Program.Input("Battle/r1");
		Object.DestroyImmediate(battle);
		CharState s1 = FightRecorder.getInstance().GetCharState()["s1"];
		Assert.Equal(1, s1.attackCount);
		Assert.Equal(rival[0].MaxHp - s1.damageDone, rival[0].CurrentHp);
	}

	// The waiting fighter dragged onto a living teammate's place swaps places with it (its turn); a drag of another
	// fighter, or onto a place with no one, does nothing. At full anger its tap on a rival is its skill, its anger spent.
	[Fact]
	public void OutsidePvpADragOntoATeammateSwapsThemAndAFullAngerTapIsTheSkill()
	{
		Drive.LoadTables();
		GameObject battle = new GameObject("Battle");
		self = Team<SelfFaculty>(1, 2);
		rival = Team<RivalFaculty>(1);
		var skills = new List<int>();
		FightEventCenter.FightBehaviourTrigger watch = (type, content) =>
		{
			if (type == FightEventCenter.TRIGGER_AI_SKILL_ATTCK) skills.Add(((FightEventCenter.SkillAttackContentByRival)content).id);
		};
		FightController.getInstance().Init(MissionManager.MissionType.MISSION_STORY);
		FightController.getInstance().CreateFightRound(self, rival, new List<NPCFaculty>(), 3);
		FightEventCenter.OnFightTrigger += watch;
		Host.Run(70);
		SelfFaculty me = self.Single(f => FightController.GetKey(f) == FightStageDirector.waitingSide), mate = self.Single(f => f != me);
		string drag = ">" + BattleRoleObject.SLOT_WIDTH * (mate.CurrentPosition - me.CurrentPosition) + ",0";
		Program.Input("Battle/" + FightController.GetKey(mate) + ">" + BattleRoleObject.SLOT_WIDTH * (me.CurrentPosition - mate.CurrentPosition) + ",0");
		Program.Input("Battle/" + FightController.GetKey(me) + ">" + BattleRoleObject.SLOT_WIDTH * 3 + ",0");
		Assert.Equal(new[] { 1, 2 }, self.Select(f => f.CurrentPosition));
		Assert.Equal(FightController.GetKey(me), FightStageDirector.waitingSide);

		Program.Input("Battle/" + FightController.GetKey(me) + drag);
		Assert.Equal(new[] { 2, 1 }, self.Select(f => f.CurrentPosition));
		Assert.Null(FightStageDirector.waitingSide);

		for (int i = 0; i < 100 && FightStageDirector.waitingSide == null; i++) Host.Run(1);
		Faculty next = FightModel.getInstance().GetFaculty(FightStageDirector.waitingSide);
		next.Anger = next.MaxAnger;
		Program.Input("Battle/r1");
		FightEventCenter.OnFightTrigger -= watch;
		Object.DestroyImmediate(battle);
		Assert.Equal(new[] { next.SkillId }, skills);
		Assert.Equal(0, next.Anger);
	}

	// A retain buff holds while its rounds run and, once they are out, leaves the fighter with its
	// held property back at the backed-up value.
	[Fact]
	public void ABuffEndsWhenItsRoundsRunOut()
	{
		Drive.LoadTables();
		var ended = new List<int>();
		FightEventCenter.FightBehaviourTrigger watch = (type, content) =>
		{
			if (type == FightEventCenter.TRIGGER_BUFF_DIACTIVE) ended.Add(((FightEventCenter.BuffVfxContent)content).buffId);
		};
		self = Team<SelfFaculty>(1);
		rival = Team<RivalFaculty>(2);
		FightController.getInstance().CreateFightRound(self, rival, new List<NPCFaculty>(), 1);
		FightEventCenter.OnFightTrigger += watch;
		SelfFaculty f = self[0];
		f.CurrentHp = f.MaxHp - 50;

		// buff 1: held (duration type 1) for 2 rounds, the one it is given in and the next, HP +20 once
		BuffMachine.getInstance().ApplyBuff(f, 1);
		Assert.Equal(f.MaxHp - 30, f.CurrentHp);
		BuffMachine.getInstance().RunBuffs(f);
		Assert.Contains(1, f.BuffList);
		Assert.Equal(f.MaxHp - 30, f.CurrentHp);
		BuffMachine.getInstance().RunBuffs(f);
		FightEventCenter.OnFightTrigger -= watch;

		Assert.DoesNotContain(1, f.BuffList);
		Assert.Equal(new[] { 1 }, ended);
		Assert.Equal(f.RetainHp, f.CurrentHp);
	}

	// Linked fighters run at one speed while the queue refreshes; a split gives each its own back.
	[Fact]
	public void ALinkGroupSplitGivesEachMemberItsOwnSpeedBack()
	{
		Drive.LoadTables();
		self = Team<SelfFaculty>(1);
		rival = Team<RivalFaculty>(4, 2);
		FightController.getInstance().CreateFightRound(self, rival, new List<NPCFaculty>(), 1);
		float[] speeds = rival.Select(a => a.Speed).ToArray();
		var queue = new QueuePriorityMaker();
		var link = new List<string> { "r1", "r2" };
		queue.LinkTogetherTrigger(link);
		queue.ReCalculateActionPoint(new List<string> { "s1" }, self, rival);
		queue.ReCalculateActionPoint(new List<string> { "s1" }, self, rival);
		FightModel.getInstance().LinkGroupList.Remove(link);
		queue.SplitupGroupLink(link);
		Assert.NotEqual(speeds[0], speeds[1]);
		Assert.Equal(speeds, rival.Select(a => a.Speed));
	}
}
