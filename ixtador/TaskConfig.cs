/*
 * Holds one task row as a protobuf-net contract and, beside it, a table of validation rule strings
 * keyed by that row's property names. TaskConfig is a plain bag of forty properties. Each wraps a
 * private backing field in a get/set pair and carries a fixed ProtoMember tag from 1 to 40.
 * protobuf-net reads and writes the row through those tags, not through the property names.
 * TaskConfig_ValidateInfo shares nothing with a row object at run time: its static constructor
 * fills one dictionary whose keys are the same property-name strings, so the two must be kept in
 * step when a property is renamed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{

  /// <summary>
  /// The contract name and the tag numbers below fix the wire layout. Renaming a C# property alone
  /// leaves the bytes unchanged, but changing a tag means data written under the old number no
  /// longer maps to this property. Serializable also marks the type for the runtime's own
  /// serializers.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name = @"TaskConfig")]
  public class TaskConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this constructor before filling it, so every field
    /// sits at 0 or null until its tag is read.
    /// </summary>
    public TaskConfig() {}

    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds 0. TwosComplement encodes
    /// it as a plain varint, so the key byte is (1 &lt;&lt; 3) | 0 = 8. A value such as 150000
    /// takes three bytes, while any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name;
    /// <summary>
    /// Text fields use DataFormat.Default, which writes the string as length-prefixed UTF-8 under
    /// wire type 2; the key for tag 2 is (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _name_eng;
    /// <summary>
    /// Each text field in this class has a twin with the _eng suffix at the next tag number: 2/3,
    /// 6/7, 8/9, 10/11, 12/13, 14/15, 16/17, 18/19, 21/22, 23/24, 25/26 and 27/28.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name_eng
    {
      get { return _name_eng; }
      set { _name_eng = value; }
    }

    private int _lvl;
    /// <summary>
    /// The rule table below names the bounds 1 and 120 for lvl, but no setter in this class checks
    /// anything, so any int can be stored and serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }

    private int _getNpc;
    /// <summary>
    /// getNpc and finNpc (tag 20) are both tied by the rule table to NPCTalkConfig ids; the row
    /// holds only the int, not the referenced object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"getNpc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getNpc
    {
      get { return _getNpc; }
      set { _getNpc = value; }
    }

    private string _getStr1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"getStr1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getStr1
    {
      get { return _getStr1; }
      set { _getStr1 = value; }
    }

    private string _getStr1_eng;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"getStr1_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getStr1_eng
    {
      get { return _getStr1_eng; }
      set { _getStr1_eng = value; }
    }

    private string _getNextStr;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"getNextStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getNextStr
    {
      get { return _getNextStr; }
      set { _getNextStr = value; }
    }

    private string _getNextStr_eng;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"getNextStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getNextStr_eng
    {
      get { return _getNextStr_eng; }
      set { _getNextStr_eng = value; }
    }

    private string _getStr2;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"getStr2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getStr2
    {
      get { return _getStr2; }
      set { _getStr2 = value; }
    }

    private string _getStr2_eng;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"getStr2_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getStr2_eng
    {
      get { return _getStr2_eng; }
      set { _getStr2_eng = value; }
    }

    private string _enqStr;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"enqStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string enqStr
    {
      get { return _enqStr; }
      set { _enqStr = value; }
    }

    private string _enqStr_eng;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"enqStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string enqStr_eng
    {
      get { return _enqStr_eng; }
      set { _enqStr_eng = value; }
    }

    private string _enqAnsStr;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"enqAnsStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string enqAnsStr
    {
      get { return _enqAnsStr; }
      set { _enqAnsStr = value; }
    }

    private string _enqAnsStr_eng;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"enqAnsStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string enqAnsStr_eng
    {
      get { return _enqAnsStr_eng; }
      set { _enqAnsStr_eng = value; }
    }

    private string _getLinkStr;
    /// <summary>
    /// Tags from 16 upward need a two-byte key. Here (16 &lt;&lt; 3) | 2 = 130, which is above 127
    /// and so spills into a second varint byte, whereas tags 1 to 15 fit in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"getLinkStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getLinkStr
    {
      get { return _getLinkStr; }
      set { _getLinkStr = value; }
    }

    private string _getLinkStr_eng;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"getLinkStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string getLinkStr_eng
    {
      get { return _getLinkStr_eng; }
      set { _getLinkStr_eng = value; }
    }

    private string _desStr;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"desStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desStr
    {
      get { return _desStr; }
      set { _desStr = value; }
    }

    private string _desStr_eng;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"desStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desStr_eng
    {
      get { return _desStr_eng; }
      set { _desStr_eng = value; }
    }

    private int _finNpc;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"finNpc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finNpc
    {
      get { return _finNpc; }
      set { _finNpc = value; }
    }

    private string _finStr1;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"finStr1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finStr1
    {
      get { return _finStr1; }
      set { _finStr1 = value; }
    }

    private string _finStr1_eng;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"finStr1_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finStr1_eng
    {
      get { return _finStr1_eng; }
      set { _finStr1_eng = value; }
    }

    private string _finNextStr;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"finNextStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finNextStr
    {
      get { return _finNextStr; }
      set { _finNextStr = value; }
    }

    private string _finNextStr_eng;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"finNextStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finNextStr_eng
    {
      get { return _finNextStr_eng; }
      set { _finNextStr_eng = value; }
    }

    private string _finStr2;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"finStr2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finStr2
    {
      get { return _finStr2; }
      set { _finStr2 = value; }
    }

    private string _finStr2_eng;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"finStr2_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finStr2_eng
    {
      get { return _finStr2_eng; }
      set { _finStr2_eng = value; }
    }

    private string _finAnsStr;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"finAnsStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finAnsStr
    {
      get { return _finAnsStr; }
      set { _finAnsStr = value; }
    }

    private string _finAnsStr_eng;
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"finAnsStr_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finAnsStr_eng
    {
      get { return _finAnsStr_eng; }
      set { _finAnsStr_eng = value; }
    }

    private int _sceneID;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"sceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneID
    {
      get { return _sceneID; }
      set { _sceneID = value; }
    }

    private Enums.TaskType _taskType;
    /// <summary>
    /// The enum goes on the wire as a varint of its integer value, so renumbering TaskType members
    /// changes how stored rows read back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.TaskType taskType
    {
      get { return _taskType; }
      set { _taskType = value; }
    }

    private int _killID;
    /// <summary>
    /// killID and killNum, like collectID and collectNum (tags 33 and 34), form id/count pairs.
    /// Each half has its own Or(..., Null()) rule, so the rule table checks them separately, not as
    /// a pair.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"killID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int killID
    {
      get { return _killID; }
      set { _killID = value; }
    }

    private int _killNum;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }

    private int _collectID;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"collectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int collectID
    {
      get { return _collectID; }
      set { _collectID = value; }
    }

    private int _collectNum;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"collectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int collectNum
    {
      get { return _collectNum; }
      set { _collectNum = value; }
    }

    private int _rewardMoney;
    /// <summary>
    /// rewardMoney and rewardExp (tag 36) have no entry in the rule table.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardMoney
    {
      get { return _rewardMoney; }
      set { _rewardMoney = value; }
    }

    private int _rewardExp;
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardExp
    {
      get { return _rewardExp; }
      set { _rewardExp = value; }
    }

    private int _rewardItemID1;
    /// <summary>
    /// Two reward item slots follow at tags 37 to 40, each an ItemConfig id with a count; as with
    /// the kill and collect pairs, each half carries its own Null() alternative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"rewardItemID1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemID1
    {
      get { return _rewardItemID1; }
      set { _rewardItemID1 = value; }
    }

    private int _rewardItemNum1;
    [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name = @"rewardItemNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemNum1
    {
      get { return _rewardItemNum1; }
      set { _rewardItemNum1 = value; }
    }

    private int _rewardItemID2;
    [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name = @"rewardItemID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemID2
    {
      get { return _rewardItemID2; }
      set { _rewardItemID2 = value; }
    }

    private int _rewardItemNum2;
    [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name = @"rewardItemNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemNum2
    {
      get { return _rewardItemNum2; }
      set { _rewardItemNum2 = value; }
    }

    /// <summary>
    /// Explicit IExtensible implementation: it ignores createIfMissing and returns null on every
    /// call, so a TaskConfig never carries an extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

  /// <summary>
  /// Rule strings for TaskConfig keyed by property name; nothing in this class parses or applies
  /// them.
  /// </summary>
  public class TaskConfig_ValidateInfo
  {
    /// <summary>
    /// Public, static and writable: one dictionary shared by all callers, created by the static
    /// constructor. Names without an entry, such as name_eng or desStr, make TryGetValue return
    /// false and the indexer throw KeyNotFoundException.
    /// </summary>
    public static Dictionary<string,string> m_validateDefine;
    /// <summary>
    /// Runs once, before the first access to m_validateDefine. Because Add throws on a repeated
    /// key, listing a name twice would make that first access fail with a
    /// TypeInitializationException.
    /// </summary>
    static TaskConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string,string>();
        // Range rules carry both bounds in one comma-separated string. For id those are 100001 and
        // 299999, so 150000 lies between them while 99999 does not.
        m_validateDefine.Add("id","Range(\"100001,299999\")");
        m_validateDefine.Add("name","Not(Null())");
        m_validateDefine.Add("lvl","Range(\"1,120\")");
        m_validateDefine.Add("getNpc","ID(\"NPCTalkConfig\")");
        m_validateDefine.Add("finNpc","ID(\"NPCTalkConfig\")");
        // Or joins alternatives; Range("0,0") has equal bounds and so admits only 0, set beside a
        // reference to StageConfig.
        m_validateDefine.Add("sceneID","Or(Range(\"0,0\"),ID(\"StageConfig\"))");
        m_validateDefine.Add("taskType","Enum(\"TaskType\")");
        m_validateDefine.Add("killID","Or(ID(\"MonsterConfig\"),Null())");
        // Count rules pair Null() with the bounds 1 and 999, so 1000 lies above the range and 0
        // below it.
        m_validateDefine.Add("killNum","Or(Null(),Range(\"1,999\"))");
        m_validateDefine.Add("collectID","Or(ID(\"ItemConfig\"),Null())");
        m_validateDefine.Add("collectNum","Or(Null(),Range(\"1,999\"))");
        m_validateDefine.Add("rewardItemID1","Or(ID(\"ItemConfig\"),Null())");
        m_validateDefine.Add("rewardItemNum1","Or(Null(),Range(\"1,999\"))");
        m_validateDefine.Add("rewardItemID2","Or(ID(\"ItemConfig\"),Null())");
        m_validateDefine.Add("rewardItemNum2","Or(Null(),Range(\"1,999\"))");
    }

  }

}
