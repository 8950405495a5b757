/*
 * Defines the enums and plain structs the battle code shares: battle phases in sortable order,
 * passive skill effect kinds, trigger modes, targets and timings, active skill conditions and
 * handlers, payload structs for skill effects, skill target shapes and damage-sharing tiers. The
 * file holds no logic, so each meaning rests on integer values. Explicit numbers must keep their
 * values wherever they are stored or compared, and implicit ones follow declaration order.
 */
using DG.Tweening;
using UnityEngine;



#region 战斗触发被动技能时机(排序用)

/// <summary>
/// Values are implicit, from 0 for FIGHT_BEGIN up to 16 for FIGHT_REVIVAL, so comparing or sorting
/// by value follows declaration order, and inserting a member shifts every later value by one.
/// </summary>
public enum TimeLine
{
    FIGHT_BEGIN,                // 战斗开始---加载前置  
    FIGHT_LOAD_START,
    FIGHT_LOAD_COMPLETE,
    FIGHT_ROLE_SELECT,          // 战斗角色选择


    /// <summary>
    /// From here on phases mostly come as start and complete pairs, each completion one above its
    /// start, for example FIGHT_ATTACK 4 and FIGHT_COMPLETED_ATTACK 5, up to
    /// FIGHT_SKILL_ATTACK_COMPLETE 13.
    /// </summary>
    FIGHT_ATTACK,               // 普通攻击开始              
    FIGHT_COMPLETED_ATTACK,     // 普通攻击结束

    FIGHT_EXCHANGE,
    FIGHT_COMPLETED_EXCHANGE,

    FIGHT_GROUP_LINK,
    FIGHT_COMPLETED_LINK,

    FIGHT_GROUP_ATTACK,
    FIGHT_GROUP_ATTACK_COMPLETE,

    FIGHT_SKILL_ATTACK,         // 技能攻击开始
    FIGHT_SKILL_ATTACK_COMPLETE,// 技能攻击结束

    /// <summary>
    /// FIGHT_DODGE is 14, so it sorts after every attack phase and before death at 15 and revival
    /// at 16.
    /// </summary>
    FIGHT_DODGE,                // 闪避成功

    FIGHT_DEATH,                // 删除阵亡棋子
    FIGHT_REVIVAL,              // 复活
}
#endregion


#region 被动技能类型枚举

/// <summary>
/// Explicit values run 1 to 8 with no member at 0, so a zero-initialised field of this type matches
/// none of them.
/// </summary>
public enum PassivePropertyUpdate
{
    HP              =   1 ,             //固定上升
    MaxHp           =   2 ,             //上限上升
    Attack          =   3 ,             //攻击上升
    Speed           =   4 ,             //速度上升
    AttackAccurancy =   5 ,             //命中率
    Dodge           =   6 ,             //闪避率
    Anger           =   7 ,             //怒气
    AngerRange      =   8 ,             //怒气积累速度
}

public enum PassiveBehaviourUpdate
{
    HurtIncrease    =   1 ,
    BuffIncrease    =   2 ,
}

/// <summary>
/// DefenceIncrease and BuffDecrease reuse the numbers 1 and 2 that PassiveBehaviourUpdate also
/// uses, so only the enum type, not the number alone, tells these effects apart.
/// </summary>
public enum PassiveSufferBehaviourUpdate
{
    DefenceIncrease =   1 ,             //防御上升
    BuffDecrease    =   2 ,             //攻击下降
}

/// <summary>
/// Unlike the effect enums above, this one starts at 0, so MoneyReturn is also the default value of
/// the type.
/// </summary>
public enum PassvieSpecialUpdate
{
    MoneyReturn     =   0 ,             //经验、金币增加
    RecoverReturn   =   1 ,             //回血增加
    RevivalReturn   =   2 ,             //复活机会
}
#endregion


#region 被动技能触发判定

