/*
 * Defines the client-to-server request messages as protobuf-net contracts, each a plain class
 * whose attributed properties map one-to-one to numbered protobuf fields. Every class carries a
 * required int sessionID at tag 1, followed by request-specific ints, bools, strings or enums at
 * tags 2 and up. A sender fills the properties and hands the object to a protobuf-net serializer,
 * which writes the tagged fields. A receiver lets protobuf-net build a fresh instance and then
 * overwrite only the fields present on the wire. Optional fields therefore rely on matching field
 * initializers and DefaultValue attributes, and unknown tags are not kept, because no class
 * supplies an extension object.
 */
namespace ixtador
{
  /// <summary>
  /// The contract Name sets the message name protobuf-net uses when describing this type in a
  /// schema. The wire bytes carry only tag numbers and values, so renaming the class or this Name
  /// leaves the encoding unchanged, while changing a ProtoMember tag number breaks compatibility
  /// with the other side.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_TeamPveJoinRoom")]
  public class C2S_TeamPveJoinRoom : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before reading fields,
    /// so any field initializers in a class run first and supply the values of optional fields that
    /// are absent from the message.
    /// </summary>
    public C2S_TeamPveJoinRoom() {}
    
    /// <summary>
    /// Backing field for tag 1. protobuf-net reads and writes the public property, so this field
    /// only holds the value between those calls.
    /// </summary>
    private int _sessionID;
    /// <summary>
    /// Tag 1 with wire type varint gives the key byte (1&lt;&lt;3)|0 = 0x08. TwosComplement writes
    /// the int as a plain varint: 0 to 127 take one byte, 300 takes two bytes, and a negative value
    /// such as -1 is sign-extended and takes ten bytes. IsRequired = true makes the serializer
    /// write the field even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private bool _bEnter;
    /// <summary>
    /// A bool with DataFormat.Default is a varint of 0 or 1 under key (2&lt;&lt;3)|0 = 0x10.
    /// Because it is required, false is still written as 0x10 0x00 instead of being left out, so
    /// the value is always explicit on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bEnter
    {
      get { return _bEnter; }
      set { _bEnter = value; }
    }
    private int _gameID;
    /// <summary>
    /// Tag 3 gives key byte 0x18. Tags must stay unique within a class, and the order of properties
    /// in the source does not decide the wire order; the tag numbers do.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gameID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gameID
    {
      get { return _gameID; }
      set { _gameID = value; }
    }
    /// <summary>
    /// Returning null means protobuf-net has no extension store for this object, so fields with
    /// tags this class does not declare are skipped on read and are not written back if the object
    /// is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// ProtoContractAttribute is the same attribute as the ProtoContract used on the first class; C#
  /// lets the Attribute suffix be dropped, so both spellings produce identical contracts.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_TeamPveKick")]
  public class C2S_TeamPveKick : global::ProtoBuf.IExtensible
  {
    public C2S_TeamPveKick() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _kickID;
    /// <summary>
    /// Both fields of this message are required ints, so its smallest encoding is four bytes: 0x08,
    /// the session value, 0x10, and the kickID value, when each value is between 0 and 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"kickID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int kickID
    {
      get { return _kickID; }
      set { _kickID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// This message has only the tag 1 field, so a session value of 5 serializes to exactly two
  /// bytes, 0x08 0x05.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_Null")]
  public class C2S_Null : global::ProtoBuf.IExtensible
  {
    public C2S_Null() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Mixes one required field with three optional ones, so the encoded size depends on which
  /// optional values differ from their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyDetail")]
  public class C2S_ArmyDetail : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyDetail() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must agree: the attribute tells the
    /// serializer which value it may skip, and the initializer is what a reader sees when the field
    /// is skipped. If they differed, a skipped value would come back as something other than what
    /// was sent.
    /// </summary>
    private int _qq = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int qq
    {
      get { return _qq; }
      set { _qq = value; }
    }
    /// <summary>
    /// Starts as the empty string so a reader that receives no tag 3 ends with "" rather than null;
    /// an empty board is omitted when writing, because it equals the DefaultValue.
    /// </summary>
    private string _board = "";
    /// <summary>
    /// A string with DataFormat.Default is length-delimited under key (3&lt;&lt;3)|2 = 0x1A: one
    /// length varint followed by the string's UTF-8 bytes. The attribute order on a property does
    /// not matter to protobuf-net.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"board", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string board
    {
      get { return _board; }
      set { _board = value; }
    }
    /// <summary>
    /// Same pattern as board at tag 4 with key 0x22; the initializer and DefaultValue("") must stay
    /// in step.
    /// </summary>
    private string _des = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GetArmyList")]
  public class C2S_GetArmyList : global::ProtoBuf.IExtensible
  {
    public C2S_GetArmyList() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Holds a GetArmyType enum value; protobuf-net writes it as a varint of the enum's numeric
    /// value under key 0x10, and because the field is required it is written even when that value
    /// is zero.
    /// </summary>
    private GetArmyType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GetArmyType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// The default here is 1, not 0. Setting page to 1 writes nothing for tag 3, and the reader's
    /// new instance starts at 1, so it still sees 1. Setting page to 0 does write 0x18 0x00,
    /// because 0 no longer equals the default. Both the initializer and the DefaultValue attribute
    /// must change together if the default changes.
    /// </summary>
    private int _page = (int)1;
    [global::System.ComponentModel.DefaultValue((int)1)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int page
    {
      get { return _page; }
      set { _page = value; }
    }
    /// <summary>
    /// Optional with default 0, so an armyID of 0 is left off the wire and restored by the
    /// initializer on the reading side.
    /// </summary>
    private int _armyID = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int armyID
    {
      get { return _armyID; }
      set { _armyID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyKick")]
  public class C2S_ArmyKick : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyKick() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyCreate")]
  public class C2S_ArmyCreate : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyCreate() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Has no initializer, so a freshly built instance holds null here until the property is set or
    /// a tag 2 string is read.
    /// </summary>
    private string _name;
    /// <summary>
    /// Encoded as key 0x12 followed by a length and UTF-8 bytes; a three-letter ASCII name takes
    /// five bytes in total (key, length 3, three bytes).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyJoin")]
  public class C2S_ArmyJoin : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyJoin() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _armyID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int armyID
    {
      get { return _armyID; }
      set { _armyID = value; }
    }
    /// <summary>
    /// Tag 3 bool key byte 0x18; true becomes 0x18 0x01 and false 0x18 0x00, and both are written
    /// because the field is required.
    /// </summary>
    private bool _bJoin;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bJoin
    {
      get { return _bJoin; }
      set { _bJoin = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyIgnoreJoin")]
  public class C2S_ArmyIgnoreJoin : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyIgnoreJoin() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _armyID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"armyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int armyID
    {
      get { return _armyID; }
      set { _armyID = value; }
    }
    /// <summary>
    /// Tag 3 here follows armyID at tag 2, so the two ints are told apart only by tag number;
    /// swapping the tags would swap the values on the receiving side.
    /// </summary>
    private int _uid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyAcceptJoin")]
  public class C2S_ArmyAcceptJoin : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyAcceptJoin() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmySetVice")]
  public class C2S_ArmySetVice : global::ProtoBuf.IExtensible
  {
    public C2S_ArmySetVice() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Required bool at tag 3, written as 0x18 followed by 0 or 1 whatever its value.
    /// </summary>
    private bool _bVice;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bVice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bVice
    {
      get { return _bVice; }
      set { _bVice = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmySearch")]
  public class C2S_ArmySearch : global::ProtoBuf.IExtensible
  {
    public C2S_ArmySearch() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Tag 2 bool sits in front of a required string at tag 3, so both fields are sent on every
    /// search request, even when the bool is false or the string is empty.
    /// </summary>
    private bool _bArmy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bArmy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bArmy
    {
      get { return _bArmy; }
      set { _bArmy = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_EnterArmyActivity")]
  public class C2S_EnterArmyActivity : global::ProtoBuf.IExtensible
  {
    public C2S_EnterArmyActivity() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _actType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actType
    {
      get { return _actType; }
      set { _actType = value; }
    }
    /// <summary>
    /// Here var1 is required and always written, unlike the var1 in C2S_GM_DynamicVar, which is
    /// optional with a default of 0; the two classes share the name but not the rule.
    /// </summary>
    private int _var1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"var1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var1
    {
      get { return _var1; }
      set { _var1 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_EnterArmyScene")]
  public class C2S_EnterArmyScene : global::ProtoBuf.IExtensible
  {
    public C2S_EnterArmyScene() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required int under key 0x10, so a step of 0 is still sent as 0x10 0x00.
    /// </summary>
    private int _step;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int step
    {
      get { return _step; }
      set { _step = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyGiveReward")]
  public class C2S_ArmyGiveReward : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyGiveReward() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// itemID is tag 2 and uid tag 3, both required varints; a message with values 5, 7 and 9
    /// encodes as six bytes, 08 05 10 07 18 09.
    /// </summary>
    private int _itemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID
    {
      get { return _itemID; }
      set { _itemID = value; }
    }
    private int _uid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// One required string followed by four optional ints that default to 0. Any var that is 0 is
  /// omitted, so the reader cannot tell a var that was sent as 0 from one that was never set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GM_DynamicVar")]
  public class C2S_GM_DynamicVar : global::ProtoBuf.IExtensible
  {
    public C2S_GM_DynamicVar() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required string at tag 2 with no initializer, so it is null on a new instance until it is
    /// assigned or read.
    /// </summary>
    private string _cmd;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cmd
    {
      get { return _cmd; }
      set { _cmd = value; }
    }
    /// <summary>
    /// Optional int at tag 3; the matching initializer and DefaultValue(0) make an omitted field
    /// read back as 0.
    /// </summary>
    private int _var1 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"var1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var1
    {
      get { return _var1; }
      set { _var1 = value; }
    }
    /// <summary>
    /// Same optional pattern at tag 4, key 0x20; a value of 128 would take two varint bytes (0x80
    /// 0x01) after the key.
    /// </summary>
    private int _var2 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"var2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var2
    {
      get { return _var2; }
      set { _var2 = value; }
    }
    /// <summary>
    /// Optional int at tag 5, key 0x28, skipped when 0.
    /// </summary>
    private int _var3 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"var3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var3
    {
      get { return _var3; }
      set { _var3 = value; }
    }
    /// <summary>
    /// Optional int at tag 6, key 0x30, skipped when 0. Adding a further var needs a new unused tag
    /// number, not reuse of 3 to 6.
    /// </summary>
    private int _var4 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"var4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int var4
    {
      get { return _var4; }
      set { _var4 = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GetShowEquip")]
  public class C2S_GetShowEquip : global::ProtoBuf.IExtensible
  {
    public C2S_GetShowEquip() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required int under key 0x10, sent even when it is 0.
    /// </summary>
    private int _equipIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipIndex
    {
      get { return _equipIndex; }
      set { _equipIndex = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ArmyBossSetDay")]
  public class C2S_ArmyBossSetDay : global::ProtoBuf.IExtensible
  {
    public C2S_ArmyBossSetDay() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required int under key 0x10; a negative day would cost ten bytes under TwosComplement.
    /// </summary>
    private int _day;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_EnterBossScene")]
  public class C2S_EnterBossScene : global::ProtoBuf.IExtensible
  {
    public C2S_EnterBossScene() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// This optional bool defaults to true, so the serializer skips it when it is true and writes
    /// 0x10 0x00 only when it is false. A reader that sees no tag 2 keeps true from the
    /// initializer, so leaving it unset means true, not false.
    /// </summary>
    private bool _bArmyBoss = (bool)true;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bArmyBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)true)]
    public bool bArmyBoss
    {
      get { return _bArmyBoss; }
      set { _bArmyBoss = value; }
    }
    /// <summary>
    /// Optional int at tag 3 with default 0, so a sceneID of 0 is not sent and reads back as 0.
    /// </summary>
    private int _sceneID = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneID
    {
      get { return _sceneID; }
      set { _sceneID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ExchangeTicket")]
  public class C2S_ExchangeTicket : global::ProtoBuf.IExtensible
  {
    public C2S_ExchangeTicket() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required string at tag 2 with no initializer, so it starts as null on a new instance.
    /// </summary>
    private string _ticket;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ticket
    {
      get { return _ticket; }
      set { _ticket = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_Adventure")]
  public class C2S_Adventure : global::ProtoBuf.IExtensible
  {
    public C2S_Adventure() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Every field of this message is required. With session 5, map 2, block 3 and pet 1, the body
    /// is eight bytes: 08 05 10 02 18 03 20 01.
    /// </summary>
    private int _mapID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    private int _blockID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"blockID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blockID
    {
      get { return _blockID; }
      set { _blockID = value; }
    }
    /// <summary>
    /// Tag 4 gives key (4&lt;&lt;3)|0 = 0x20.
    /// </summary>
    private int _petID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petID
    {
      get { return _petID; }
      set { _petID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_AdventureCoolDown")]
  public class C2S_AdventureCoolDown : global::ProtoBuf.IExtensible
  {
    public C2S_AdventureCoolDown() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required int under key 0x10, so a mapID of 0 is still written.
    /// </summary>
    private int _mapID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_AdventureUpgrade")]
  public class C2S_AdventureUpgrade : global::ProtoBuf.IExtensible
  {
    public C2S_AdventureUpgrade() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    private int _mapID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mapID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mapID
    {
      get { return _mapID; }
      set { _mapID = value; }
    }
    /// <summary>
    /// Optional bool defaulting to false: true is written as 0x18 0x01, false is omitted and
    /// restored by the initializer. By contrast, C2S_GuardMerchant sends its bool as required.
    /// </summary>
    private bool _isToMax = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isToMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isToMax
    {
      get { return _isToMax; }
      set { _isToMax = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_AdventureVIPMap")]
  public class C2S_AdventureVIPMap : global::ProtoBuf.IExtensible
  {
    public C2S_AdventureVIPMap() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required AdventureType enum written as a varint of its numeric value under key 0x10, sent
    /// even when that value is zero.
    /// </summary>
    private AdventureType _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AdventureType type
    {
      get { return _type; }
      set { _type = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GetRankTopInfo")]
  public class C2S_GetRankTopInfo : global::ProtoBuf.IExtensible
  {
    public C2S_GetRankTopInfo() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Unlike C2S_GetArmyList, whose page defaults to 1, this page defaults to 0, so here it is 0
    /// that is omitted and 1 that is written as 0x10 0x01.
    /// </summary>
    private int _page = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int page
    {
      get { return _page; }
      set { _page = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_SetCostume")]
  public class C2S_SetCostume : global::ProtoBuf.IExtensible
  {
    public C2S_SetCostume() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required int under key 0x10, sent even when it is 0.
    /// </summary>
    private int _costumeID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costumeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costumeID
    {
      get { return _costumeID; }
      set { _costumeID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GuardMerchant")]
  public class C2S_GuardMerchant : global::ProtoBuf.IExtensible
  {
    public C2S_GuardMerchant() {}
    
    private int _sessionID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessionID
    {
      get { return _sessionID; }
      set { _sessionID = value; }
    }
    /// <summary>
    /// Required bool at tag 2, so false is written as 0x10 0x00 rather than left out.
    /// </summary>
    private bool _bToMax;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bToMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bToMax
    {
      get { return _bToMax; }
      set { _bToMax = value; }
    }
    /// <summary>
    /// Returns null like every other class here, so fields with undeclared tags are discarded on
    /// read rather than kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
