/*
 * Defines a protobuf-net serializable record of fifteen values: two strings, seven ints, four
 * TFloat and two TTFloat, under wire tags 1 to 15. Beside it, DanceConfig_ValidateInfo builds a
 * static table of rule strings once, keyed by the same property names. Each public property only
 * reads and writes its private backing field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace ixtador { 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanceConfig")]
public class DanceConfig : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Tag numbers, not declaration order, identify fields in serialized data. Renumbering a member
    /// makes data encoded earlier land under a different property, or under none. IsRequired = true
    /// makes protobuf-net write the value even when it equals the type's default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activityName
    {
        get { return _activityName; }
        set { _activityName = value; }
    }

    private string _activityName;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activityName_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activityName_eng
    {
        get { return _activityName_eng; }
        set { _activityName_eng = value; }
    }

    private string _activityName_eng;

    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes on the
    /// wire. The rule string for this field gives the bounds "25000,25099".
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fightScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightScene
    {
        get { return _fightScene; }
        set { _fightScene = value; }
    }

    private int _fightScene;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat startTime
    {
        get { return _startTime; }
        set { _startTime = value; }
    }

    private TFloat _startTime;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat duration
    {
        get { return _duration; }
        set { _duration = value; }
    }

    private TFloat _duration;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"randomCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randomCost
    {
        get { return _randomCost; }
        set { _randomCost = value; }
    }

    private int _randomCost;

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"k1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int k1
    {
        get { return _k1; }
        set { _k1 = value; }
    }

    private int _k1;

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"b1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat b1
    {
        get { return _b1; }
        set { _b1 = value; }
    }

    private TFloat _b1;

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"k2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int k2
    {
        get { return _k2; }
        set { _k2 = value; }
    }

    private int _k2;

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"b2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int b2
    {
        get { return _b2; }
        set { _b2 = value; }
    }

    private int _b2;

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"k3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int k3
    {
        get { return _k3; }
        set { _k3 = value; }
    }

    private int _k3;

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"b3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TFloat b3
    {
        get { return _b3; }
        set { _b3 = value; }
    }

    private TFloat _b3;

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"k4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TTFloat k4
    {
        get { return _k4; }
        set { _k4 = value; }
    }

    private TTFloat _k4;

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"b4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TTFloat b4
    {
        get { return _b4; }
        set { _b4 = value; }
    }

    private TTFloat _b4;

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"c4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int c4
    {
        get { return _c4; }
        set { _c4 = value; }
    }

    private int _c4;

    /// <summary>
    /// Returning null, even when createIfMissing is true, gives protobuf-net no extension store on
    /// this object. Tags outside 1 to 15 met while reading are therefore not kept here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return null;
    }
}

public class DanceConfig_ValidateInfo
{

    /// <summary>
    /// Keys must match DanceConfig property names exactly, because the default string comparer is
    /// case-sensitive. activityName and activityName_eng have no entry. The field is public and
    /// static, so any code can change the rules after the constructor has run.
    /// </summary>
    public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();


    /// <summary>
    /// Runs once, before this class is first used. Each int property gets a Range rule and each
    /// TFloat or TTFloat property gets a FloatRange rule. Bounds are a comma-separated pair inside
    /// the quoted argument, for example "0.1,24" for duration. Dictionary.Add throws on a repeated
    /// key, and a throw here surfaces as TypeInitializationException on every later use of the
    /// type.
    /// </summary>
    static DanceConfig_ValidateInfo() 
    {
        m_validateDefine.Add("fightScene", "Range(\"25000,25099\")");

        m_validateDefine.Add("startTime", "FloatRange(\"0,24\")");

        m_validateDefine.Add("duration", "FloatRange(\"0.1,24\")");

        m_validateDefine.Add("randomCost", "Range(\"0,9999\")");

        m_validateDefine.Add("k1", "Range(\"0,1000\")");

        m_validateDefine.Add("b1", "FloatRange(\"0,1000\")");

        m_validateDefine.Add("k2", "Range(\"0,1000\")");

        m_validateDefine.Add("b2", "Range(\"0,1000\")");

        m_validateDefine.Add("k3", "Range(\"0,1000\")");

        m_validateDefine.Add("b3", "FloatRange(\"0,1000\")");

        m_validateDefine.Add("k4", "FloatRange(\"0,1\")");

        m_validateDefine.Add("b4", "FloatRange(\"0,1\")");

        m_validateDefine.Add("c4", "Range(\"0,1000\")");

    }

}

}