/// <summary>
/// Numbered 1 to 3 by the source of the attack; 0 is not a named member.
/// </summary>
public enum PassiveSufferMode
{
    NORMAL_ATTACKED     =   1 ,                //普通攻击触发
    SKILL_ATTACKED      =   2 ,                 //技能触发(技能被动)
    GROUP_ATTACKED      =   3 ,                 //组合连携触发
}

/// <summary>
/// 进行计算和特效所需要的参数---??
/// </summary>
public enum PassiveExtraParamType
{
    /// <summary>
    /// None is 0 and therefore the default; the rest count up in declared order, so ActiveSkill is
    /// 6.
    /// </summary>
    None,
    Probability,                //概率A%～B%
    DamageLimit_MaxHP,          //每次承受不死限制(MAXHP-X)
    CurrentHP,                  //回复技能的血量
    MoneyIncrease,              //胜利提升
    DealDamage,                 //吸血技能
    ActiveSkill,                //随机主动技能的编号
}

/// <summary>
/// Values are explicit 1 to 18; the HP threshold targets 11 to 15 rise 5 percent per step, so value
/// 11 is 40 percent and value 13 is 50 percent.
/// </summary>
public enum PassiveTriggerTarget                //触发被动技能的目标
{
    Self                    =      1,                               //自己
    Self_All                =      2,                               //自己全体
    Self_All_Infantry       =      3,                      //自己全体-步兵
    Self_All_Vechile        =      4,                       //自己全体-车体系
    Self_All_Tank           =      5,                          //自己全体-战车
    Self_All_Cannon         =      6,                        //自己全体-自走炮
    Self_All_Aircraft       =      7,                      //自己全体-飞机
    Self_All_BattleShip     =      8,                    //自己全体-军舰
    Self_All_nearby         =      9,                        //自己前后排
    Self_All_Anger_full     =      10,                    //怒气满了的自己
    Self_MemberHPBelow40    =      11,                   //满足状态为HP在40%以下的自己人
    Self_MemberHPBelow45    =      12,                   //满足状态为HP在45%以下的自己人
    Self_MemberHPBelow50    =      13,                   //满足状态为HP在50%以下的自己人
    Self_MemberHPBelow55    =      14,                   //满足状态为HP在55%以下的自己人
    Self_MemberHPBelow60    =      15,                   //满足状态为HP在60%以下的自己人
    Self_Death              =      16,                             //队伍中死亡成员
    Self_Group              =      17,                             //自身存在组合的情况下
    Enemy_All               =      18,				               //敌人全体
}

public enum PassiveTriggerTime                      //触发被动技能的时机
{
    /// <summary>
    /// Only MissionStart is set, to 1, and each later member adds one, so SelfDodge is 9 and
    /// SelfGroupLinkSuccess is 13; inserting a member renumbers everything after it.
    /// </summary>
    MissionStart            =      1,
    SelfDeadth,                                       //自己处于死亡状态

    BattleStart,                                             //战斗开始
    SelftFirstAction,                                        //自己的出手顺序是每一轮第一个
    EveryRoundStart,                                        //每一轮战斗开始
    SelfNorATK,                                              //自己普通攻击发动
    SelfNorATkFront,                                        //自己普通攻击发动之前
    SelfHurtByNorATK,                                        //自己被普通攻击伤害
    SelfDodge,                                                //自己闪避了攻击
    SelfEachKillRival,                                       //自己每次击杀敌人
    SelfEachMove,                                            //自己每次移到中心路口
    SelfGetHurt,                                              //自己受到技能的伤害
    SelfGroupLinkSuccess,                                       //自己能正常连击
}

