#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable 3021

namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UseItemReturn")]
  public partial class S2C_UseItemReturn : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through a parameterless constructor by default, so this empty
    /// one must stay. Because the class is partial, another file can add members to the same
    /// message class without touching this one.
    /// </summary>
    public S2C_UseItemReturn() {}
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0. A sessionID of 0
    /// therefore still costs two bytes: the key 0x08 and a one-byte varint.
    /// </summary>
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _itemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// The initializer 1 must match the DefaultValue 1. protobuf-net omits itemCount when it equals
    /// 1, and on read an absent tag 3 leaves the initializer in place, so a sent 1 arrives as 1. If
    /// the two drifted apart, an omitted 1 would be read back as whatever the initializer held.
    /// </summary>
    private int _itemCount = (int)1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)1)]
    public int itemCount
    {
      get { return _itemCount; }
      set { _itemCount = value; }
    }
    /// <summary>
    /// Returning null gives protobuf-net no extension store, so fields whose tag numbers this class
    /// does not declare are not kept on the object after a read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_LotteryInfo")]
  public partial class S2C_LotteryInfo : global::ProtoBuf.IExtensible
  {
    public S2C_LotteryInfo() {}
    
    /// <summary>
    /// Repeated ints without IsPacked are written with one key per element. The list [5, 6, 7]
    /// under tag 1 becomes key 0x08 plus a one-byte varint three times over, six bytes in all. An
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _remainCounts = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"remainCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remainCounts
    {
      // The list is get-only, so protobuf-net adds decoded items to this existing list rather than
      // assigning a new one. Merging a second payload into the same instance appends to what is
      // already there.
      get { return _remainCounts; }
    }

    /// <summary>
    /// Each LotteryRewardInfo goes out as its own length-prefixed record under key (2 &lt;&lt; 3) |
    /// 2 = 18, in list order, and is read back in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LotteryRewardInfo> _rewards = new global::System.Collections.Generic.List<LotteryRewardInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LotteryRewardInfo> rewards
    {
      get { return _rewards; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DiscountFixInfo")]
  public partial class S2C_DiscountFixInfo : global::ProtoBuf.IExtensible
  {
    public S2C_DiscountFixInfo() {}
    
    /// <summary>
    /// Entries are written one record per DiscountFixInfo under tag 1, keeping list order; a
    /// message with no entries serializes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DiscountFixInfo> _infos = new global::System.Collections.Generic.List<DiscountFixInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DiscountFixInfo> infos
    {
      get { return _infos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DiscountStateInfo")]
  public partial class S2C_DiscountStateInfo : global::ProtoBuf.IExtensible
  {
    public S2C_DiscountStateInfo() {}
    
    /// <summary>
    /// An empty types list and an absent tag 1 look the same on the wire, so a receiver sees both
    /// as zero entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _types = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> types
    {
      get { return _types; }
    }

    /// <summary>
    /// percent is 100 in both the initializer and DefaultValue, so 100 is never sent and a message
    /// lacking tag 2 yields 100 on read. Any other value, including 0, is written.
    /// </summary>
    private int _percent = (int)100;
    [global::System.ComponentModel.DefaultValue((int)100)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int percent
    {
      get { return _percent; }
      set { _percent = value; }
    }
    /// <summary>
    /// The -1 default matters for size, because TwosComplement writes a negative int as a ten-byte
    /// varint. Leaving -1 as the omitted default saves eleven bytes (key 0x18 plus ten) whenever
    /// startTime is -1.
    /// </summary>
    private int _startTime = (int)-1;
    [global::System.ComponentModel.DefaultValue((int)-1)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    /// <summary>
    /// duration follows the same rule as startTime: -1 stays off the wire and comes back from the
    /// initializer, while 0 or any other value is written under key 0x20.
    /// </summary>
    private int _duration = (int)-1;
    [global::System.ComponentModel.DefaultValue((int)-1)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duration
    {
      get { return _duration; }
      set { _duration = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DanceBattleReward")]
  public partial class S2C_DanceBattleReward : global::ProtoBuf.IExtensible
  {
    public S2C_DanceBattleReward() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// bWin travels as a required int, not a bool, so it is written even at 0, and nothing in this
    /// class limits it to particular values.
    /// </summary>
    private int _bWin;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bWin
    {
      get { return _bWin; }
      set { _bWin = value; }
    }
    /// <summary>
    /// Reward entries sit under tag 3 after the two required ints; a message with no rewards still
    /// carries sessionID and bWin.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Reward> _rewards = new global::System.Collections.Generic.List<Reward>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Reward> rewards
    {
      get { return _rewards; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DanceRankInfo")]
  public partial class S2C_DanceRankInfo : global::ProtoBuf.IExtensible
  {
    public S2C_DanceRankInfo() {}
    
    /// <summary>
    /// protobuf-net keeps list order both ways, so ranks arrive in the order the sender added them;
    /// nothing here sorts or deduplicates them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DanceRankInfo> _ranks = new global::System.Collections.Generic.List<DanceRankInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DanceRankInfo> ranks
    {
      get { return _ranks; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DanceBattleRecord")]
  public partial class S2C_DanceBattleRecord : global::ProtoBuf.IExtensible
  {
    public S2C_DanceBattleRecord() {}
    
    /// <summary>
    /// _record starts as null, so a freshly built S2C_DanceBattleRecord has no record until one is
    /// assigned before it is serialized.
    /// </summary>
    private BattleRecord _record;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleRecord record
    {
      get { return _record; }
      set { _record = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_VipFixInfo")]
  public partial class S2C_VipFixInfo : global::ProtoBuf.IExtensible
  {
    public S2C_VipFixInfo() {}
    
    /// <summary>
    /// upInfos (tag 1) and rightInfos (tag 2) are independent repeated fields; either may be empty
    /// without affecting the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VipUpgradeInfo> _upInfos = new global::System.Collections.Generic.List<VipUpgradeInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"upInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipUpgradeInfo> upInfos
    {
      get { return _upInfos; }
    }

    private readonly global::System.Collections.Generic.List<VipRightInfo> _rightInfos = new global::System.Collections.Generic.List<VipRightInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rightInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VipRightInfo> rightInfos
    {
      get { return _rightInfos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GuardInfo")]
  public partial class S2C_GuardInfo : global::ProtoBuf.IExtensible
  {
    public S2C_GuardInfo() {}
    
    /// <summary>
    /// The five scalars under tags 1 to 5 are all required, so a receiver gets an explicit value
    /// for each of them, even when that value is zero.
    /// </summary>
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _merchantLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"merchantLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int merchantLevel
    {
      get { return _merchantLevel; }
      set { _merchantLevel = value; }
    }
    private int _merchantCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"merchantCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int merchantCount
    {
      get { return _merchantCount; }
      set { _merchantCount = value; }
    }
    private int _lockSlot;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"lockSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lockSlot
    {
      get { return _lockSlot; }
      set { _lockSlot = value; }
    }
    private int _coolDown;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"coolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coolDown
    {
      get { return _coolDown; }
      set { _coolDown = value; }
    }
    /// <summary>
    /// itemIDs (tag 6) and itemCounts (tag 7) are separate lists. Nothing here checks that they
    /// have the same length, so any pairing by index depends on the code that fills and reads them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemIDs
    {
      get { return _itemIDs; }
    }

    private readonly global::System.Collections.Generic.List<int> _itemCounts = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"itemCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemCounts
    {
      get { return _itemCounts; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GuardReturn")]
  public partial class S2C_GuardReturn : global::ProtoBuf.IExtensible
  {
    public S2C_GuardReturn() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _itemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// Unlike S2C_UseItemReturn, itemCount here is required and has no default of 1. It is written
    /// even at 0, and a new instance starts at 0.
    /// </summary>
    private int _itemCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemCount
    {
      get { return _itemCount; }
      set { _itemCount = value; }
    }
    /// <summary>
    /// addMoney is a signed int under TwosComplement, so negative values are accepted and cost ten
    /// bytes as a varint.
    /// </summary>
    private int _addMoney;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"addMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addMoney
    {
      get { return _addMoney; }
      set { _addMoney = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_StarCoolInfo")]
  public partial class S2C_StarCoolInfo : global::ProtoBuf.IExtensible
  {
    public S2C_StarCoolInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Both tags are required, so even an all-zero S2C_StarCoolInfo serializes to four bytes: key
    /// 0x08 with varint 0, then key 0x10 with varint 0.
    /// </summary>
    private int _coolDown;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"coolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coolDown
    {
      get { return _coolDown; }
      set { _coolDown = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_StarLevelInfo")]
  public partial class S2C_StarLevelInfo : global::ProtoBuf.IExtensible
  {
    public S2C_StarLevelInfo() {}
    
    /// <summary>
    /// All four fields of S2C_StarLevelInfo are required, so every serialized instance carries
    /// sessionID, starLevel, starExp and coolDown, each written even at zero.
    /// </summary>
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _starLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
    private int _starExp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"starExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starExp
    {
      get { return _starExp; }
      set { _starExp = value; }
    }
    private int _coolDown;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"coolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coolDown
    {
      get { return _coolDown; }
      set { _coolDown = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_StarItemInfo")]
  public partial class S2C_StarItemInfo : global::ProtoBuf.IExtensible
  {
    public S2C_StarItemInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// As with the other get-only lists in these classes, the stars list object itself is never
    /// replaced, only filled during a read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StarItemDataInfo> _stars = new global::System.Collections.Generic.List<StarItemDataInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"stars", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StarItemDataInfo> stars
    {
      get { return _stars; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_DualInfo")]
  public partial class S2C_DualInfo : global::ProtoBuf.IExtensible
  {
    public S2C_DualInfo() {}
    
    /// <summary>
    /// Tags 1 to 6 are required ints. The two single DualPlayerInfo members under tags 7 and 8 are
    /// optional, and the players list under tag 9 may be empty.
    /// </summary>
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _coolDown;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"coolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coolDown
    {
      get { return _coolDown; }
      set { _coolDown = value; }
    }
    private int _elo;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"elo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int elo
    {
      get { return _elo; }
      set { _elo = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _grade;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    private int _goldCount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"goldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goldCount
    {
      get { return _goldCount; }
      set { _goldCount = value; }
    }
    /// <summary>
    /// default(DualPlayerInfo) is both the initializer and the DefaultValue. When lowGradePlayer is
    /// left at that default it is not written, and a reader that finds tag 7 absent keeps the
    /// default, so consumers should expect it unset.
    /// </summary>
    private DualPlayerInfo _lowGradePlayer = default(DualPlayerInfo);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lowGradePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(DualPlayerInfo))]
    public DualPlayerInfo lowGradePlayer
    {
      get { return _lowGradePlayer; }
      set { _lowGradePlayer = value; }
    }
    /// <summary>
    /// currentGradePlayer works the same way under tag 8 and does not depend on lowGradePlayer. A
    /// message may carry either one, both or neither.
    /// </summary>
    private DualPlayerInfo _currentGradePlayer = default(DualPlayerInfo);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentGradePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(DualPlayerInfo))]
    public DualPlayerInfo currentGradePlayer
    {
      get { return _currentGradePlayer; }
      set { _currentGradePlayer = value; }
    }
    /// <summary>
    /// Each players entry is a nested record keyed (9 &lt;&lt; 3) | 2 = 74, which is below 128 and
    /// so still a single key byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DualPlayerInfo> _players = new global::System.Collections.Generic.List<DualPlayerInfo>();
    [global::ProtoBuf.ProtoMember(9, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DualPlayerInfo> players
    {
      get { return _players; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_NewTitleInfo")]
  public partial class S2C_NewTitleInfo : global::ProtoBuf.IExtensible
  {
    public S2C_NewTitleInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// titleIDs is an unpacked repeated int, so each ID costs key 0x10 plus its own varint, and
    /// duplicates are kept as sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _titleIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"titleIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> titleIDs
    {
      get { return _titleIDs; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TitleInfo")]
  public partial class S2C_TitleInfo : global::ProtoBuf.IExtensible
  {
    public S2C_TitleInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// titles (tag 2) and waitTitles (tag 3) are separate lists with different element types;
    /// nothing here moves entries between them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UnlockTitleInfo> _titles = new global::System.Collections.Generic.List<UnlockTitleInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"titles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UnlockTitleInfo> titles
    {
      get { return _titles; }
    }

    private readonly global::System.Collections.Generic.List<WaitTitleInfo> _waitTitles = new global::System.Collections.Generic.List<WaitTitleInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"waitTitles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WaitTitleInfo> waitTitles
    {
      get { return _waitTitles; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SelectTitleInfo")]
  public partial class S2C_SelectTitleInfo : global::ProtoBuf.IExtensible
  {
    public S2C_SelectTitleInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// titleID is required, so a value of 0 is written, and it is distinct on the wire from an
    /// omitted field.
    /// </summary>
    private int _titleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"titleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int titleID
    {
      get { return _titleID; }
      set { _titleID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GodInfo")]
  public partial class S2C_GodInfo : global::ProtoBuf.IExtensible
  {
    public S2C_GodInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _state;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// subRound, ownState and guessUid share the -1 default. Each is omitted at -1 and restored to
    /// -1 when absent, while 0 is treated as a real value and written.
    /// </summary>
    private int _subRound = (int)-1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"subRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int subRound
    {
      get { return _subRound; }
      set { _subRound = value; }
    }
    private int _ownState = (int)-1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ownState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int ownState
    {
      get { return _ownState; }
      set { _ownState = value; }
    }
    /// <summary>
    /// ownFirst defaults to true, so only false goes on the wire, as key 0x28 and varint 0; an
    /// absent tag 5 reads back as true.
    /// </summary>
    private bool _ownFirst = (bool)true;
    [global::System.ComponentModel.DefaultValue((bool)true)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ownFirst
    {
      get { return _ownFirst; }
      set { _ownFirst = value; }
    }
    /// <summary>
    /// bRegister is the opposite case: its default is false, so only true is written, as key 0x30
    /// and varint 1.
    /// </summary>
    private bool _bRegister = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bRegister", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bRegister
    {
      get { return _bRegister; }
      set { _bRegister = value; }
    }
    private int _guessUid = (int)-1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guessUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int guessUid
    {
      get { return _guessUid; }
      set { _guessUid = value; }
    }
    /// <summary>
    /// guessType defaults to 0, so unlike the -1 fields above, a 0 here is omitted, and any nonzero
    /// value, negative included, is written.
    /// </summary>
    private int _guessType = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guessType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guessType
    {
      get { return _guessType; }
      set { _guessType = value; }
    }
    /// <summary>
    /// varList is unpacked, so each element repeats the key 0x48 (9 &lt;&lt; 3) before its varint.
    /// An empty list adds nothing to the message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _varList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"varList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> varList
    {
      get { return _varList; }
    }

    /// <summary>
    /// Returning null here, as in the other classes, means tags not declared in S2C_GodInfo are
    /// dropped on read rather than stored on the instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GodOwnInfo")]
  public partial class S2C_GodOwnInfo : global::ProtoBuf.IExtensible
  {
    public S2C_GodOwnInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Each GodOwnInfo is written as a length-prefixed record under key 0x12, in list order, after
    /// the required sessionID.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GodOwnInfo> _infos = new global::System.Collections.Generic.List<GodOwnInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GodOwnInfo> infos
    {
      get { return _infos; }
    }

    /// <summary>
    /// No extension store is provided, so a payload carrying extra tags still deserializes into the
    /// two declared members only.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore 3021
