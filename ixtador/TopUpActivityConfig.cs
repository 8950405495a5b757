/*
 * Declares an empty protobuf-net contract and an empty rule table: TopUpActivityConfig has no
 * members, so an instance serializes to no bytes, and the static constructor creates a dictionary
 * with no entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS0108, CS0162, CS1591
#pragma warning disable CS8032, CS3008, CS0169

namespace ixtador
{

  [global::System.Serializable, ProtoContract(Name = @"TopUpActivityConfig")]
  public class TopUpActivityConfig : global::ProtoBuf.IExtensible
  {
    public TopUpActivityConfig() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }



  }

  public class TopUpActivityConfig_ValidateInfo
  {
    public static Dictionary<string,string> m_validateDefine;
    static TopUpActivityConfig_ValidateInfo()
    {
        m_validateDefine = new Dictionary<string,string>();
    }

  }

}
