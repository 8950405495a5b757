using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs a fight one action at a time. The turn order comes from QueuePriorityMaker, each fighter's
/// choice from EnenmyAI (or, for the player's team outside PvP, from the player's decision), and
/// buffs from BuffMachine; every action is dispatched through FightEventCenter for the stage.
/// </summary>
public class FightController : IFightController
{
    private static FightController instance;

    public const int SELF_SIDE = 1;
    public const int RIVAL_SIDE = 2;
    /// <summary>
    /// Indexes of a link: the fighter that links and the teammate it links to.
    /// </summary>
    public const int LINK_TRIGGER_SIDE = 0;
    public const int LINK_TARGET_SIDE = 1;
    /// <summary>
    /// Row of the battle game config table used by the fight.
    /// </summary>
    public const int CONFIG_DATA_ID = 1;

    public MissionManager.MissionType BattleType;

    private QueuePriorityMaker queueMaker;
    private BattleGameConfigData config;
    private EnenmyAI enemyAI = new EnenmyAI();
    private List<string> deadList = new List<string>();
    private string waitingKey;
    private int round;
    private bool fightOver;

    public static FightController getInstance()
    {
        if (instance == null)
        {
            instance = new FightController();
        }
        return instance;
    }

    public void Init(MissionManager.MissionType type)
    {
        BattleType = type;
    }

    public static string GetKey(Faculty faculty)
    {
        return (faculty is SelfFaculty ? "s" : "r") + faculty.OriginalIndex;
    }

    public static bool CheckOutIsGroupMember(string key)
    {
        return GetGroupListByAttackPart(key) != null;
    }

    /// <summary>
    /// The link group holding key, or null.
    /// </summary>
    public static List<string> GetGroupListByAttackPart(string key)
    {
        return FightModel.getInstance().LinkGroupList.FirstOrDefault(a => a.Contains(key));
    }

    /// <summary>
    /// The living teammates standing right before and after the fighter.
    /// </summary>
    public static List<Faculty> GetNearByFaculty(Faculty faculty)
    {
        IEnumerable<Faculty> team = faculty is SelfFaculty ? FightModel.getInstance().getSelfTeam().Cast<Faculty>() : FightModel.getInstance().getRivalTeam().Cast<Faculty>();
        return team.Where(a => a.CurrentHp > 0 && Mathf.Abs(a.CurrentPosition - faculty.CurrentPosition) == 1).ToList();
    }

    /// <summary>
    /// Sets up a fight: the model and random sequence from the seed, a fresh turn order, and the
    /// stage. The queue maker follows every dispatched action to reset the actor's points.
    /// </summary>
    public void CreateFightRound(List<SelfFaculty> selfList, List<RivalFaculty> rivalList, List<NPCFaculty> npcList, ulong seed)
    {
        FightModel.getInstance().FightInit(selfList, rivalList, npcList, seed);
        FightEventCenter.OnFightTrigger -= OnFightTrigger;
        FightEventCenter.OnFightTrigger += OnFightTrigger;
        FightRecorder.getInstance().Init();
        queueMaker = new QueuePriorityMaker();
        config = BattleDataManager.getInstance.getBattleGameConfigDataByID(CONFIG_DATA_ID);
        deadList.Clear();
        waitingKey = null;
        round = 1;
        fightOver = false;
        FightModel.getInstance().QueuePriorityList(queueMaker.GetPriorityQueue(selfList, rivalList));
        FightStageDirector.Prepare();
    }

