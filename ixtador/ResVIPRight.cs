/*
 * Stores one VIP-right record as four protobuf-net fields: integers level and num at tags 1 and 2,
 * and two description strings at tags 3 and 4. Beside it sits a rule table that the static
 * constructor leaves empty.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VIPRightConfig")]
  public class VIPRightConfig : global::ProtoBuf.IExtensible
  {
    private int _level;
    private int _num;
    private string _des;
    private string _des_eng;
    /// <summary>
    /// level and num are varints. Under TwosComplement a negative value takes ten bytes on the
    /// wire, while small positive values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des_eng
    {
      get { return _des_eng; }
      set { _des_eng = value; }
    }

    /// <summary>
    /// Returns null for any createIfMissing, so no extension object is supplied.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class VIPRightConfig_ValidateInfo
  {
        public static Dictionary<string, string> m_validateDefine;

        static VIPRightConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
        }
  }
}
