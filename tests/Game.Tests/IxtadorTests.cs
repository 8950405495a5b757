/*
 * Round-trips messages through the generated serializer models and compares their bytes with those
 * of a RuntimeTypeModel built from the same attributes. It then checks wire details: enum values
 * written under the model's own mapping, unknown enum numbers refused, null kept apart from empty
 * strings, and the float wrappers turning stored integers into floats.
 */
using System.IO;
using System.Linq;
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class IxtadorTests
{
    static byte[] Write(TypeModel model, object msg)
    {
        var ms = new MemoryStream();
        model.Serialize(ms, msg);
        // ToArray copies only the bytes written, not the stream's spare buffer.
        return ms.ToArray();
    }

    static T Read<T>(TypeModel model, byte[] bytes)
    {
        // A null instance makes Deserialize create a new T.
        return (T)model.Deserialize(new MemoryStream(bytes), null, typeof(T));
    }

    // The precompiled serializer must write what protobuf-net's own runtime model writes for the
    // same contract, and each must read the other's bytes back to an equal message.
    static T RoundTrip<T>(TypeModel model, T msg)
    {
        // RuntimeTypeModel.Create builds its model from the contract attributes at run time,
        // giving an independent reference for the generated one.
        var runtime = RuntimeTypeModel.Create();
        var bytes = Write(model, msg);
        // The checks go in turn: both models write the same bytes, the runtime model reads them
        // back to a message that rewrites the same bytes, and the generated model does the same.
        // Equal rewritten bytes stand in for message equality.
        Assert.Equal(Write(runtime, msg), bytes);
        Assert.Equal(bytes, Write(runtime, Read<T>(runtime, bytes)));
        var back = Read<T>(model, bytes);
        Assert.Equal(bytes, Write(model, back));
        return back;
    }

    [Fact]
    public void ProtoSerializer0_PvpRankDetail()
    {
        // A large and a negative t_float plus a nested list check that signed wrapped values and
        // repeated sub-messages survive.
        var msg = new RankDteailInfo { uid = 7, rank = 3, challengeCoolDown = new t_float { v = 1500 } };
        msg.battles.Add(new RecentBattle { attackID = 7, defendID = 9, attackWin = true, attackName = "a", time = new t_float { v = -2 } });
        var back = RoundTrip(new mw_proto_serializer0(), msg);
        Assert.Equal(1500, back.challengeCoolDown.v);
        Assert.Equal("a", back.battles[0].attackName);
        Assert.Equal(-2, back.battles[0].time.v);
    }

    [Fact]
    public void ProtoSerializer1_TeamPveInfo()
    {
        var team = new TeamPveInfo { stageID = 4, leader = new TeamPvePlayer { uid = 1, userName = "lead", level = 30 } };
        team.members.Add(new TeamPvePlayer { uid = 2, jobID = 3 });
        var msg = new S2C_TeamPveInfo { sessionID = 5, bInit = true };
        msg.clearStages.Add(11);
        msg.infos.Add(team);
        var back = RoundTrip(new mw_proto_serializer1(), msg);
        Assert.Equal("lead", back.infos[0].leader.userName);
        Assert.Equal(3, back.infos[0].members[0].jobID);
        Assert.Equal(new[] { 11 }, back.clearStages);
    }

    [Fact]
    public void ProtoSerializer2_ArmyBattleInfo()
    {
        var left = new ArmyBattleInfo { armyID = 8, armyName = "north" };
        left.members.Add(new ArmyBattleMember { uid = 3, name = "m", state = ArmyBattleState.ARMY_STATE_DEAD });
        var msg = new S2C_ArmyBattleInfo { sessionID = 1, round = 2, leftArmy = left };
        var back = RoundTrip(new mw_proto_serializer2(), msg);
        Assert.Equal("north", back.leftArmy.armyName);
        Assert.Equal(ArmyBattleState.ARMY_STATE_DEAD, back.leftArmy.members[0].state);
        // rightArmy is never set, so an absent sub-message must read back as null, not as an empty
        // object.
        Assert.Null(back.rightArmy);
    }

    [Fact]
    public void ProtoSerializer5_Quest()
    {
        var msg = new Quest { questID = 100, state = 2 };
        msg.questVar.Add(new QuestVar { questVarID = 1, questVarNum = 5 });
        var back = RoundTrip(new mw_proto_serializer5(), msg);
        Assert.Equal(5, back.questVar[0].questVarNum);
    }

    [Fact]
    public void ProtoSerializer7_LoginReturn()
    {
        var back = RoundTrip(new mw_proto_serializer7(), new LoginReturn { errCode = 0, sessionID = 42, serverTime = 1700000000 });
        Assert.Equal(42, back.sessionID);
    }

    [Fact]
    public void Serializer0_BehaviorDataCollection()
    {
        var msg = new BehaviorDataCollection { runtimeId = 9, username = "u", platform = PlatformType.PLATFORM_IOS };
        msg.data.Add(new BehaviorData { time = 5, gameBehaviorType = GameBehaviorType.GBT_Quest, gui = "bag" });
        var back = RoundTrip(new mw_serializer0(), msg);
        Assert.Equal("bag", back.data[0].gui);
        Assert.Equal(PlatformType.PLATFORM_IOS, back.platform);
    }

    [Fact]
    public void Enum_WrittenAsItsMappedNumber_UnknownNumberRefused()
    {
        var model = new mw_serializer0();
        // mw_serializer0 maps PLATFORM_ANDROID (6 in the enum) to wire number 0 and back.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Write(model, PlatformType.PLATFORM_ANDROID));
        Assert.Equal(PlatformType.PLATFORM_ANDROID, Read<PlatformType>(model, new byte[] { 0x08, 0x00 }));
        // Wire value 9 has no mapping in either model, so reading it must throw rather than store
        // an unknown value; 0x20 tags field 4 of ArmyMember as a varint.
        Assert.Throws<ProtoException>(() => Read<PlatformType>(model, new byte[] { 0x08, 0x09 }));
        Assert.Throws<ProtoException>(() => Read<ArmyMember>(new mw_proto_serializer2(), new byte[] { 0x20, 0x09 }));
    }

    [Fact]
    public void String_NullLeftOut_EmptyWritten()
    {
        var model = new mw_proto_serializer2();
        var msg = new S2C_QQInfo { sessionID = 1, armyID = 2, qq = 3 };
        var none = Write(model, msg);
        msg.des = "";
        // 0x22 tags field 4 as length-delimited and 0x00 gives zero length. An empty string is
        // written as an empty field after the other fields, while null writes nothing.
        Assert.Equal(none.Concat(new byte[] { 0x22, 0x00 }), Write(model, msg));
        Assert.Equal("", Read<S2C_QQInfo>(model, Write(model, msg)).des);
        // Bytes without the field read back as null, so null and empty stay distinct.
        Assert.Null(Read<S2C_QQInfo>(model, none).des);
    }

    [Fact]
    public void TFloat_ConfigRowValues()
    {
        var row = new EquipConfig { id = 1, base1 = new TFloat { v = 1500 }, k1 = new TTFloat { v = -2500000 } };
        var back = Read<EquipConfig>(new mw_serializer0(), Write(new mw_serializer0(), row));
        // 1500 reads as 1.5 and -2500000 as -2.5, so TTFloat's scale is a thousand times TFloat's.
        Assert.Equal(1.5f, back.base1.ToFloat());
        Assert.Equal(-2.5f, back.k1.ToFloat());
    }
}
