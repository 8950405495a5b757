/*
 * Defines a protobuf-net record of two ints and seven TFloat values under tags 1 to 9, with a
 * static rule table that covers only the two ints. The ints use TwosComplement varints. The TFloat
 * fields use DataFormat.Default, which leaves their encoding to how protobuf-net handles the
 * TFloat type. The table is built once in the static constructor and keyed by property name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DualConfig")]
public class DualConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goldRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goldRate
    {
        get { return _goldRate; }
        set { _goldRate = value; }
    }

    private int _goldRate;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"normalRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int normalRate
    {
        get { return _normalRate; }
        set { _normalRate = value; }
    }

    private int _normalRate;

    /// <summary>
    /// moneyK through seasonK have no entries in DualConfig_ValidateInfo, so no rule text goes with
    /// them. Adding one needs a key spelled exactly like the property, because lookups compare
    /// case-sensitively.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"moneyK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat moneyK
    {
        get { return _moneyK; }
        set { _moneyK = value; }
    }

    private TFloat _moneyK;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"moneyB", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat moneyB
    {
        get { return _moneyB; }
        set { _moneyB = value; }
    }

    private TFloat _moneyB;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"honorK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat honorK
    {
        get { return _honorK; }
        set { _honorK = value; }
    }

    private TFloat _honorK;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"honorB", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat honorB
    {
        get { return _honorB; }
        set { _honorB = value; }
    }

    private TFloat _honorB;

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"starK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat starK
    {
        get { return _starK; }
        set { _starK = value; }
    }

    private TFloat _starK;

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"starB", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat starB
    {
        get { return _starB; }
        set { _starB = value; }
    }

    private TFloat _starB;

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"seasonK", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat seasonK
    {
        get { return _seasonK; }
        set { _seasonK = value; }
    }

    private TFloat _seasonK;

    /// <summary>
    /// Null here means protobuf-net has no extension object on DualConfig in which to store unknown
    /// tags.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DualConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// goldRate and normalRate both receive Range("0,100"). Nothing in these strings links the two
    /// fields, so each bound holds per field, and a limit on their sum, such as 60 plus 70, is not
    /// expressed here.
    /// </summary>
    static DualConfig_ValidateInfo() 
    {
        m_validateDefine.Add("goldRate", "Range(\"0,100\")");

        m_validateDefine.Add("normalRate", "Range(\"0,100\")");

    }

}

}
