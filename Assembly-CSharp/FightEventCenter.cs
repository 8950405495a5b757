/*
 * Fight events travel as integer codes through one static event, with a struct for each kind of
 * payload passed as object. A sender calls DispatchFightTriggerEvent with a code and a payload.
 * Every handler added to OnFightTrigger receives both and must cast the payload back to the struct
 * that matches the code. The codes fall into groups: logic triggers from 1 to 32, display
 * notifications from 101 to 123 (120 is a trigger), and record codes at 200 and 201. The static
 * event does not need an instance, so the lazily created singleton shares no state with it.
 */
using System.Collections.Generic;
using UnityEngine;

public class FightEventCenter : MonoBehaviour
{

	/// <summary>
	/// Cached object returned by getInstance; nothing here clears it, so after the first call it
	/// lasts as long as the class is loaded.
	/// </summary>
	private static FightEventCenter instance;

 	/// <summary>
 	/// Creates the object on the first call and returns that same object on every later call.
 	/// </summary>
 	public static FightEventCenter getInstance()
	{
		if(null == instance)
		{
			instance = new FightEventCenter();
		}
		return instance;
	}

	//加载戰軻資源完成
	public static readonly int LOAD_ASSETS_COMPLETED = 1;

	//戰鬥開始(佈局完成)
	public static readonly int TRIGGER_FIGHT_START = 2;
	//訂單排序
	public static readonly int TRIGGER_SORT_SEQUENCE = 3;
	//訂單排序表現觸發
	//隊員武將伸出
	public static readonly int TRIGGER_SELF_STRETCH_OUT = 4; 
	/// <summary>
	/// The codes are static readonly, not const, so they cannot be case labels in a switch;
	/// handlers must compare them with == or if chains.
	/// </summary>
	public static readonly int TRIGGER_PROPERTY_CHANGE = 5;
	public static readonly int TRIGGER_LET_SELF_SIDE_CONTROL = 6;
	public static readonly int TRIGGER_LET_SELF_SIDE_STOP_CONTROL = 7;
	public static readonly int TRIGGER_CARD_DEATH = 8;
	public static readonly int TRIGGER_CARD_REVIVE = 9;
	public static readonly int TRIGGER_DROP_ITEM = 10;
	public static readonly int TRIGGER_AI_NORMAL_ATTACK = 11;
	public static readonly int TRIGGER_AI_SKILL_ATTCK = 12;
	public static readonly int TRIGGER_AI_EXCHANGE_POST = 13;
	public static readonly int TRIGGER_AI_GROUP_LINK_TOGETHER = 14;
	public static readonly int TRIGGER_AI_GROUP_ATTACK = 15;

	/// <summary>
	/// Codes for own-side actions continue without gaps, up to 32.
	/// </summary>
	public static readonly int TRIGGER_SELF_NORMAL_ATTACK = 16;
	public static readonly int TRIGGER_SELF_GROUP_ATTACK = 17;
	public static readonly int TRIGGER_SELF_SKILL_ATTACK = 18;
	public static readonly int TRIGGER_SELF_LINK_TOGETHER_START = 19;
	public static readonly int TRIGGER_BUFF_ACTIVE = 20;
	public static readonly int TRIGGER_BUFF_DIACTIVE = 21;
	public static readonly int TRIGGER_ROUND_REFRESH = 22;
	public static readonly int TRIGGER_PASSIVESKILL_EFFECT = 23;
	public static readonly int TRIGGER_FACULTY_FIRST_ACTION = 24;
	public static readonly int TRIGGER_REMOVE_GROUP_LINK = 25;
	public static readonly int TRIGGER_TASK_FAILED = 26;
	public static readonly int TRIGGER_TASK_SUCCESS = 27;
	public static readonly int TRIGGER_CONTINUE = 28;
	public static readonly int TRIGGER_CANCEL_EXCHANGE_POST = 29;
	public static readonly int TRIGGER_BUFF_VFX_IN_FIRST_ROUND = 30;
	public static readonly int TRIGGER_PASSIVE_SPECIAL_EachKill = 31;
	public static readonly int TRIGGER_TOO_MUCH_ROUND_PVP = 32;

	////////////////////////////////////////////////////////////////////////
	//吸收開始準備完成
	public static readonly int DISPLAY_PRELUDE_COMPLETED = 101;
	//單人一次攻擊傷害
	public static readonly int DISPLAY_HITTED_EFFECT = 102;

