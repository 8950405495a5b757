/*
 * Defines a protobuf-net record of two ints under tags 1 and 2, with a companion rule table that
 * stays empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanceFullConfig")]
public class DanceFullConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
        get { return _count; }
        set { _count = value; }
    }

    private int _count;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rmb
    {
        get { return _rmb; }
        set { _rmb = value; }
    }

    private int _rmb;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DanceFullConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// Adds nothing, so m_validateDefine holds no entry for count or rmb. TryGetValue on either key
    /// returns false, and the indexer throws KeyNotFoundException.
    /// </summary>
    static DanceFullConfig_ValidateInfo() 
    {
    }

}

}
