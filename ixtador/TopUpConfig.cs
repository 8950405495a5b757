/*
 * Declares a protobuf-net contract for a row of one int id and three strings at tags 1 to 4. Each
 * member is required and so written even at its default. Beside it sits a rule table that its
 * static constructor leaves empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{

  [global::System.Serializable, ProtoContract(Name = @"TopUpConfig")]
  public class TopUpConfig : global::ProtoBuf.IExtensible
  {
    public TopUpConfig() {}

    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private string _name;
    /// <summary>
    /// Strings use DataFormat.Default, written as length-prefixed UTF-8 under wire type 2, so tag
    /// 2's key byte is 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    private string _artIcon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string artIcon
    {
      get { return _artIcon; }
      set { _artIcon = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

  public class TopUpConfig_ValidateInfo
  {
    public static Dictionary<string,string> m_validateDefine;
    static TopUpConfig_ValidateInfo()
    {
        // The dictionary stays empty, so looking up id, name, icon or artIcon finds no rule.
        m_validateDefine = new Dictionary<string,string>();
    }

  }

}
