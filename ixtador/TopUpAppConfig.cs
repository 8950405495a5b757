/*
 * Declares a protobuf-net contract with a single required int id at tag 1, plus a rule table whose
 * static constructor creates an empty dictionary, so no property of this row has a validation
 * rule.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{

  [global::System.Serializable, ProtoContract(Name = @"TopUpAppConfig")]
  public class TopUpAppConfig : global::ProtoBuf.IExtensible
  {
    public TopUpAppConfig() {}

    private int _id;
    /// <summary>
    /// With tag 1 and a varint value, an id of 5 encodes as two bytes: the key 8, then 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

  public class TopUpAppConfig_ValidateInfo
  {
    public static Dictionary<string,string> m_validateDefine;
    static TopUpAppConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string,string>();
    }

  }

}
