/*
 * Carries one tower-reset record of two integers, count and rmb, which protobuf-net reads and
 * writes under tags 1 and 2. The record is paired with a rule table that stays empty, so neither
 * field has a listed rule.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerResetConfig")]
  public class TowerResetConfig : global::ProtoBuf.IExtensible
  {
    private int _count;
    private int _rmb;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rmb
    {
      get { return _rmb; }
      set { _rmb = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class TowerResetConfig_ValidateInfo
  {
        /// <summary>
        /// The static constructor leaves this empty, so a lookup for count or rmb finds no entry.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static TowerResetConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
        }
  }
}