/// <summary>
/// 回调给FightEventCenter的参数
/// </summary>
public enum positiveSkillCondition
{
    /// <summary>
    /// As the first member without an initializer, none is 0, just below Rival_is_Infantry at 1, so
    /// a default value of this type equals none.
    /// </summary>
    none,
    Rival_is_Infantry = 1,                  // 对方是步兵
    Rival_is_Vehicle = 2,                  // 对方是车
    Rival_is_Tank = 3,                  // 对方是战车
    Rival_is_Cannon = 4,                  // 对方是自行炮
    Rival_is_Aircraft = 5,                  // 对方是战机
    Rival_is_Boat = 6,                  // 对方是军艦
    Rival_in_Burn = 7,                  // 对方状态是Burn
    Rival_in_Scavengers = 8,                  // 对方状态是Scavengers
    Rival_in_Oil = 9,                  // 对方状态是Oil
    Rival_in_AnyNegativeBuff = 10,                 // 对方状态是其中之一负buff
    Rival_Every_DeadOrEmpty = 11,                 // 己方全部敌人都死亡或为空 (可以是超必杀)
    Rival_Every_SameArmyType = 12,                 // 己方普通攻击的部队全部相同 (可以是超必杀)
    Self_Lower_HP = 13,                 // 自己当前HP的比例少于指定HP比例
    Rival_Every_GroupLinkMember = 14,                 // 全部敌人都有联合
    Rival_Higher_Dodge = 15,				//敌人闪避值比自身高的情况，传入参数为ActiveSkillId
    Rival_not_Boat = 16,                  //敌人不是军艦
    Self_Higher_HP = 17,                 //自己当前HP的比例高于指定HP比例
    Random_ATK = 18,                 //无条件触发主动技能
}

/// <summary>
/// Values are implicit, from none at 0 to Die_After_ATK at 4.
/// </summary>
public enum positiveSkillHandle
{
    none,
    Average,
    Rival_Damage_All_GroupMember,
    test,
    Die_After_ATK
}

public enum positiveSkillHandleCondition
{
    /// <summary>
    /// Setting none to -1 keeps the not-found marker apart from the real conditions 1 to 3; a
    /// zero-initialised value is 0 and equals no member.
    /// </summary>
    none = -1,      //未找到
    Always = 1,
    Rival_in_GroupLink = 2,     //敌人自己的联合
    Rival_Dodged = 3,
}

public enum positiveSkillPropertyType
{
    Anger = 1,
    Max_HP = 2
}
#endregion

#region 各个被动技能效果传入的参数
/// <summary>
/// The Random and Type payloads carry the same field names, but atkeeAdjustDef_ABS is an int here
/// and a float in the Type struct, so copying from Type to Random needs an explicit cast.
/// </summary>
public struct PositiveSkillDamageContent_Random
{
    public int skillId;
    public float currentDamage;
    public int atkeeAdjustDef_ABS;
    public float atkeeAdjustDef_PER;
}
public struct PositiveSkillDamageContent_Type   //不同类型部队
{
    public int skillId;
    public float currentDamage;
    public float atkeeAdjustDef_ABS;
    public float atkeeAdjustDef_PER;
}
/// <summary>
/// Property and Each have identical fields but are separate types, so a value of one cannot be
/// passed where the other is expected.
/// </summary>
public struct PositiveSkillDamageContent_Property   //不同状态部队
{
    public int skillId;
    public float currentDamage;
    public Faculty attacker;
    public Faculty attackee;
    public positiveSkillCondition condition;
}

public struct PositiveSkillDamageContent_Each   //对每个敌人
{
    public int skillId;
    public float currentDamage;
    public Faculty attacker;
    public Faculty attackee;
    public positiveSkillCondition condition;
}


/// <summary>
/// Unlike the damage payloads, this one has no currentDamage field, only the skill id and both
/// sides.
/// </summary>
public struct PositiveSkillSpecialEventContent
{
    public int skillId;
    public Faculty attacker;
    public Faculty attackee;
}
#endregion

#region 主动技能类型枚举
/// <summary>
/// Starts at 1, so Single is 1 and GroupLink is 5; 0 has no name.
/// </summary>
public enum SkillTargetType
{
    Single = 1,
    Three,
    All,
    Random,
    GroupLink
}
#endregion


#region 自走炮分摊伤害的逻辑
/// <summary>
/// Implicit values run from HIGHEST at 0 to LOWEST at 3, so a larger value means a lower tier.
/// </summary>
public enum TypeBalanceEnum
{
    HIGHEST,
    HIGH,
    NORMAL,
    LOWEST
}
#endregion
