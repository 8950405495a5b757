/*
 * Serializes and deserializes three configuration types in the protobuf wire format with
 * protobuf-net, using one static Write and one static Read per type in a partial TypeModel. Write
 * emits known fields in ascending field-number order and then appends any unknown fields kept from
 * an earlier read. Read loops over field headers and dispatches on the field number. It creates
 * the target object only when the first field arrives, or at the end if none does. BossConfig also
 * nests two sub-messages through other Write and Read overloads, and it translates an enum to and
 * from fixed wire numbers, so both directions must keep the same numbering.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Writes a BattleSceneConfig as three varint fields numbered 1 to 3, followed by any retained
    /// unknown fields; obj must be non-null, since obj.GetType() is called before anything else.
    /// </summary>
    private static void Write(ixtador.BattleSceneConfig obj, ProtoWriter writer)
    {
        // Compares exact runtime types, so an instance of a subclass is rejected here rather than
        // written with only these three fields.
        if (obj.GetType() != typeof(ixtador.BattleSceneConfig))
        ThrowUnexpectedSubtype(typeof(ixtador.BattleSceneConfig), obj.GetType());
        var val0 = obj.sceneId;
        // Each int field is written even when it is zero, so the output always carries fields 1, 2
        // and 3; a negative value encoded as an Int32 varint takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val0, writer);
        var val1 = obj.jobid;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val1, writer);
        var val2 = obj.battleID;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val2, writer);
        // Re-emits fields that Read stored through AppendExtensionData, so a message that is read
        // and written back keeps field numbers this code has no case for.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads into obj when one is passed, or into a new instance otherwise; each field found
    /// overwrites its member, and members whose fields are absent keep their current values.
    /// </summary>
    private static ixtador.BattleSceneConfig Read(
        ixtador.BattleSceneConfig obj,
        ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop;
        // otherwise the field number selects the case.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
            // The instance is created on the first field that arrives and is registered with
            // NoteObject so the reader tracks it as the object being built.
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BattleSceneConfig(), reader);
            obj.sceneId = reader.ReadInt32();
            break;
            case 2:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BattleSceneConfig(), reader);
            obj.jobid = reader.ReadInt32();
            break;
            case 3:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BattleSceneConfig(), reader);
            obj.battleID = reader.ReadInt32();
            break;
            // A field number other than 1 to 3 is not dropped but stored as extension data on the
            // object, and Write appends it back later.
            default:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BattleSceneConfig(), reader);
            reader.AppendExtensionData((IExtensible)obj);
            break;
        }
        // Handles an empty message: with no fields the loop never creates the object, so it is
        // made here and Read never returns null. For example, zero-length input with obj null
        // yields a new BattleSceneConfig with default members.
        if (obj == null)
        ProtoReader.NoteObject(obj = new ixtador.BattleSceneConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes BossConfig fields 1 to 19 in number order. Ints are written as varints, the three
    /// strings and two nested messages only when non-null, and lockType through a fixed table of
    /// wire numbers.
    /// </summary>
    private static void Write(ixtador.BossConfig obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.BossConfig))
        ThrowUnexpectedSubtype(typeof(ixtador.BossConfig), obj.GetType());
        // Shared by the two nested fields; each StartSubItem is closed by its EndSubItem before
        // the token is assigned again.
        SubItemToken token;
        var val0 = obj.sceneID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val0, writer);
        var val1 = obj.activityName;
        // A null string writes no field at all, so a reader keeps whatever value the member
        // already held; an empty string is still written.
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }

        var val2 = obj.activityName_eng;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val2, writer);
        }

        var val3 = obj.fightScene;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val3, writer);
        var val4 = obj.bossID;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val4, writer);

        // The header for field 6 is written before the switch, so the value that follows it always
        // comes from the table below.
        var val5 = obj.lockType;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        // Maps each UILockType member by name to an explicit wire number rather than to its
        // underlying value, and this table must match the one in Read. For example, Desc_task_tips
        // is written as 20, and Read turns 20 back into Desc_task_tips.
        switch (val5)
        {
            case ixtador.Enums.UILockType.ClientPara:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case ixtador.Enums.UILockType.WaitBattle:
            ProtoWriter.WriteInt32(1, writer);
            break;
            case ixtador.Enums.UILockType.HasReward:
            ProtoWriter.WriteInt32(2, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration:
            ProtoWriter.WriteInt32(3, writer);
            break;
            case ixtador.Enums.UILockType.Desc_duration:
            ProtoWriter.WriteInt32(4, writer);
            break;
            case ixtador.Enums.UILockType.Desc_duration_reachLevelID:
            ProtoWriter.WriteInt32(5, writer);
            break;
            case ixtador.Enums.UILockType.Desc_duration_mountLevel:
            ProtoWriter.WriteInt32(6, writer);
            break;
            case ixtador.Enums.UILockType.Desc_reachLevelID:
            ProtoWriter.WriteInt32(7, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_reachLevelID:
            ProtoWriter.WriteInt32(8, writer);
            break;
            case ixtador.Enums.UILockType.Desc_qualifying_season_duration_allServerDuration:
            ProtoWriter.WriteInt32(9, writer);
            break;
            case ixtador.Enums.UILockType.Desc_active_battle_icon:
            ProtoWriter.WriteInt32(10, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_mountLevel:
            ProtoWriter.WriteInt32(11, writer);
            break;
            case ixtador.Enums.UILockType.Desc_qualifying_season_duration_notInited:
            ProtoWriter.WriteInt32(12, writer);
            break;
            case ixtador.Enums.UILockType.Desc_qualifying_season_notInited_ignore_notOpenDay:
            ProtoWriter.WriteInt32(13, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_buttonDay:
            ProtoWriter.WriteInt32(14, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_compareServerDay:
            ProtoWriter.WriteInt32(15, writer);
            break;
            case ixtador.Enums.UILockType.Desc_camp_limit_gray:
            ProtoWriter.WriteInt32(16, writer);
            break;
            case ixtador.Enums.UILockType.Desc_camp_limit_gray_season:
            ProtoWriter.WriteInt32(17, writer);
            break;
            case ixtador.Enums.UILockType.Desc_style_season:
            ProtoWriter.WriteInt32(18, writer);
            break;
            case ixtador.Enums.UILockType.Desc_style_compareServerDay:
            ProtoWriter.WriteInt32(19, writer);
            break;
            case ixtador.Enums.UILockType.Desc_task_tips:
            ProtoWriter.WriteInt32(20, writer);
            break;
            case ixtador.Enums.UILockType.Desc_broking_ad:
            ProtoWriter.WriteInt32(21, writer);
            break;
            case ixtador.Enums.UILockType.hellgate_act:
            ProtoWriter.WriteInt32(22, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_compareServerDay_GetCampId:
            ProtoWriter.WriteInt32(23, writer);
            break;
            case ixtador.Enums.UILockType.Desc_startTime_duration_openServerDay:
            ProtoWriter.WriteInt32(24, writer);
            break;
            case ixtador.Enums.UILockType.Top_Title:
            ProtoWriter.WriteInt32(25, writer);
            break;
            case ixtador.Enums.UILockType.Top_Title_Squence:
            ProtoWriter.WriteInt32(26, writer);
            break;
            case ixtador.Enums.UILockType.Top_Title_Squence_final:
            ProtoWriter.WriteInt32(27, writer);
            break;
            case ixtador.Enums.UILockType.Desc_Squence:
            ProtoWriter.WriteInt32(28, writer);
            break;
            case ixtador.Enums.UILockType.Desc_Squence_final:
            ProtoWriter.WriteInt32(29, writer);
            break;
            default:
            // Reached for any value that is not one of the listed members, such as an arbitrary
            // integer cast to UILockType; the write stops here rather than emitting an unmapped
            // number.
            ProtoWriter.ThrowEnumException(writer, val5);
            break;
        }

        var val6 = obj.startTime;
        if (val6 != null)
        {
            // WireType.String marks a length-delimited field. StartSubItem and EndSubItem frame
            // the nested message so that its length prefix covers exactly the bytes written
            // between them.
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem((object)val6, writer);
            // Calls the Write overload that matches this member's type, so the nested message's
            // own field layout is defined there.
            Write(val6, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        var val7 = obj.duration;
        if (val7 != null)
        {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            token = ProtoWriter.StartSubItem((object)val7, writer);
            Write(val7, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        var val8 = obj.description;
        if (val8 != null)
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val8, writer);
        }

        // From here through field 19, every int is written unconditionally, zero included, and the
        // extension data is appended after the last one.
        var val9 = obj.top3Fame;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val9, writer);
        var val10 = obj.top3FameAdd;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val10, writer);
        var val11 = obj.top1ItemID;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val11, writer);
        var val12 = obj.top2ItemID;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val12, writer);
        var val13 = obj.top3ItemID;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val13, writer);
        var val14 = obj.killMoney;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val14, writer);
        var val15 = obj.killMoneyAdd;
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val15, writer);
        var val16 = obj.damageFame;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val16, writer);
        var val17 = obj.damageMoney;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val17, writer);
        var val18 = obj.damageMoneyAdd;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val18, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Fills a BossConfig with the same lazy-creation loop as the BattleSceneConfig reader, with
    /// extra steps for the strings, the enum and the two nested messages.
    /// </summary>
    private static ixtador.BossConfig Read(
        ixtador.BossConfig obj,
        ProtoReader reader)
    {
        // Holds the decoded enum between the inner switch and the assignment to lockType; every
        // path that reaches that assignment first sets it or throws.
        ixtador.Enums.UILockType val8 = default;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.sceneID = reader.ReadInt32();
            break;
            case 2:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj1 = obj;
            var str0 = reader.ReadString();
            // A null result leaves activityName unchanged instead of clearing it; the same rule
            // holds for activityName_eng and description.
            if (str0 != null)
                obj1.activityName = str0;
            break;
            case 3:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj2 = obj;
            var str1 = reader.ReadString();
            if (str1 != null)
                obj2.activityName_eng = str1;
            break;
            case 4:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.fightScene = reader.ReadInt32();
            break;
            case 5:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.bossID = reader.ReadInt32();
            break;
            case 6:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj3 = obj;
            // The raw integer is kept so that the exception in the default case can report the
            // number that failed to map.
            var enumValue = reader.ReadInt32();
            // Inverse of the table in Write: wire numbers 0 to 29 each map to one member, and any
            // other number throws instead of storing an unmapped member. For example, 30 reaches
            // ThrowEnumException and lockType is not assigned.
            switch (enumValue)
            {
                case 0:
                val8 = ixtador.Enums.UILockType.ClientPara;
                break;
                case 1:
                val8 = ixtador.Enums.UILockType.WaitBattle;
                break;
                case 2:
                val8 = ixtador.Enums.UILockType.HasReward;
                break;
                case 3:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration;
                break;
                case 4:
                val8 = ixtador.Enums.UILockType.Desc_duration;
                break;
                case 5:
                val8 = ixtador.Enums.UILockType.Desc_duration_reachLevelID;
                break;
                case 6:
                val8 = ixtador.Enums.UILockType.Desc_duration_mountLevel;
                break;
                case 7:
                val8 = ixtador.Enums.UILockType.Desc_reachLevelID;
                break;
                case 8:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_reachLevelID;
                break;
                case 9:
                val8 = ixtador.Enums.UILockType.Desc_qualifying_season_duration_allServerDuration;
                break;
                case 10:
                val8 = ixtador.Enums.UILockType.Desc_active_battle_icon;
                break;
                case 11:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_mountLevel;
                break;
                case 12:
                val8 = ixtador.Enums.UILockType.Desc_qualifying_season_duration_notInited;
                break;
                case 13:
                val8 = ixtador.Enums.UILockType.Desc_qualifying_season_notInited_ignore_notOpenDay;
                break;
                case 14:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_buttonDay;
                break;
                case 15:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_compareServerDay;
                break;
                case 16:
                val8 = ixtador.Enums.UILockType.Desc_camp_limit_gray;
                break;
                case 17:
                val8 = ixtador.Enums.UILockType.Desc_camp_limit_gray_season;
                break;
                case 18:
                val8 = ixtador.Enums.UILockType.Desc_style_season;
                break;
                case 19:
                val8 = ixtador.Enums.UILockType.Desc_style_compareServerDay;
                break;
                case 20:
                val8 = ixtador.Enums.UILockType.Desc_task_tips;
                break;
                case 21:
                val8 = ixtador.Enums.UILockType.Desc_broking_ad;
                break;
                case 22:
                val8 = ixtador.Enums.UILockType.hellgate_act;
                break;
                case 23:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_compareServerDay_GetCampId;
                break;
                case 24:
                val8 = ixtador.Enums.UILockType.Desc_startTime_duration_openServerDay;
                break;
                case 25:
                val8 = ixtador.Enums.UILockType.Top_Title;
                break;
                case 26:
                val8 = ixtador.Enums.UILockType.Top_Title_Squence;
                break;
                case 27:
                val8 = ixtador.Enums.UILockType.Top_Title_Squence_final;
                break;
                case 28:
                val8 = ixtador.Enums.UILockType.Desc_Squence;
                break;
                case 29:
                val8 = ixtador.Enums.UILockType.Desc_Squence_final;
                break;
                default:
                reader.ThrowEnumException(typeof(ixtador.Enums.UILockType), enumValue);
                break;
            }
            obj3.lockType = val8;
            break;
            case 7:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj4 = obj;
            // Opens the length-delimited sub-message so the nested Read sees only its bytes;
            // EndSubItem then moves the reader past the end of that field.
            var token1 = ProtoReader.StartSubItem(reader);
            // Passes the current startTime so the nested Read merges into it when it exists, or
            // builds a new one when it is null.
            var tfloat0 = Read(obj.startTime, reader);
            ProtoReader.EndSubItem(token1, reader);
            // The result is assigned only when non-null, so an existing startTime is never
            // overwritten with null.
            if (tfloat0 != null)
                obj4.startTime = tfloat0;
            break;
            case 8:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj5 = obj;
            var token2 = ProtoReader.StartSubItem(reader);
            // Same merge as field 7: the current duration is passed in and replaced only by a
            // non-null result.
            var tfloat1 = Read(obj.duration, reader);
            ProtoReader.EndSubItem(token2, reader);
            if (tfloat1 != null)
                obj5.duration = tfloat1;
            break;
            case 9:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            var obj6 = obj;
            var str2 = reader.ReadString();
            if (str2 != null)
                obj6.description = str2;
            break;
            case 10:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.top3Fame = reader.ReadInt32();
            break;
            case 11:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.top3FameAdd = reader.ReadInt32();
            break;
            case 12:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.top1ItemID = reader.ReadInt32();
            break;
            case 13:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.top2ItemID = reader.ReadInt32();
            break;
            case 14:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.top3ItemID = reader.ReadInt32();
            break;
            case 15:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.killMoney = reader.ReadInt32();
            break;
            case 16:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.killMoneyAdd = reader.ReadInt32();
            break;
            case 17:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.damageFame = reader.ReadInt32();
            break;
            case 18:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.damageMoney = reader.ReadInt32();
            break;
            case 19:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            obj.damageMoneyAdd = reader.ReadInt32();
            break;
            // Unknown field numbers are kept as extension data, matching the AppendExtensionData
            // call at the end of Write.
            default:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
            reader.AppendExtensionData((IExtensible)obj);
            break;
        }
        // Guarantees a non-null result for an empty message, as in the BattleSceneConfig reader.
        if (obj == null)
        ProtoReader.NoteObject(obj = new ixtador.BossConfig(), reader);
        return obj;
    }

    /// <summary>
    /// Writes id and onlyChat as varints (fields 1 and 4) and msg and msg_eng as strings (fields 2
    /// and 3) only when non-null, then any retained unknown fields.
    /// </summary>
    private static void Write(ixtador.BroadCastConfig obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.BroadCastConfig))
        ThrowUnexpectedSubtype(typeof(ixtador.BroadCastConfig), obj.GetType());
        var val0 = obj.id;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val0, writer);
        var val1 = obj.msg;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }

        var val2 = obj.msg_eng;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val2, writer);
        }

        // onlyChat is written even when it is zero, so every output of this method carries field
        // 4.
        var val3 = obj.onlyChat;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)val3, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Uses the same pattern as the other readers: each case creates and registers the instance if
    /// needed, then sets one member.
    /// </summary>
    private static ixtador.BroadCastConfig Read(
        ixtador.BroadCastConfig obj,
        ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
            case 1:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
            obj.id = reader.ReadInt32();
            break;
            case 2:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
            var obj1 = obj;
            var str0 = reader.ReadString();
            // A null string leaves msg as it was; msg_eng below follows the same rule.
            if (str0 != null)
                obj1.msg = str0;
            break;
            case 3:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
            var obj2 = obj;
            var str1 = reader.ReadString();
            if (str1 != null)
                obj2.msg_eng = str1;
            break;
            case 4:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
            obj.onlyChat = reader.ReadInt32();
            break;
            default:
            if (obj == null)
                ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
            // Keeps unrecognised field numbers so that the Write above can emit them again.
            reader.AppendExtensionData((IExtensible)obj);
            break;
        }
        // Empty input with obj null produces a new BroadCastConfig rather than null.
        if (obj == null)
        ProtoReader.NoteObject(obj = new ixtador.BroadCastConfig(), reader);
        return obj;
    }
}
