/*
 * Describes one town buff as a protobuf-net record with tags 1 to 7: an integer id, a time value
 * of type TFloat, and five strings for names, descriptions and icon. Its rule table is created
 * empty, so none of these fields has a listed rule.
 */
using System.Collections.Generic;

namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TownBuffConfig")]
  public class TownBuffConfig : global::ProtoBuf.IExtensible
  {
    private int _id;
    private string _name;
    private string _name_eng;
    private TFloat _time;
    private string _des;
    private string _des_eng;
    private string _icon;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name_eng
    {
      get { return _name_eng; }
      set { _name_eng = value; }
    }

    /// <summary>
    /// time is written with DataFormat.Default, so its encoding comes from how protobuf-net handles
    /// the TFloat type rather than from a numeric format chosen here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat time
    {
      get { return _time; }
      set { _time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"des_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des_eng
    {
      get { return _des_eng; }
      set { _des_eng = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// Returns null for either value of createIfMissing, so no extension object is ever supplied
    /// for a buff record.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
  public class TownBuffConfig_ValidateInfo
  {
        /// <summary>
        /// Built empty by the static constructor, so lookups by field name find nothing.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static TownBuffConfig_ValidateInfo(){
            m_validateDefine = new Dictionary<string, string>();
        }
  }
}