	//交換出生點
	public static readonly int DISPLAY_EXCHANGED_EFFECT_BY_AI = 103;
	//伸出完成
	public static readonly int DISPLAY_ON_COMPLETED_STRECH_OUT = 104;
	//我方互動攻擊抽取返回
	public static readonly int DISPLAY_INTERACTIVE_ATTACK_DECISION = 105;
	//連結完成
	public static readonly int DISPLAY_COMPLETED_LINKED_TOGETHER = 106;
	//武將進場
	public static readonly int DISPLAY_SELF_STRETCH_IN = 107;
	//進場結束
	public static readonly int DISPLAY_ON_COMPLETED_STRETCH_IN = 108;
	//交互中軻技能請求攻击
	public static readonly int DISPLAY_INTERACTIVE_SKILL_DECISION = 109;
	//中止控制
	public static readonly int DISPLAY_INTERACTIVE_STOPPED_CONTROL = 110;
	//排序完成
	public static readonly int DISPLAY_COMPLETED_SORTING_HERD = 111;
	//交換出生點中請求連結
	public static readonly int DISPLAY_INTERACTIVE_LINK_TOGETHER = 112;
	//被动技能完成
	public static readonly int DISPLAY_ON_COMPLETED_PASSIVE_SKILL = 114;

	//交换出生点
	public static readonly int DISPLAY_INTERACTIVE_EXCHANGE_POST = 115;
	//AI群攻前的連結
	public static readonly int DISPLAY_AI_GROUP_LINK_READY = 116;

	//有人血量達到危險值
	public static readonly int DISPLAY_HP_REACH_BOTTOM = 117;

	//閃避完成
	public static readonly int DISPLAY_DODGE_END = 118;


	////////////////////////
	public static readonly int TRIGGER_LET_RIVAL_CAN_BE_CONTROL = 120;
	/// <summary>
	/// No two codes share a value, because 113 and 119 are skipped and 120 is taken by a trigger.
	/// Handlers tell events apart by value alone, so a new code must not reuse one.
	/// </summary>
	public static readonly int DISPLAY_INTERACTIVE_DRAG_START = 121;
	public static readonly int DISPLAY_INTERACTIVE_DRAG_STOP = 122;
	public static readonly int DISPLAY_TOO_MUCH_ROUND_PVP = 123;

	////////////////////////记录武将仇恨值
	public static readonly int RECORDE_SKILL_HEAL = 200;
	/// <summary>
	/// The record codes start at 200, so they stay clear of the trigger and display ranges.
	/// </summary>
	public static readonly int RECORDE_GOT_HURT = 201;

	/// <summary>
	/// The payload is typed object, so each struct is boxed. A handler that unboxes it gets a copy,
	/// and changing that copy's fields does not reach the sender. Lists and dictionaries inside it
	/// are still shared references.
	/// </summary>
	public delegate void FightBehaviourTrigger(int typeTrigger,object objectContent);
	/// <summary>
	/// Being static, the event keeps every subscribed handler, and the object behind it, reachable
	/// until it is removed with -=. A handler whose owner is destroyed without unsubscribing will
	/// still be called.
	/// </summary>
	public static event FightBehaviourTrigger OnFightTrigger;

	/// <summary>
	/// Logs the code and then runs each handler synchronously, in the order they subscribed, before
	/// returning. If no handler has subscribed, OnFightTrigger is null and the call throws a
	/// NullReferenceException. An exception in one handler stops the handlers after it.
	/// </summary>
	public static void DispatchFightTriggerEvent(int triggerType,object triggerContent)
	{
		Debug.Log("triggerType indx~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~!!!!!!!!!!!!!!!!"+triggerType);
		OnFightTrigger(triggerType,triggerContent);
	}

	//加载资源完成
	public struct FightLoadCompleteContent
	{
		/// <summary>
		/// The team lists are passed by reference, so the sender and all handlers see the same
		/// lists.
		/// </summary>
		public List<SelfFaculty> selfTeam;
		public List<RivalFaculty> rivalTeam;
		public List<NPCFaculty> npcList;
		public ulong seed;
	}
	//战斗开始
	public struct FightStartEventContent
	{
		public List<SelfFaculty> selfTeam;
		public List<RivalFaculty> rivalTeam;
		public Dictionary<string, int> actionSeq;
		public List<NPCFaculty> NPCList;
	}



