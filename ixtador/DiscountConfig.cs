/*
 * Defines a protobuf-net record of eight ints under tags 1 to 8, plus a static table with a rule
 * string for every one of them. The table is filled once by the static constructor and keyed by
 * property name. The attributes decide the wire layout, while the strings only describe allowed
 * values. Renaming a property therefore means renaming its key here as well.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiscountConfig")]
public class DiscountConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startTime
    {
        get { return _startTime; }
        set { _startTime = value; }
    }

    private int _startTime;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int duration
    {
        get { return _duration; }
        set { _duration = value; }
    }

    private int _duration;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stone
    {
        get { return _stone; }
        set { _stone = value; }
    }

    private int _stone;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enhance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhance
    {
        get { return _enhance; }
        set { _enhance = value; }
    }

    private int _enhance;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sign
    {
        get { return _sign; }
        set { _sign = value; }
    }

    private int _sign;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"wash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wash
    {
        get { return _wash; }
        set { _wash = value; }
    }

    private int _wash;

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"foster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int foster
    {
        get { return _foster; }
        set { _foster = value; }
    }

    private int _foster;

    /// <summary>
    /// Its rule is Range("1,100"), so as written the lower bound is 1. Every other field here with
    /// a range starts at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int percent
    {
        get { return _percent; }
        set { _percent = value; }
    }

    private int _percent;

    /// <summary>
    /// As in the other contracts, returning null leaves no place on this object to keep tags it
    /// does not declare.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DiscountConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// startTime and duration share the bounds 0 to 47. stone, enhance, sign, wash and foster each
    /// take Or(Null(),Range("0,1")), read as either absent or within 0 to 1. Of the eight fields,
    /// only these five list Null as an alternative.
    /// </summary>
    static DiscountConfig_ValidateInfo() 
    {
        m_validateDefine.Add("startTime", "Range(\"0,47\")");

        m_validateDefine.Add("duration", "Range(\"0,47\")");

        m_validateDefine.Add("stone", "Or(Null(),Range(\"0,1\"))");

        m_validateDefine.Add("enhance", "Or(Null(),Range(\"0,1\"))");

        m_validateDefine.Add("sign", "Or(Null(),Range(\"0,1\"))");

        m_validateDefine.Add("wash", "Or(Null(),Range(\"0,1\"))");

        m_validateDefine.Add("foster", "Or(Null(),Range(\"0,1\"))");

        m_validateDefine.Add("percent", "Range(\"1,100\")");

    }

}

}
