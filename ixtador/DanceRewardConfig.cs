/*
 * Defines a protobuf-net record of four ints under tags 1 to 4, plus a static table of rule
 * strings for three of them. The table is keyed by property name and filled once by the static
 * constructor. The serializer attributes and the rule strings do not refer to each other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanceRewardConfig")]
public class DanceRewardConfig : global::ProtoBuf.IExtensible
{
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
        get { return _rank; }
        set { _rank = value; }
    }

    private int _rank;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honor
    {
        get { return _honor; }
        set { _honor = value; }
    }

    private int _honor;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fame
    {
        get { return _fame; }
        set { _fame = value; }
    }

    private int _fame;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
        get { return _money; }
        set { _money = value; }
    }

    private int _money;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DanceRewardConfig_ValidateInfo
{

    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// rank gets no entry, so code reading this table finds no rule text for it. honor, fame and
    /// money each carry the same "Not(Null())" string, the only rule form used in this file.
    /// </summary>
    static DanceRewardConfig_ValidateInfo() 
    {
        m_validateDefine.Add("honor", "Not(Null())");

        m_validateDefine.Add("fame", "Not(Null())");

        m_validateDefine.Add("money", "Not(Null())");

    }

}

}
