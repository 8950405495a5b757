/*
 * Defines a protobuf-net record of six ints and one Enums.AttrType value under tags 1 to 7, plus a
 * static table with a rule string for each of the seven properties. The table is built once by the
 * static constructor and keyed by the property names exactly as declared.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"drugConfig")]
public class drugConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }

    private int _id;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
        get { return _level; }
        set { _level = value; }
    }

    private int _level;

    /// <summary>
    /// The enum is written with TwosComplement like the ints. Its rule Enum("AttrType") names the
    /// type only as text, so renaming the enum leaves that string holding the old name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Enums.AttrType attrType
    {
        get { return _attrType; }
        set { _attrType = value; }
    }

    private Enums.AttrType _attrType;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
        get { return _value; }
        set { _value = value; }
    }

    private int _value;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"eatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eatCount
    {
        get { return _eatCount; }
        set { _eatCount = value; }
    }

    private int _eatCount;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"disValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int disValue
    {
        get { return _disValue; }
        set { _disValue = value; }
    }

    private int _disValue;

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"canBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int canBuy
    {
        get { return _canBuy; }
        set { _canBuy = value; }
    }

    private int _canBuy;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class drugConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// id's rule is ID("ItemConfig"), a reference by name rather than a numeric range. The
    /// remaining ints carry Range bounds, with canBuy limited to 0 to 1 and eatCount to 1 to 9.
    /// value and disValue share 1 to 9999, so zero falls outside their bounds as written.
    /// </summary>
    static drugConfig_ValidateInfo() 
    {
        m_validateDefine.Add("id", "ID(\"ItemConfig\")");

        m_validateDefine.Add("level", "Range(\"1,6\")");

        m_validateDefine.Add("attrType", "Enum(\"AttrType\")");

        m_validateDefine.Add("value", "Range(\"1,9999\")");

        m_validateDefine.Add("eatCount", "Range(\"1,9\")");

        m_validateDefine.Add("disValue", "Range(\"1,9999\")");

        m_validateDefine.Add("canBuy", "Range(\"0,1\")");

    }

}

}
