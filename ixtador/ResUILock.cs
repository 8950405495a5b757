/*
 * Defines one UI lock record for protobuf-net and a table of rule texts for it. UILockConfig has
 * eleven tagged properties: an enum lockType, stage and quest integers, and description strings. A
 * separate prompt_ group at tags 8 to 11 holds its own stage, quest and two description fields.
 * UILockConfig_ValidateInfo names lockType's enum and links each stage or quest integer to
 * StageConfig or TaskConfig; the string fields have no rule entry.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UILockConfig")]
  public class UILockConfig : global::ProtoBuf.IExtensible
  {
    private Enums.UILockType _lockType;
    private int _stageID;
    private int _finishQuestID;
    private int _acceptQuestID;
    private string _screenShot;
    private string _desc;
    private string _desc_eng;
    private int _prompt_stageID;
    private int _prompt_QuestID;
    private string _prompt_desc;
    private string _prompt_desc_eng;
    /// <summary>
    /// The enum is written with TwosComplement, so its underlying integer goes on the wire as a
    /// varint. Renumbering members of Enums.UILockType changes what stored data reads back as.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lockType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.UILockType lockType
    {
      get { return _lockType; }
      set { _lockType = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageID
    {
      get { return _stageID; }
      set { _stageID = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"finishQuestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finishQuestID
    {
      get { return _finishQuestID; }
      set { _finishQuestID = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"acceptQuestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int acceptQuestID
    {
      get { return _acceptQuestID; }
      set { _acceptQuestID = value; }
    }

    /// <summary>
    /// screenShot, desc and desc_eng use DataFormat.Default, the normal length-prefixed string
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"screenShot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string screenShot
    {
      get { return _screenShot; }
      set { _screenShot = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"desc_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc_eng
    {
      get { return _desc_eng; }
      set { _desc_eng = value; }
    }

    /// <summary>
    /// The rule table keys this field as prompt_QuestID with the same capitalization as the Name
    /// here. The Dictionary uses its default ordinal, case-sensitive comparer, so a difference in
    /// case would leave the field without a rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"prompt_stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prompt_stageID
    {
      get { return _prompt_stageID; }
      set { _prompt_stageID = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"prompt_QuestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int prompt_QuestID
    {
      get { return _prompt_QuestID; }
      set { _prompt_QuestID = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"prompt_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prompt_desc
    {
      get { return _prompt_desc; }
      set { _prompt_desc = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"prompt_desc_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prompt_desc_eng
    {
      get { return _prompt_desc_eng; }
      set { _prompt_desc_eng = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class UILockConfig_ValidateInfo
  {
        public static Dictionary<string, string> m_validateDefine;

        static UILockConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
            // The rule text names UILockType, which matches the enum type of lockType.
            m_validateDefine.Add("lockType", "Enum(\"UILockType\")");
            // Each stage or quest field may be Null() or an ID. stageID and prompt_stageID point
            // into StageConfig, and the three quest fields point into TaskConfig.
            m_validateDefine.Add("stageID", "Or(Null(),ID(\"StageConfig\"))");
            m_validateDefine.Add("finishQuestID", "Or(Null(),ID(\"TaskConfig\"))");
            m_validateDefine.Add("acceptQuestID", "Or(Null(),ID(\"TaskConfig\"))");
            m_validateDefine.Add("prompt_stageID", "Or(Null(),ID(\"StageConfig\"))");
            m_validateDefine.Add("prompt_QuestID", "Or(Null(),ID(\"TaskConfig\"))");
        }
  }
}