	/// <summary>
	/// The receiver must unbox to exactly this struct type. Casting to another struct, even one
	/// with the same fields, throws InvalidCastException.
	/// </summary>
	public struct DodgeEffectContent
	{
		public Faculty f;
		public PassiveSufferMode m;
		public bool b;
	}
	public struct RemoveGroupLinkContent
	{
		public List<string> t;
	}
	//角色死亡
	public struct DeathContent
	{
		public Faculty f;
	}
	public struct RevivieContent
	{
		public string t;
	}
	//掉落UI
	public struct DropItemContent
	{	
		//五个五个服用的攻击Actor
		public string from;
		//被攻击的Target列表
		public List<string> toList;
		public SupplyType supplyType;
		/// <summary>
		/// A value stored here is boxed again inside the already boxed payload, so the receiver
		/// must cast it to its own type as well.
		/// </summary>
		public object value;
	}
	public struct BuffVfxContent
	{
		public string obj;
		public int buffId;
	}
	public struct NormalAttackContentByAI
	{
		public Faculty a;	//被攻击Task
		public Faculty t;	//带入攻击Task
		public int v;	//伤害
		public bool b;	//是否暴击
	}
	//单人普通攻击
	public struct AttackRivalContentNormalAttack
	{
		//五个五个复用的攻击Actor
		public List<string> t;		//表演用攻击者
		public List<string> f;		//数据用攻击者
		public object v;		//攻击值
		public bool b;
	}
	//单人技能攻击
	public struct AttackRivalContentSkillAttack
	{
		public List<string> t;	//被攻击Task
		public string a;	//攻击Actor
		public Dictionary<string, PropertyChangeStruct> v;//属性改变内容
		public List<bool> b;	//对应的接受攻击方是否产生暴击
		public int id;

	}
	//单组普通攻击
	public struct AttackRivalByGroup
	{
		//五个五个服用的攻击Actor
		public List<string> g;
		//被攻击的Target列表
		public string t;
		public int v;
		public bool b;
	}
	//纯AI逻辑下的总伤害摘要
	public struct AttackSelfTeamByAI
	{
		//五个五个服用的攻击Actor
		public List<string> g;
		//被攻击的Target列表
		public string t;
		public int v;
		public bool b;
	}
	public struct AttackRivalContent
	{
		public string t;
		public string f;
		public AttackType at;
	}

	public struct PropertyChange
	{
		public string t;
		public FightProperty p;
		public object v;
	}

	//hp血量达到某个比例
	public struct HpBottomContent
	{
		public string t;
	}

	//我方可互动攻击组员请求
	public struct SelfActionPlayer
	{
		public string side;
		public List<string> groupAttackList;
	}

	/// <summary>
	/// Holds its value as a float, while PropertyChange holds it as object; handlers must unpack
	/// each one differently.
	/// </summary>
	public struct PropertyChangeStruct
	{
		public FightProperty p;
		public float v;
	}
	public struct FacultFirstActionContent
	{
		public Faculty a;
	}
	//交换出生点
	public struct ExchangePositionContent
	{
		public Faculty f1;
		public Faculty f2;
	}
	public struct GroupUpContent
	{
		public BattleTeam teamIdx;
		public string leader;
		public string member;
	}
	//交换出生点
	public struct ExchangePostion
	{
		/// <summary>
		/// This struct and ExchangePositionContent are separate types, so a handler must cast to
		/// the one the sender actually used.
		/// </summary>
		public int op;
		public int oi;
		public int tp;
		public int ti;
	}
	//命门高出血量数据结构
	public struct GotHurtContent
	{
		public string objN;
		public float v;
	}
	//治疗内容
	public struct SkillHealContent
	{
		public string ower;
		public Dictionary<string, PassivePropertyUpdateValue> v;
	}
	/// <summary>
	/// Used by both SkillHealContent and PassiveSkillContent, so a change here affects both
	/// payloads.
	/// </summary>
	public struct PassivePropertyUpdateValue
	{
		public PassivePropertyUpdate p;
		public object v;
	}
	//被动技能
	public struct PassiveSkillContent
	{
		public int i;
		public Dictionary<string, PassivePropertyUpdateValue> v;
	}

	//伤害结果
	public struct HittedEffectContent
	{
		public Faculty a;
		public List<Faculty> s;
		public List<int> v;
		public PassiveSufferMode m;
		public bool r;
	}


	public struct SkillAttackContentByRival
	{
		public Faculty a;	//被攻击Task
		public List<Faculty> t;	//带入攻击Task
		public Dictionary<string, PropertyChangeStruct> v;	//属性改变内容
		public int id;	//此次攻击的目标技能
		public List<bool> b;	//对应的接受攻击方是否产生暴击
	}

	public struct DragContent
	{
		/// <summary>
		/// Carries a string rather than a Transform, so the receiver has to find the object from
		/// that string itself.
		/// </summary>
		public string selfTransform;
	}

}
