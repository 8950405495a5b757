/*
 * Plain data contracts that protobuf-net converts to and from protocol buffer bytes, one class per
 * request whose contract name starts with C2S_. None of the classes holds logic. Each pairs
 * private backing fields with public properties, and the ProtoMember number on a property, not its
 * name or declaration order, fixes its tag on the wire. Every message carries sessionID as
 * required tag 1, and every class implements IExtensible by returning null, so no extension object
 * keeps unrecognized fields. All scalar members are required except the two in C2S_SocialCmd, and
 * list properties are get-only, so the deserializer fills the existing list in place.
 */
namespace ixtador 
{    
  /// <summary>
  /// The protobuf encoding carries only tag numbers, never names, so renaming this class or its
  /// properties leaves the bytes unchanged as long as the ProtoMember numbers stay put.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SellStone")]
  public class C2S_SellStone : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing field for tag 1; the property below is the only way serialization reaches it.
    /// </summary>
    private int _sessionID;
    
    private int _equipIndex;
    
    private int _equipSlot;
    /// <summary>
    /// IsRequired = true makes protobuf-net write the field even when it holds the default 0, so
    /// the receiver always finds tag 1. TwosComplement is plain varint: 300 goes out as key byte
    /// 0x08 followed by 0xAC 0x02. A negative value costs ten bytes because it is sign-extended to
    /// 64 bits first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// Tag 2 with varint wire type gives the key byte 0x10. Renumbering a tag breaks any peer that
    /// decodes by the old number, even though the C# code still compiles.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipIndex
    {
      get { return _equipIndex; }
      set { _equipIndex = value; }
    }
    
    /// <summary>
    /// Tag 3 gives key byte 0x18. As with the other required ints, the value 0 is still sent and is
    /// not left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"equipSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipSlot
    {
      get { return _equipSlot; }
      set { _equipSlot = value; }
    }

