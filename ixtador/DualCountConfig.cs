/*
 * Defines a protobuf-net record of two ints under tags 1 and 2, and a static rule table built once
 * for both fields by property name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DualCountConfig")]
public class DualCountConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }

    private int _id;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costRmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costRmb
    {
        get { return _costRmb; }
        set { _costRmb = value; }
    }

    private int _costRmb;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DualCountConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// id must lie in 1 to 50 with no Null alternative. costRmb may be absent or within 0 to 1000
    /// through the Or(Null(),...) form.
    /// </summary>
    static DualCountConfig_ValidateInfo() 
    {
        m_validateDefine.Add("id", "Range(\"1,50\")");

        m_validateDefine.Add("costRmb", "Or(Null(),Range(\"0,1000\"))");

    }

}

}