    public void StartFight()
    {
        FightEventCenter.FightStartEventContent content = new FightEventCenter.FightStartEventContent();
        content.selfTeam = FightModel.getInstance().getSelfTeam();
        content.rivalTeam = FightModel.getInstance().getRivalTeam();
        content.actionSeq = FightModel.getInstance().GetQueuePriority();
        FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_FIGHT_START, content);
    }

    /// <summary>
    /// Plays the turn of the fighter at the head of the order. A frozen fighter loses its turn; a
    /// fighter of the player's team outside PvP waits for the player's decision. Returns false
    /// once the fight is over.
    /// </summary>
    public bool NextAction()
    {
        if (fightOver || waitingKey != null)
        {
            return !fightOver;
        }
        // A mission's next fight may start with one side already down (the team lost the last).
        if (EndIfASideIsDown())
        {
            return false;
        }
        Faculty actor = FightModel.getInstance().GetQueuePriority().OrderBy(a => a.Value)
            .Select(a => FightModel.getInstance().GetFaculty(a.Key)).First(a => a.CurrentHp > 0);
        if (actor.checkFreeze())
        {
            actor.Actionpoints = 0;
            EndAction(actor);
        }
        else if (BattleType != MissionManager.MissionType.MISSION_PVP && actor is SelfFaculty)
        {
            waitingKey = GetKey(actor);
            FightEventCenter.SelfActionPlayer content = new FightEventCenter.SelfActionPlayer();
            content.side = waitingKey;
            content.groupAttackList = GetGroupListByAttackPart(waitingKey);
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_LET_SELF_SIDE_CONTROL, content);
        }
        else
        {
            DoAction(actor, enemyAI.TriggerBehaviour(actor));
        }
        return !fightOver;
    }

    private void OnFightTrigger(int triggerType, object triggerContent)
    {
        queueMaker.QueueImpactHandling(triggerType, triggerContent);
        if ((triggerType == FightEventCenter.DISPLAY_INTERACTIVE_ATTACK_DECISION || triggerType == FightEventCenter.DISPLAY_INTERACTIVE_SKILL_DECISION) && waitingKey != null)
        {
            PlayerDecision((FightEventCenter.AttackRivalContent)triggerContent);
        }
        else if (triggerType == FightEventCenter.DISPLAY_INTERACTIVE_EXCHANGE_POST && waitingKey != null)
        {
            FightEventCenter.ExchangePostion swap = (FightEventCenter.ExchangePostion)triggerContent;
            FightEventCenter.AttackRivalContent decision = new FightEventCenter.AttackRivalContent();
            decision.f = "s" + swap.oi;
            decision.t = "s" + swap.ti;
            decision.at = AttackType.EXCHANGE;
            PlayerDecision(decision);
        }
    }

    /// <summary>
    /// The player's choice for the waiting fighter: f is the fighter, t the chosen rival (or the
    /// teammate to link or swap with) and at the action.
    /// </summary>
    private void PlayerDecision(FightEventCenter.AttackRivalContent decision)
    {
        Faculty actor = FightModel.getInstance().GetFaculty(decision.f);
        Faculty target = FightModel.getInstance().GetFaculty(decision.t);
        EnenmyAI.EnemyBehaviourContent behaviour = new EnenmyAI.EnemyBehaviourContent();
        behaviour.attackType = CheckOutIsGroupMember(decision.f) ? AttackType.GROUP_ATTACK : decision.at;
        behaviour.groupTarget = target;
        behaviour.exchangeTarget = target;
        behaviour.attackTarget = new List<Faculty> { target };
        if (behaviour.attackType == AttackType.SKILL)
        {
            int targetType = SkillManager.Instance.GetActiveStaticDataById(actor.SkillId).targetType;
            if (targetType == 2)
                behaviour.attackTarget.AddRange(GetNearByFaculty(target));
            else if (targetType == 3)
                behaviour.attackTarget = FightModel.getInstance().getRivalTeam().Where(a => a.CurrentHp > 0).Cast<Faculty>().ToList();
        }
        waitingKey = null;
        DoAction(actor, behaviour);
    }

    private void DoAction(Faculty actor, EnenmyAI.EnemyBehaviourContent behaviour)
    {
        string key = GetKey(actor);
        List<Faculty> targets = behaviour.attackTarget ?? new List<Faculty>();
        if (behaviour.attackType == AttackType.NORMAL)
        {
            Faculty target = targets[0];
            int value = Strike(actor, target, actor.Attack, actor.AttackAccurancy, PassiveSufferMode.NORMAL_ATTACKED);
            actor.Anger += target.Category == 1 ? config.norAtkToCaptain : config.norAtkToWeapon;
            target.Anger += config.norAtkFromOne;
            if (actor is RivalFaculty)
            {
                FightEventCenter.NormalAttackContentByAI content = new FightEventCenter.NormalAttackContentByAI();
                content.a = actor;
                content.t = target;
                content.v = value;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_AI_NORMAL_ATTACK, content);
            }
            else
            {
                FightEventCenter.AttackRivalContentNormalAttack content = new FightEventCenter.AttackRivalContentNormalAttack();
                content.t = new List<string> { GetKey(target) };
                content.f = new List<string> { key };
                content.v = value;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_SELF_NORMAL_ATTACK, content);
            }
        }
        else if (behaviour.attackType == AttackType.SKILL)
        {
            ActiveSkillStaticData skill = SkillManager.Instance.GetActiveStaticDataById(actor.SkillId);
            FightEventCenter.SkillAttackContentByRival content = new FightEventCenter.SkillAttackContentByRival();
            content.a = actor;
            content.t = targets;
            content.id = actor.SkillId;
            content.v = new Dictionary<string, FightEventCenter.PropertyChangeStruct>();
            content.b = new List<bool>();
            // A positive buff goes to the skill's user, a negative one to each target it hits, with
            // the skill's buff possibility in percent.
            bool positiveBuff = skill.buffId != -1 && SkillManager.Instance.GetBuffStaticDataById(skill.buffId).type == (int)BuffType.POSITIVE;
            foreach (Faculty target in targets)
            {
                FightEventCenter.PropertyChangeStruct change = new FightEventCenter.PropertyChangeStruct();
                change.p = FightProperty.HP;
                change.v = Strike(actor, target, actor.Attack * skill.basicAttack + skill.absAttack, actor.AttackAccurancy + skill.skillAc, PassiveSufferMode.SKILL_ATTACKED);
                content.v[GetKey(target)] = change;
                content.b.Add(false);
                target.Anger += config.skillAtkFromOne;
                if (skill.buffId != -1 && !positiveBuff && change.v > 0 && RandomGenerator.getInstance().nextFloat() * 100 < skill.buffPossibility)
                {
                    BuffMachine.getInstance().ApplyBuff(target, skill.buffId);
                }
            }
            if (positiveBuff && RandomGenerator.getInstance().nextFloat() * 100 < skill.buffPossibility)
            {
                BuffMachine.getInstance().ApplyBuff(actor, skill.buffId);
            }
            actor.Anger = 0;
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_AI_SKILL_ATTCK, content);
        }
        else if (behaviour.attackType == AttackType.EXCHANGE)
        {
            int position = actor.CurrentPosition;
            actor.CurrentPosition = behaviour.exchangeTarget.CurrentPosition;
            behaviour.exchangeTarget.CurrentPosition = position;
            FightEventCenter.ExchangePositionContent content = new FightEventCenter.ExchangePositionContent();
            content.f1 = actor;
            content.f2 = behaviour.exchangeTarget;
            queueMaker.ExchangeActionPointSync(content);
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_AI_EXCHANGE_POST, content);
        }
        else if (behaviour.attackType == AttackType.GROUP)
        {
            List<string> linkage = new List<string> { key, GetKey(behaviour.groupTarget) };
            queueMaker.LinkTogetherTrigger(linkage);
            FightEventCenter.GroupUpContent content = new FightEventCenter.GroupUpContent();
            content.leader = linkage[LINK_TRIGGER_SIDE];
            content.member = linkage[LINK_TARGET_SIDE];
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_AI_GROUP_LINK_TOGETHER, content);
        }
        else if (behaviour.attackType == AttackType.GROUP_ATTACK)
        {
            // The whole link group strikes one target, each member's attack scaled by the link
            // attack row for the group's size; then the group breaks up.
            List<string> group = GetGroupListByAttackPart(key);
            Faculty target = targets[0];
            LinkAttackData link = BattleDataManager.getInstance.getLinkAttackDataByMemberCount(group.Count);
            float rate = link == null ? 1f : link.damageMin + (link.damageMax - link.damageMin) * RandomGenerator.getInstance().nextFloat();
            int value = 0;
            foreach (Faculty member in group.Select(a => FightModel.getInstance().GetFaculty(a)).Where(a => a.CurrentHp > 0))
            {
                value += Strike(member, target, member.Attack * rate, member.AttackAccurancy, PassiveSufferMode.GROUP_ATTACKED);
                member.Anger += config.groupAtkToOne;
                member.isThisRoundAction = true;
            }
            target.Anger += config.groupAtkFrom;
            BreakGroup(group);
            if (actor is RivalFaculty)
            {
                FightEventCenter.AttackSelfTeamByAI content = new FightEventCenter.AttackSelfTeamByAI();
                content.g = group;
                content.t = GetKey(target);
                content.v = value;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_AI_GROUP_ATTACK, content);
            }
            else
            {
                FightEventCenter.AttackRivalByGroup content = new FightEventCenter.AttackRivalByGroup();
                content.g = group;
                content.t = GetKey(target);
                content.v = value;
                FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_SELF_GROUP_ATTACK, content);
            }
        }
        EndAction(actor);
    }

    /// <summary>
    /// One hit roll and its damage. The hit chance is accuracy / (accuracy + target's dodge); the
    /// damage is power less the target's defence share. Returns the damage dealt, 0 on a miss.
    /// </summary>
    private int Strike(Faculty attacker, Faculty target, float power, int accuracy, PassiveSufferMode mode)
    {
        if (target.CurrentHp <= 0)
        {
            return 0;
        }
        int total = accuracy + target.DodgeAbility;
        bool hit = total <= 0 || RandomGenerator.getInstance().nextFloat() * total < accuracy;
        int value = hit ? Mathf.Max(0, Mathf.RoundToInt(power * (1 - target.DefenceByBuff))) : 0;
        FightRecorder.getInstance().RecordAttack(GetKey(attacker), GetKey(target), hit, value);
        if (hit)
        {
            target.CurrentHp = target.CurrentHp - value;
            if (target is SelfFaculty && !target.CardID.Equals("-1") && BattleType != MissionManager.MissionType.MISSION_PVP)
            {
                FightDataReceiver.getInstance().AddStaticCardDamage(target.CardID, mode == PassiveSufferMode.NORMAL_ATTACKED ? config.damageOnNormalAtk : mode == PassiveSufferMode.SKILL_ATTACKED ? config.damageOnSkill : config.damageOnLinkAtk);
            }
        }
        return value;
    }

    /// <summary>
    /// After an action: a round ends once every living fighter has acted, and then each fighter's
    /// buffs run; the fallen are removed, the fight may end, and the points are raised for the
    /// next turn.
    /// </summary>
    private void EndAction(Faculty actor)
    {
        actor.isThisRoundAction = true;
        List<Faculty> all = FightModel.getInstance().getSelfTeam().Cast<Faculty>().Concat(FightModel.getInstance().getRivalTeam().Cast<Faculty>()).ToList();
        if (all.Where(a => a.CurrentHp > 0).All(a => a.isThisRoundAction))
        {
            round++;
            foreach (Faculty faculty in all.Where(a => a.CurrentHp > 0))
            {
                faculty.isThisRoundAction = false;
                BuffMachine.getInstance().RunBuffs(faculty);
            }
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_ROUND_REFRESH, round);
        }
        foreach (Faculty faculty in all.Where(a => a.CurrentHp <= 0 && !deadList.Contains(GetKey(a))))
        {
            deadList.Add(GetKey(faculty));
            List<string> group = GetGroupListByAttackPart(GetKey(faculty));
            if (group != null)
            {
                BreakGroup(group);
            }
            FightEventCenter.DeathContent content = new FightEventCenter.DeathContent();
            content.f = faculty;
            FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_CARD_DEATH, content);
        }
        if (EndIfASideIsDown())
        {
            return;
        }
        queueMaker.ReCalculateActionPoint(new List<string> { GetKey(actor) }, FightModel.getInstance().getSelfTeam(), FightModel.getInstance().getRivalTeam());
    }

    private void BreakGroup(List<string> group)
    {
        FightModel.getInstance().LinkGroupList.Remove(group);
        queueMaker.SplitupGroupLink(group);
        FightEventCenter.RemoveGroupLinkContent content = new FightEventCenter.RemoveGroupLinkContent();
        content.t = group;
        FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.TRIGGER_REMOVE_GROUP_LINK, content);
    }

    /// <summary>
    /// Ends the fight when one side has no one standing (won when it is the rivals); tells whether it did.
    /// </summary>
    private bool EndIfASideIsDown()
    {
        bool rivalsDown = FightModel.getInstance().GetCurrentRivalTeamAliveNum() == 0;
        if (rivalsDown || FightModel.getInstance().GetCurrentSelfTeamAliveNum() == 0)
        {
            EndFight(rivalsDown);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Keeps the result and the team's end state for the next fight of the mission.
    /// </summary>
    private void EndFight(bool success)
    {
        fightOver = true;
        FightDataReceiver.getInstance().battleSuccess = success;
        FightDataReceiver.getInstance().SaveStaticDataFromFightModul(FightDataReceiver.getInstance().playerMoney, FightModel.getInstance().getSelfTeam(), new List<LittleBattleItem>());
        FightEventCenter.DispatchFightTriggerEvent(success ? FightEventCenter.TRIGGER_TASK_SUCCESS : FightEventCenter.TRIGGER_TASK_FAILED, round);
    }
}