    /// <summary>
    /// Returning null leaves protobuf-net no extension store. A field whose tag this class does not
    /// declare is therefore not kept on the object and is not written back if the object is
    /// serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Two required varints, sessionID at tag 1 and stoneID at tag 2. A stoneID of 0 is still written
  /// because the field is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_BuyStone")]
  public class C2S_BuyStone : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private int _stoneID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stoneID
    {
      get { return _stoneID; }
      set { _stoneID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Same two-field layout as C2S_BuyStone, with holeLevel at tag 2 in place of stoneID. Both
  /// messages encode identically for equal numbers, so only the message type chosen by the caller
  /// tells them apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_DigStone")]
  public class C2S_DigStone : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private int _holeLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"holeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int holeLevel
    {
      get { return _holeLevel; }
      set { _holeLevel = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// sessionID and fosterLevel as required varints. C2S_GetPetFoster reuses the name fosterLevel
  /// but at tag 3, after petID.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_GetFoster")]
  public class C2S_GetFoster : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _fosterLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fosterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fosterLevel
    {
      get { return _fosterLevel; }
      set { _fosterLevel = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Four required varints. Tags 2 to 4 map to attrStr, attrDex and attrInt, so a value assigned to
  /// attrDex always travels under tag 3, whatever order the properties appear in.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AcceptFoster")]
  public class C2S_AcceptFoster : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _attrStr;

    private int _attrDex;

    private int _attrInt;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"attrStr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrStr
    {
      get { return _attrStr; }
      set { _attrStr = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"attrDex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrDex
    {
      get { return _attrDex; }
      set { _attrDex = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"attrInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrInt
    {
      get { return _attrInt; }
      set { _attrInt = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Carries a pet id and level as required scalars plus an optional repeated list of ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_GetPetFoster")]
  public class C2S_GetPetFoster : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _petID;

    private int _fosterLevel;

    /// <summary>
    /// Created once and never replaced, because the property has no setter. Callers fill it with
    /// Add before sending, and protobuf-net adds decoded elements to this same instance, so merging
    /// into an object that already holds entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _locks = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petID
    {
      get { return _petID; }
      set { _petID = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fosterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fosterLevel
    {
      get { return _fosterLevel; }
      set { _fosterLevel = value; }
    }

    /// <summary>
    /// The list is not required, so an empty list writes nothing at all. IsPacked is not set, so
    /// each element goes out under its own tag 4 key: three entries produce three key-value pairs,
    /// 0x20 then the varint, three times.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"locks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> locks
    {
      get { return _locks; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Eight required varints: sessionID and petID at tags 1 and 2, then the six attr values at tags
  /// 3 to 8 in declaration order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AcceptPetFoster")]
  public class C2S_AcceptPetFoster : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _petID;

    private int _attrPATK;

    private int _attrMATK;

    private int _attrHIT;

    private int _attrCRI;

    private int _attrPEN;

    private int _attrSpeed;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petID
    {
      get { return _petID; }
      set { _petID = value; }
    }

    /// <summary>
    /// Tag 3 key byte 0x18. The attr tags run consecutively up to attrSpeed at tag 8, key byte
    /// 0x40.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"attrPATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrPATK
    {
      get { return _attrPATK; }
      set { _attrPATK = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"attrMATK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrMATK
    {
      get { return _attrMATK; }
      set { _attrMATK = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"attrHIT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrHIT
    {
      get { return _attrHIT; }
      set { _attrHIT = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"attrCRI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrCRI
    {
      get { return _attrCRI; }
      set { _attrCRI = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"attrPEN", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrPEN
    {
      get { return _attrPEN; }
      set { _attrPEN = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"attrSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrSpeed
    {
      get { return _attrSpeed; }
      set { _attrSpeed = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Carries a typed amount: an enum that selects the value kind, and an int count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GMAddWallet")]
  public class C2S_GMAddWallet : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// Enum-typed backing field. It defaults to MONEY because MONEY is the member with value 0.
    /// </summary>
    private C2S_GMAddWallet.AttrType _type;
    
    private int _num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// The enum travels as its numeric value through TwosComplement, so type = HONOR is written as
    /// key 0x10 then varint 3, not as the name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public C2S_GMAddWallet.AttrType type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    /// <summary>
    /// num is a signed int, and nothing here limits its range. A negative num is still encoded, at
    /// ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
    
    /// <summary>
    /// Declaration order is not numeric order: RMB (4) is listed before HONOR (3), and no member
    /// has value 2. Code that loops over or casts these values must go by number, not position.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AttrType")]
    public enum AttrType
    {     
      /// <summary>
      /// Each ProtoEnum Value equals its C# constant, so the number obtained by casting the enum to
      /// int is the number on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"MONEY", Value=0)]
      MONEY = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXP", Value=1)]
      EXP = 1,
            
      /// <summary>
      /// Listed third but valued 4. Adding a member must use an unused number and keep this pairing
      /// of Value and constant.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"RMB", Value=4)]
      RMB = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HONOR", Value=3)]
      HONOR = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAME", Value=5)]
      FAME = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"STAMINA", Value=6)]
      STAMINA = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"STAR", Value=7)]
      STAR = 7
    }
  
  }
  
  /// <summary>
  /// Pairs the session with a name string instead of a numeric id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GM_SetTarget")]
  public class C2S_GM_SetTarget : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// Has no initializer, so it stays null until assigned. In C2S_SocialCmd the name field starts
    /// from its initializer instead.
    /// </summary>
    private string _targetName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// DataFormat.Default on a string means UTF-8 bytes prefixed by their length. A five-character
    /// ASCII name costs key 0x12, length 0x05, then five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetName
    {
      get { return _targetName; }
      set { _targetName = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// A session id plus a repeated int list of uids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GM_SetUids")]
  public class C2S_GM_SetUids : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// Get-only list, filled in place as described for C2S_GetPetFoster.locks. Its tag here is 2,
    /// so each element is sent with key 0x10.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _uids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// Not required and not packed: zero uids writes no tag 2 at all, and each uid is a separate
    /// key-value pair.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> uids
    {
      get { return _uids; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Two required varints, sessionID and drugID.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_UseRmbDrug")]
  public class C2S_UseRmbDrug : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private int _drugID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"drugID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int drugID
    {
      get { return _drugID; }
      set { _drugID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Four required fields that mix three varints with a bool at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_StartAutoBattle")]
  public class C2S_StartAutoBattle : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// count is a plain int with no bounds here. 0 and negative values encode like any other.
    /// </summary>
    private int _count;
    
    private bool _bSell;
    
    private int _stageID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    
    /// <summary>
    /// Bools with DataFormat.Default go out as varint 0 or 1. Being required, false is still
    /// written, as key 0x18 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bSell", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSell
    {
      get { return _bSell; }
      set { _bSell = value; }
    }
    
    /// <summary>
    /// stageID sits at tag 4 here but at tag 2 in C2S_TeamPveCreate. The number depends on the
    /// message, not on the field name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageID
    {
      get { return _stageID; }
      set { _stageID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// A session id and one required bool at tag 2, key byte 0x10, value 0 or 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SpeedUpAutoBattle")]
  public class C2S_SpeedUpAutoBattle : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private bool _bLong;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bLong", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bLong
    {
      get { return _bLong; }
      set { _bLong = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// dailyType is a plain int, not an enum, so serialization accepts any value without checking it
  /// against a defined set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_UseDailyType")]
  public class C2S_UseDailyType : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private int _dailyType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dailyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyType
    {
      get { return _dailyType; }
      set { _dailyType = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// Pairs the session with a target uid at tag 2, both required varints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_GetPlayerDetailInfo")]
  public class C2S_GetPlayerDetailInfo : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// A session id plus a repeated list of nested Setting messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_UpdateSetting")]
  public class C2S_UpdateSetting : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// Elements are Setting objects from the same namespace. The list is get-only and filled in
    /// place, like the int lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ixtador.Setting> _settings = new global::System.Collections.Generic.List<ixtador.Setting>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// For a contract type, DataFormat.Default writes each element as a length-prefixed nested
    /// message under key 0x12. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ixtador.Setting> settings
    {
      get { return _settings; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// A session id and one required bool, bAutoBattle, at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_TowerBattle")]
  public class C2S_TowerBattle : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private bool _bAutoBattle;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bAutoBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bAutoBattle
    {
      get { return _bAutoBattle; }
      set { _bAutoBattle = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// Three required scalars plus an optional repeated list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_Sign")]
  public class C2S_Sign : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _equipSlot;

    private bool _bUseRmb;

    /// <summary>
    /// Get-only list filled in place. Its tag is 3 even though bUseRmb is declared after it and
    /// takes tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _lockSlots = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equipSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipSlot
    {
      get { return _equipSlot; }
      set { _equipSlot = value; }
    }

    /// <summary>
    /// protobuf-net writes members in tag order, so this list's entries come before bUseRmb on the
    /// wire. Each entry has its own 0x18 key because the list is not packed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"lockSlots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> lockSlots
    {
      get { return _lockSlots; }
    }

    /// <summary>
    /// Required bool at tag 4, key byte 0x20. false is still sent as 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"bUseRmb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bUseRmb
    {
      get { return _bUseRmb; }
      set { _bUseRmb = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Three required varints: sessionID, equipIndex and index at tags 1 to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AcceptSign")]
  public class C2S_AcceptSign : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _equipIndex;

    private int _index;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipIndex
    {
      get { return _equipIndex; }
      set { _equipIndex = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// equipIndex and slot at tags 2 and 3, then a required bool at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_Wash")]
  public class C2S_Wash : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _equipIndex;

    private int _slot;

    private bool _bUseRmb;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipIndex
    {
      get { return _equipIndex; }
      set { _equipIndex = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"bUseRmb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bUseRmb
    {
      get { return _bUseRmb; }
      set { _bUseRmb = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Keeps equipIndex and slot at the same tags as C2S_Wash but puts an int index at tag 4 where
  /// C2S_Wash has bUseRmb. The bytes of one cannot be read as the other despite the shared first
  /// three tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AcceptWash")]
  public class C2S_AcceptWash : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _equipIndex;

    private int _slot;

    private int _index;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipIndex
    {
      get { return _equipIndex; }
      set { _equipIndex = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// The only message here with optional scalar fields, so a sender may supply a target by uid, by
  /// name, or by neither.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SocialCmd")]
  public class C2S_SocialCmd : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    /// <summary>
    /// The initializer must match the DefaultValue below. A field left off the wire decodes to
    /// whatever this initializer sets.
    /// </summary>
    private int _targetUid = default(int);
    
    /// <summary>
    /// Starts non-null, so reading targetName from a freshly built or decoded message does not
    /// yield null unless it was set to null.
    /// </summary>
    private string _targetName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    /// <summary>
    /// IsRequired = false with DefaultValue 0: protobuf-net skips the field when it equals 0. A
    /// receiver that finds no tag 2 keeps the initializer's 0, so a sent 0 and an absent field read
    /// the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetUid
    {
      get { return _targetUid; }
      set { _targetUid = value; }
    }
    
    /// <summary>
    /// Same rule for the string: when it equals the DefaultValue it is left out, and the
    /// initializer restores that value on decode. If the two ever differed, an omitted field would
    /// decode to the initializer rather than the declared default.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string targetName
    {
      get { return _targetName; }
      set { _targetName = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Three required varints. type is a plain int here, not an enum, so its values are not
  /// constrained by this contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GiveDiamond")]
  public class C2S_GiveDiamond : global::ProtoBuf.IExtensible
  {
    private int _sessionID;
    
    private int _targetUid;
    
    /// <summary>
    /// Tag 3, key byte 0x18. A value of 0 is still sent because the field is required.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetUid
    {
      get { return _targetUid; }
      set { _targetUid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// A session id and one required bool, bEnter, at tag 2. Both true and false are always sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_TeamPveEnter")]
  public class C2S_TeamPveEnter : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private bool _bEnter;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bEnter
    {
      get { return _bEnter; }
      set { _bEnter = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// Two required varints, sessionID and stageID at tag 2, encoded exactly like C2S_BuyStone's
  /// pair. Only the chosen message type distinguishes them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_TeamPveCreate")]
  public class C2S_TeamPveCreate : global::ProtoBuf.IExtensible
  {
    private int _sessionID;

    private int _stageID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }

    /// <summary>
    /// Tag 2 key byte 0x10. Any int, including 0 and negative values, passes through without a
    /// check here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageID
    {
      get { return _stageID; }
      set { _stageID = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
