/*
 * Declares protobuf-net message contracts: nested battle-record types and a group of
 * server-to-client messages. Every class is a plain data holder with no logic. Its attributes tell
 * protobuf-net each property's tag, integer encoding and omittable default. A BattleRecord holds
 * BattleActor entries in actors and BattleEvent entries in events, and each event nests
 * BattleTarget and BattleBuff entries. Every server-to-client class except S2C_EnterSceneInfo
 * carries a required sessionID at tag 1. Tag numbers and enum values are the wire format, so
 * renumbering any of them breaks agreement with a peer encoding the same messages.
 */
using System;
using System.Collections.Generic;
    using ProtoBuf;
namespace ixtador
{
  /// <summary>
  /// Exists only to nest a repeated rewards field inside BattleRecord and AutoBattleRecord. The
  /// list is never replaced, so protobuf-net fills it by adding items, and an empty list writes no
  /// bytes at all.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleReward")]
  public class BattleReward : IExtensible
  {
    public BattleReward() {}
    
    /// <summary>
    /// Readonly, so callers and the deserializer share one list. Merging data into an instance that
    /// already holds rewards appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Reward> _rewards = new global::System.Collections.Generic.List<Reward>();
    [ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Reward> rewards
    {
      get { return _rewards; }
    }
    /// <summary>
    /// Returning null supplies no extension object, so fields with tags this class does not declare
    /// have nowhere to be kept and are not written back out; every contract below does the same.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Has the same single repeated tag 1 as BattleReward, so the bytes of one decode as the other.
  /// Only the tag of the field holding it in BattleRecord or AutoBattleRecord tells them apart.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"StageReward")]
  public class StageReward : IExtensible
  {
    public StageReward() {}
    
    private readonly global::System.Collections.Generic.List<Reward> _rewards = new global::System.Collections.Generic.List<Reward>();
    [ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Reward> rewards
    {
      get { return _rewards; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// One entry of BattleRecord.events. It carries an acting actor number and a time, an event kind,
  /// a list of targets with their own buffs, and buffs placed on the actor itself.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleEvent")]
  public class BattleEvent : IExtensible
  {
    public BattleEvent() {}
    
    private int _actor;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag on every serialize, even when actor is 0,
    /// instead of treating 0 as an omittable default.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"actor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actor
    {
      get { return _actor; }
      set { _actor = value; }
    }
    private int _time;
    /// <summary>
    /// TwosComplement encodes a plain varint: a time below 128 takes one byte, but any negative int
    /// is sign-extended and takes ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue must name the same value. A type equal to the DefaultValue
    /// (SKILL, 0) is not written, and a reader that sees no tag 3 keeps the initializer, so both
    /// ends agree on SKILL.
    /// </summary>
    private BattleEvent.EventType _type = BattleEvent.EventType.SKILL;
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleEvent.EventType.SKILL)]
    public BattleEvent.EventType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Each BattleTarget is written as a separate length-delimited nested message under tag 4, one
    /// per item, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleTarget> _targets = new global::System.Collections.Generic.List<BattleTarget>();
    [ProtoMember(4, Name=@"targets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleTarget> targets
    {
      get { return _targets; }
    }
  
    /// <summary>
    /// Buffs on the acting actor, under tag 5, kept apart from the per-target buffs inside each
    /// BattleTarget.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleBuff> _selfbuffs = new global::System.Collections.Generic.List<BattleBuff>();
    [ProtoMember(5, Name=@"selfbuffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleBuff> selfbuffs
    {
      get { return _selfbuffs; }
    }
  
    /// <summary>
    /// An event with id -1 writes no tag 6, and on read the initializer restores -1. An id of 0
    /// differs from this DefaultValue and is therefore written.
    /// </summary>
    private int _id = (int)-1;
    [ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// Several C# names share each number, and the wire carries only the integer. So Hit, Miss,
    /// None and SKILL all encode as 0 and decode to the same value. Only the member marked
    /// ProtoEnum supplies the schema name. ToString on such a value returns one of the names that
    /// share it, and .NET does not define which, so compare values rather than strings.
    /// </summary>
    [ProtoContract(Name=@"EventType")]
    public enum EventType
    {
            
      /// <summary>
      /// Because these aliases equal SKILL, a switch cannot list Hit and SKILL as separate cases;
      /// the compiler rejects duplicate case labels.
      /// </summary>
      Hit = 0, Miss = 0, None = 0,
      [ProtoEnum(Name=@"SKILL", Value=0)]
      SKILL = 0,
            
      ATTACK = 1, Die = 1, Normal = 1, PhysAttack = 1,
      [ProtoEnum(Name=@"BUF_END", Value=1)]
      BUF_END = 1,
            
      ActiveBuff = 2, Counter = 2, Fin = 2, MagicAttack = 2, UNKNOWN = 2,
      [ProtoEnum(Name=@"BUF_DAMAGE", Value=2)]
      BUF_DAMAGE = 2,
            
      Critical = 3, Fwd = 3, Heal = 3, Move = 3,
      [ProtoEnum(Name=@"DEAD", Value=3)]
      DEAD = 3,
            
      DrainHP = 4, HEAL = 4, Norm = 4, Rest = 4, Rob = 4,
      [ProtoEnum(Name=@"SUCK_BLOOD", Value=4)]
      SUCK_BLOOD = 4,
            
      BUFF = 5, Counter_Critical = 5, Node = 5, PetUseSkill = 5, TrigSp = 5,
      [ProtoEnum(Name=@"CP", Value=5)]
      CP = 5
    }
  
  }
  
  /// <summary>
  /// One entry of BattleEvent.targets. It holds the affected actor number, buffs applied to it, a
  /// damage amount and how the hit resolved.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleTarget")]
  public class BattleTarget : IExtensible
  {
    public BattleTarget() {}
    
    private int _target;
    /// <summary>
    /// Required, so target 0 is still written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int target
    {
      get { return _target; }
      set { _target = value; }
    }
    /// <summary>
    /// Repeated under tag 2. An empty list writes nothing, and a reader then leaves the list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleBuff> _buffs = new global::System.Collections.Generic.List<BattleBuff>();
    [ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleBuff> buffs
    {
      get { return _buffs; }
    }
  
    /// <summary>
    /// A damage of 0 equals the DefaultValue and is omitted. A reader missing tag 3 keeps 0 from
    /// the initializer.
    /// </summary>
    private int _damage = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// HT_HIT is 0, so the default case costs no bytes. Any other hit type writes tag 4.
    /// </summary>
    private BattleTarget.HitType _hitType = BattleTarget.HitType.HT_HIT;
    [ProtoMember(4, IsRequired = false, Name=@"hitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BattleTarget.HitType.HT_HIT)]
    public BattleTarget.HitType hitType
    {
      get { return _hitType; }
      set { _hitType = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// Aliases share numbers as in EventType. Names differing only by case are distinct C# members
    /// whose values can differ, for example Dodge = 2 but dodge = 3, and CRIT = 2 but crit = 4.
    /// Picking a member by spelling therefore fixes a specific number.
    /// </summary>
    [ProtoContract(Name=@"HitType")]
    public enum HitType
    {
            
      NONE = 0, NOTHING = 0, Normal = 0, none = 0,
      [ProtoEnum(Name=@"HT_HIT", Value=0)]
      HT_HIT = 0,
            
      Ignore = 1, MISS = 1, nor = 1,
      [ProtoEnum(Name=@"HT_DOD", Value=1)]
      HT_DOD = 1,
            
      CRIT = 2, Dodge = 2, MISS2 = 2, block = 2,
      [ProtoEnum(Name=@"HT_CRI", Value=2)]
      HT_CRI = 2,
            
      Immune = 3, MISS3 = 3, NORMAL = 3, dodge = 3,
      [ProtoEnum(Name=@"HT_PAR", Value=3)]
      HT_PAR = 3,
            
      DEAD = 4, Moveless = 4, PER = 4, crit = 4,
      [ProtoEnum(Name=@"HT_WUDI", Value=4)]
      HT_WUDI = 4
    }
  
  }
  
  /// <summary>
  /// A buff reference by buffid with a count, used both in BattleTarget.buffs and
  /// BattleEvent.selfbuffs.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleBuff")]
  public class BattleBuff : IExtensible
  {
    public BattleBuff() {}
    
    private int _buffid;
    [ProtoMember(1, IsRequired = true, Name=@"buffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buffid
    {
      get { return _buffid; }
      set { _buffid = value; }
    }
    /// <summary>
    /// count defaults to 1, not 0. A buff with count 1 is sent as tag 1 alone, while count 0 is
    /// written explicitly because it differs from the default.
    /// </summary>
    private int _count = (int)1;
    [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)1)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// One participant in BattleRecord.actors. Tags 1 to 4 are required and written even when zero.
  /// Tags 5 to 10 are skipped whenever they equal their DefaultValue.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleActor")]
  public class BattleActor : IExtensible
  {
    public BattleActor() {}
    
    /// <summary>
    /// BattleEvent.actor and BattleTarget.target are plain ints; nothing in these classes ties them
    /// to this id.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _maxHP;
    [ProtoMember(2, IsRequired = true, Name=@"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxHP
    {
      get { return _maxHP; }
      set { _maxHP = value; }
    }
    /// <summary>
    /// Required enum with no initializer, so a new actor starts at 0 (ATTACK). Because of
    /// IsRequired, that 0 is still written.
    /// </summary>
    private BattleActor.BattleSide _side;
    [ProtoMember(3, IsRequired = true, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleActor.BattleSide side
    {
      get { return _side; }
      set { _side = value; }
    }
    private int _pos;
    [ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _monsterJobID = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"monsterJobID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monsterJobID
    {
      get { return _monsterJobID; }
      set { _monsterJobID = value; }
    }
    /// <summary>
    /// Both skill IDs default to -1, so an actor that leaves them unset sends neither tag 6 nor tag
    /// 7, and a reader restores -1 for each.
    /// </summary>
    private int _norSkillID = (int)-1;
    [ProtoMember(6, IsRequired = false, Name=@"norSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int norSkillID
    {
      get { return _norSkillID; }
      set { _norSkillID = value; }
    }
    private int _finalSkillID = (int)-1;
    [ProtoMember(7, IsRequired = false, Name=@"finalSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int finalSkillID
    {
      get { return _finalSkillID; }
      set { _finalSkillID = value; }
    }
    private int _cp = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"cp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cp
    {
      get { return _cp; }
      set { _cp = value; }
    }
    /// <summary>
    /// hp starts at -1 rather than 0. An hp of 0 is therefore written explicitly and can be told
    /// apart from an unset hp, which sends no tag 9.
    /// </summary>
    private int _hp = (int)-1;
    [ProtoMember(9, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    /// <summary>
    /// Null by default. protobuf-net writes no tag for a null reference, so a reader gets null
    /// unless the sender attached a ScenePlayerInfo.
    /// </summary>
    private ScenePlayerInfo _playerInfo = default(ScenePlayerInfo);
    [ProtoMember(10, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ScenePlayerInfo))]
    public ScenePlayerInfo playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// Only the numbers 0 and 1 exist. Attacker and Defender both equal 0, while defender equals 1,
    /// and the wire sees only the number.
    /// </summary>
    [ProtoContract(Name=@"BattleSide")]
    public enum BattleSide
    {
            
      ATK = 0, Attacker = 0, Blue = 0, Defender = 0, LEFT = 0, attacker = 0,
      [ProtoEnum(Name=@"ATTACK", Value=0)]
      ATTACK = 0,
            
      Killer = 1, REF = 1, RIGHT = 1, Red = 1, defender = 1,
      [ProtoEnum(Name=@"DEFEND", Value=1)]
      DEFEND = 1
    }
  
  }
  
  /// <summary>
  /// Top-level battle message. Fields are written in tag order: actors, events, the required result
  /// and battleType, then the optional reward blocks. The two enums are always carried, even when
  /// 0.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BattleRecord")]
  public class BattleRecord : IExtensible
  {
    public BattleRecord() {}
    
    private readonly global::System.Collections.Generic.List<BattleActor> _actors = new global::System.Collections.Generic.List<BattleActor>();
    [ProtoMember(1, Name=@"actors", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleActor> actors
    {
      get { return _actors; }
    }
  
    /// <summary>
    /// Events are written and read back in list order; nothing here sorts them by time.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleEvent> _events = new global::System.Collections.Generic.List<BattleEvent>();
    [ProtoMember(2, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleEvent> events
    {
      get { return _events; }
    }
  
    /// <summary>
    /// No initializer, so an unset result is 0 (ATTACK_WIN). That 0 is written because the field is
    /// required.
    /// </summary>
    private BattleRecord.BattleResult _result;
    [ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleRecord.BattleResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private BattleRecord.BattleType _battleType;
    [ProtoMember(4, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BattleRecord.BattleType battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// Optional and null by default, unlike battleReward in AutoBattleRecord, which is required. A
    /// null here simply leaves tag 5 out.
    /// </summary>
    private BattleReward _battleReward = default(BattleReward);
    [ProtoMember(5, IsRequired = false, Name=@"battleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(BattleReward))]
    public BattleReward battleReward
    {
      get { return _battleReward; }
      set { _battleReward = value; }
    }
    /// <summary>
    /// Same optional, null-by-default handling as battleReward, under tag 6.
    /// </summary>
    private StageReward _stageReward = default(StageReward);
    [ProtoMember(6, IsRequired = false, Name=@"stageReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(StageReward))]
    public StageReward stageReward
    {
      get { return _stageReward; }
      set { _stageReward = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// ATTACK_WIN, DEFEND_WIN and DRAW are the schema names for 0, 1 and 2. The other members are
    /// extra C# names for those same numbers.
    /// </summary>
    [ProtoContract(Name=@"BattleResult")]
    public enum BattleResult
    {
            
      BATTLE_LOST = 0, FirstActorWin = 0, None = 0, win = 0,
      [ProtoEnum(Name=@"ATTACK_WIN", Value=0)]
      ATTACK_WIN = 0,
            
      BATTLE_WIN = 1, SAi = 1, SecondActorWin = 1, lost = 1,
      [ProtoEnum(Name=@"DEFEND_WIN", Value=1)]
      DEFEND_WIN = 1,
            
      BATTLE_DRAW = 2, Draw = 2, SBi = 2, draw = 2,
      [ProtoEnum(Name=@"DRAW", Value=2)]
      DRAW = 2
    }
  
    /// <summary>
    /// Values run from 0 to 8. Look-alike names land on different numbers: PVP is 1 but Pvp is 3,
    /// ARENA is 3, ARRENA is 5 and Arena is 6, BOSS is 2 but Boss is 8.
    /// </summary>
    [ProtoContract(Name=@"BattleType")]
    public enum BattleType
    {
            
      BATTLE_SINGLE_LEVEL = 0, Ladder = 0, None = 0, UNKNOWN = 0,
      [ProtoEnum(Name=@"SINGLE", Value=0)]
      SINGLE = 0,
            
      BATTLE_SINGLE_PK = 1, Dungeon = 1,
      [ProtoEnum(Name=@"PVP", Value=1)]
      PVP = 1,
            
      BATTLE_DOUBLE_PK = 2, PVE = 2, World = 2,
      [ProtoEnum(Name=@"BOSS", Value=2)]
      BOSS = 2,
            
      ARENA = 3, BATTLE_NEW_1V1 = 3, Pvp = 3, Skill = 3,
      [ProtoEnum(Name=@"TEAMPVP", Value=3)]
      TEAMPVP = 3,
            
      ARIA = 4, Army = 4, BATTLE_WUZHIZHIBEI = 4, Worship = 4,
      [ProtoEnum(Name=@"TEAMPVE", Value=4)]
      TEAMPVE = 4,
            
      ARRENA = 5, ArmyRush = 5, BATTLE_POINT_RACE = 5, Staff = 5,
      [ProtoEnum(Name=@"TOWER", Value=5)]
      TOWER = 5,
            
      Arena = 6, BATTLE_CROSS_1V1 = 6, GUILD = 6, StaffForce = 6,
      [ProtoEnum(Name=@"DANCE", Value=6)]
      DANCE = 6,
            
      BATTLE_MS21 = 7, StaffRup = 7, Story = 7, WARN = 7,
      [ProtoEnum(Name=@"GOD", Value=7)]
      GOD = 7,
            
      BATTLE_MS22 = 8, Boss = 8, Guild = 8, INSTANCE = 8,
      [ProtoEnum(Name=@"DUAL", Value=8)]
      DUAL = 8
    }
  
  }
  
  /// <summary>
  /// Holds a stage count, a battle ID, two percentages, rewards and an optional elite stage ID.
  /// Tags 1 to 5 are required; tags 6 and 7 are omitted at their defaults.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"AutoBattleRecord")]
  public class AutoBattleRecord : IExtensible
  {
    public AutoBattleRecord() {}
    
    private int _stageCount;
    [ProtoMember(1, IsRequired = true, Name=@"stageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageCount
    {
      get { return _stageCount; }
      set { _stageCount = value; }
    }
    private int _battleID;
    [ProtoMember(2, IsRequired = true, Name=@"battleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleID
    {
      get { return _battleID; }
      set { _battleID = value; }
    }
    /// <summary>
    /// Stored and sent as a plain int. Nothing here clamps it to 0..100 or scales it; moneyPercent
    /// is the same.
    /// </summary>
    private int _expPercent;
    [ProtoMember(3, IsRequired = true, Name=@"expPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expPercent
    {
      get { return _expPercent; }
      set { _expPercent = value; }
    }
    private int _moneyPercent;
    [ProtoMember(4, IsRequired = true, Name=@"moneyPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int moneyPercent
    {
      get { return _moneyPercent; }
      set { _moneyPercent = value; }
    }
    /// <summary>
    /// Required, yet it has no initializer, so it stays null until a caller assigns a BattleReward.
    /// </summary>
    private BattleReward _battleReward;
    [ProtoMember(5, IsRequired = true, Name=@"battleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleReward battleReward
    {
      get { return _battleReward; }
      set { _battleReward = value; }
    }
    private StageReward _stageReward = default(StageReward);
    [ProtoMember(6, IsRequired = false, Name=@"stageReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(StageReward))]
    public StageReward stageReward
    {
      get { return _stageReward; }
      set { _stageReward = value; }
    }
    /// <summary>
    /// An eliteStageID of 0 matches the DefaultValue and is not sent. A reader missing tag 7 keeps
    /// 0.
    /// </summary>
    private int _eliteStageID = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"eliteStageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eliteStageID
    {
      get { return _eliteStageID; }
      set { _eliteStageID = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
    /// <summary>
    /// With tmp empty and index 0, both match their DefaultValue, so a minimal heartbeat carries
    /// only tag 1.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_HeartBeat")]
    public class S2C_HeartBeat : IExtensible
    {
        public S2C_HeartBeat() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        /// <summary>
        /// An empty string equals the DefaultValue and a null string has nothing to write. Either
        /// way tag 2 is left out, and the reader keeps the empty initializer.
        /// </summary>
        private string _tmp = "";
        [ProtoMember(2, IsRequired = false, Name=@"tmp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tmp
        {
            get { return _tmp; }
            set { _tmp = value; }
        }
        /// <summary>
        /// Omitted at 0 and written for any other value; a negative index costs ten bytes.
        /// </summary>
        private int _index = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// Pairs the session number with a required LoginCharInfo. charInfo has no initializer and
    /// stays null until assigned.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_LoginChar")]
    public class S2C_LoginChar : IExtensible
    {
        public S2C_LoginChar() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private LoginCharInfo _charInfo;
        [ProtoMember(2, IsRequired = true, Name=@"charInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LoginCharInfo charInfo
        {
            get { return _charInfo; }
            set { _charInfo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// Its only field is the required sessionID, so an encoded instance is just tag 1 and its
    /// varint.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_LoginEnd")]
    public class S2C_LoginEnd : IExtensible
    {
        public S2C_LoginEnd() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// ScenePosition is nested as a length-delimited message under tag 2. It starts null until
    /// assigned.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_PlayerLocation")]
    public class S2C_PlayerLocation : IExtensible
    {
        public S2C_PlayerLocation() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private ScenePosition _location;
        [ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ScenePosition location
        {
            get { return _location; }
            set { _location = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// A required LevelUp nested under tag 2 beside the session number. It is null until set.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_LevelUp")]
    public class S2C_LevelUp : IExtensible
    {
        public S2C_LevelUp() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private LevelUp _levelup;
        [ProtoMember(2, IsRequired = true, Name=@"levelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LevelUp levelup
        {
            get { return _levelup; }
            set { _levelup = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// A required WalletInfo nested under tag 2. Like the other nested required members here, it
    /// has no initializer.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_Wallet")]
    public class S2C_Wallet : IExtensible
    {
        public S2C_Wallet() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private WalletInfo _wallet;
        [ProtoMember(2, IsRequired = true, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WalletInfo wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

    /// <summary>
    /// charInfoNum is a separate required int. Nothing here derives it from playerInfos.Count; both
    /// are sent exactly as set.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_SceneInfo")]
    public class S2C_SceneInfo : IExtensible
    {
        public S2C_SceneInfo() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _charInfoNum;
        [ProtoMember(2, IsRequired = true, Name=@"charInfoNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charInfoNum
        {
            get { return _charInfoNum; }
            set { _charInfoNum = value; }
        }

        /// <summary>
        /// Repeated under tag 3; each ScenePlayerInfo becomes its own nested message, in list
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ScenePlayerInfo> _playerInfos = new global::System.Collections.Generic.List<ScenePlayerInfo>();
        [ProtoMember(3, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ScenePlayerInfo> playerInfos
        {
            get { return _playerInfos; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

    /// <summary>
    /// Has no sessionID, and its only field uses tag 3, not 1. The tag must match what the other
    /// side encodes, so leave the number as is.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_EnterSceneInfo")]
    public class S2C_EnterSceneInfo : IExtensible
    {
        public S2C_EnterSceneInfo() {}

        private ScenePlayerInfo _player;
        [ProtoMember(3, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ScenePlayerInfo player
        {
            get { return _player; }
            set { _player = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

    /// <summary>
    /// refreshAttrs holds attr messages under tag 2. An empty list adds no tag, so an encoded
    /// instance with nothing to refresh carries only the sessionID.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_RefreshAttr")]
    public class S2C_RefreshAttr : IExtensible
    {
        public S2C_RefreshAttr() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        private readonly global::System.Collections.Generic.List<attr> _refreshAttrs = new global::System.Collections.Generic.List<attr>();
        [ProtoMember(2, Name=@"refreshAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<attr> refreshAttrs
        {
            get { return _refreshAttrs; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

  
    /// <summary>
    /// errorCode is required, so an error code of 0 is still written and arrives as an explicit 0
    /// rather than an absent field.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_CommErrorReturn")]
    public class S2C_CommErrorReturn : IExtensible
    {
        public S2C_CommErrorReturn() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _errorCode;
        [ProtoMember(2, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

  
    /// <summary>
    /// Carries the session number and a required uid. Both are written even when 0.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_ExitSceneInfo")]
    public class S2C_ExitSceneInfo : IExtensible
    {
        public S2C_ExitSceneInfo() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private int _uid;
        [ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
  
    /// <summary>
    /// BagInfo is required and has no initializer, so bag is null until assigned. Once assigned, it
    /// is nested under tag 2.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"S2C_BagInfo")]
    public class S2C_BagInfo : IExtensible
    {
        public S2C_BagInfo() {}
        
        private int _sessionID;
        [ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private BagInfo _bag;
        [ProtoMember(2, IsRequired = true, Name=@"bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BagInfo bag
        {
            get { return _bag; }
            set { _bag = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
}
