/*
 * Converts a set of game message types to and from the protocol buffer wire format by hand, as
 * part of a TypeModel subclass. Each message type has a Write that emits a header and a value for
 * each member in field-number order, then any stored unknown fields. Each message type also has a
 * Read that loops over field headers until the reader reports zero, dispatching on the field
 * number. Nested messages and lists of messages are framed with StartSubItem and EndSubItem and
 * recurse into the matching overload, and enum types are mapped to fixed wire numbers in both
 * directions. A Read can receive null and then builds the instance lazily, registering it with
 * NoteObject before filling it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class mw_proto_serializer2 : TypeModel
{
    /// <summary>
    /// Fills value, or a new DualPlayerInfo when value is null, from the fields of the current
    /// message. ReadFieldHeader returns zero at the end of the message, which ends the loop. Fields
    /// may arrive in any order, and a scalar field number seen twice simply overwrites the earlier
    /// value.
    /// </summary>
    private static DualPlayerInfo Read(DualPlayerInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Every branch first creates and registers the instance if needed, so the object
                // exists before its first field is stored. NoteObject lets the reader track the
                // new object for reference handling.
                case 1: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.uid = source.ReadInt32(); break;
                case 2:
                    {
                        if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); }
                        // Only a non-null string replaces name, so a null from the reader leaves
                        // the current name in place.
                        string name = source.ReadString();
                        if (name != null) value.name = name;
                        break;
                    }
                case 3: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.pvpRank = source.ReadInt32(); break;
                case 4: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.dualGrade = source.ReadInt32(); break;
                case 5: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.dualRank = source.ReadInt32(); break;
                case 6: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.level = source.ReadInt32(); break;
                case 7: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.jobID = source.ReadInt32(); break;
                // bWin is read as a varint boolean, matching the WriteBoolean calls this class
                // uses for bool fields.
                case 8: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } value.bWin = source.ReadBoolean(); break;
                // Unknown field numbers are not dropped. AppendExtensionData stores them on the
                // object so that a matching Write can emit them again through
                // ProtoWriter.AppendExtensionData.
                default: if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        // A message with no fields at all never enters the switch, so this line still returns a
        // fresh, registered DualPlayerInfo instead of null.
        if (value == null) { value = new DualPlayerInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Throws via ThrowUnexpectedSubtype when given an instance of a subclass, because only the
    /// fields declared for UnlockTitleInfo are written here.
    /// </summary>
    private static void Write(UnlockTitleInfo value, ProtoWriter source)
    {
        if (value.GetType() != typeof(UnlockTitleInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnlockTitleInfo), value.GetType());
        }
        // titleID is written unconditionally, so a value of 0 still costs a header and a one-byte
        // varint.
        int num3 = value.titleID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        int num2 = value.remainSecond;
        // -1 is the skip value for remainSecond. For example, remainSecond = 30 writes field 2,
        // while -1 writes nothing. On reading, an absent field 2 leaves remainSecond at whatever
        // the object already holds.
        if (num2 != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteInt32(num2, source);
        }
        // Re-emits any unknown fields captured by an earlier Read, after the known ones.
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Field 1 goes to titleID, field 2 to remainSecond, and any other number is kept as extension
    /// data. The null-value handling is the same as in the other Read overloads.
    /// </summary>
    private static UnlockTitleInfo Read(UnlockTitleInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new UnlockTitleInfo(); ProtoReader.NoteObject(value, source); } value.titleID = source.ReadInt32(); break;
                case 2: if (value == null) { value = new UnlockTitleInfo(); ProtoReader.NoteObject(value, source); } value.remainSecond = source.ReadInt32(); break;
                default: if (value == null) { value = new UnlockTitleInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new UnlockTitleInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Both fields are written every time, including zeros. Unlike remainSecond, count has no skip
    /// value.
    /// </summary>
    private static void Write(WaitTitleInfo value, ProtoWriter source)
    {
        if (value.GetType() != typeof(WaitTitleInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(WaitTitleInfo), value.GetType());
        }
        int num2 = value.titleID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        int num4 = value.count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source); ProtoWriter.WriteInt32(num4, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Maps field 1 to titleID and field 2 to count. An empty message still yields a new,
    /// registered instance.
    /// </summary>
    private static WaitTitleInfo Read(WaitTitleInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new WaitTitleInfo(); ProtoReader.NoteObject(value, source); } value.titleID = source.ReadInt32(); break;
                case 2: if (value == null) { value = new WaitTitleInfo(); ProtoReader.NoteObject(value, source); } value.count = source.ReadInt32(); break;
                default: if (value == null) { value = new WaitTitleInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new WaitTitleInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes five scalars unconditionally, then oppName only when it is non-null, then the result
    /// list, and finally any extension data.
    /// </summary>
    private static void Write(GodOwnInfo value, ProtoWriter source)
    {
        if (value.GetType() != typeof(GodOwnInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GodOwnInfo), value.GetType());
        }
        int num5 = value.oppUid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num5, source);
        int num4 = value.ownUid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source); ProtoWriter.WriteInt32(num4, source);
        int num3 = value.state;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        int num2 = value.subRound;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        // bFirst is encoded as a varint 0 or 1 under field 5.
        bool bFirst = value.bFirst;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, source); ProtoWriter.WriteBoolean(bFirst, source);
        string oppName = value.oppName;
        // A null oppName omits field 6 entirely, while an empty string is still written as a
        // zero-length field.
        if (oppName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, source); ProtoWriter.WriteString(oppName, source);
        }
        // The list is written unpacked: each element gets its own field-7 header, so result = [3,
        // 5] produces header 7, 3, header 7, 5. A null list and an empty list both write nothing.
        List<int> result = value.result;
        if (result != null)
        {
            List<int> list3 = result;
            foreach (int num in list3)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, source); ProtoWriter.WriteInt32(num, source);
            }
        }
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads the five scalars and oppName like the other overloads. Field 7 is handled separately
    /// because repeated ints can arrive in two encodings.
    /// </summary>
    private static GodOwnInfo Read(GodOwnInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } value.oppUid = source.ReadInt32(); break;
                case 2: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } value.ownUid = source.ReadInt32(); break;
                case 3: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } value.state = source.ReadInt32(); break;
                case 4: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } value.subRound = source.ReadInt32(); break;
                case 5: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } value.bFirst = source.ReadBoolean(); break;
                case 6:
                    {
                        if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); }
                        string oppName = source.ReadString();
                        if (oppName != null) value.oppName = oppName;
                        break;
                    }
                // Accepts both the packed and the unpacked form of a repeated int, whichever the
                // incoming data uses.
                case 7:
                    {
                        if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); }
                        // Values are collected into result. When value.result already exists,
                        // result is that same list, so a reused object gets the new numbers
                        // appended after its existing ones.
                        List<int> result = value.result;
                        if (result == null) result = new List<int>();
                        // A String wire type here means packed encoding: one length-delimited
                        // block of consecutive varints, read until HasSubValue reports the block
                        // is used up.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) { result.Add(source.ReadInt32()); }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In the unpacked case, the first value's header has already been
                            // consumed, so the do-while reads that value first. TryReadFieldHeader
                            // then consumes further headers only while they carry the same field
                            // number, gathering a run of adjacent field-7 entries in one pass. A
                            // later, non-adjacent field 7 re-enters this case.
                            int num2 = source.FieldNumber;
                            do { result.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(num2));
                        }
                        break;
                    }
                default: if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new GodOwnInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes state as field 1 unconditionally, then each element of datas as a nested message
    /// under field 2.
    /// </summary>
    private static void Write(GodCupInfo value, ProtoWriter source)
    {
        if (value.GetType() != typeof(GodCupInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GodCupInfo), value.GetType());
        }
        int num3 = value.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        List<GodDataInfo> datas = value.datas;
        if (datas != null)
        {
            List<GodDataInfo> list2 = datas;
            // Each GodDataInfo is written as its own length-delimited field 2. StartSubItem opens
            // the length prefix, the GodDataInfo overload of Write fills it, and EndSubItem closes
            // it, so these three calls must stay in that order.
            foreach (GodDataInfo godDataInfo in list2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, source); SubItemToken token = ProtoWriter.StartSubItem(godDataInfo, source);
                Write(godDataInfo, source);
                ProtoWriter.EndSubItem(token, source);
            }
        }
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads state from field 1 and collects nested GodDataInfo messages from field 2.
    /// </summary>
    private static GodCupInfo Read(GodCupInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new GodCupInfo(); ProtoReader.NoteObject(value, source); } value.state = source.ReadInt32(); break;
                case 2:
                    {
                        if (value == null) { value = new GodCupInfo(); ProtoReader.NoteObject(value, source); }
                        List<GodDataInfo> datas = value.datas;
                        if (datas == null) datas = new List<GodDataInfo>();
                        // Only the header-per-element form is read here. For each element a
                        // sub-item is opened, Read is called with null so that a new GodDataInfo
                        // is built, the sub-item is closed, and the item is added. As with the int
                        // list, entries already in value.datas are kept and new ones follow.
                        int num2 = source.FieldNumber;
                        do { List<GodDataInfo> list = datas; SubItemToken token = ProtoReader.StartSubItem(source); GodDataInfo item = Read((GodDataInfo)null, source); ProtoReader.EndSubItem(token, source); list.Add(item); } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                default: if (value == null) { value = new GodCupInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new GodCupInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// All int fields are written even when zero; only name is skipped, and only when it is null.
    /// </summary>
    private static void Write(GodPlayerInfo value, ProtoWriter source)
    {
        if (value.GetType() != typeof(GodPlayerInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GodPlayerInfo), value.GetType());
        }
        int num6 = value.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num6, source);
        string name = value.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, source); ProtoWriter.WriteString(name, source);
        }
        int num5 = value.point;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source); ProtoWriter.WriteInt32(num5, source);
        int num4 = value.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, source); ProtoWriter.WriteInt32(num4, source);
        int num3 = value.server;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        int num2 = value.price;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        int num7 = value.jobid;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, source); ProtoWriter.WriteInt32(num7, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Maps fields 1 to 7 onto uid, name, point, level, server, price and jobid. A null string from
    /// the reader leaves name unchanged.
    /// </summary>
    private static GodPlayerInfo Read(GodPlayerInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.uid = source.ReadInt32(); break;
                case 2:
                    {
                        if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); }
                        string name = source.ReadString();
                        if (name != null) value.name = name;
                        break;
                    }
                case 3: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.point = source.ReadInt32(); break;
                case 4: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.level = source.ReadInt32(); break;
                case 5: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.server = source.ReadInt32(); break;
                case 6: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.price = source.ReadInt32(); break;
                case 7: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } value.jobid = source.ReadInt32(); break;
                default: if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new GodPlayerInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the field header itself before the enum value, so a JobType is serialised as a
    /// one-field wrapper with field 1. Each member maps to a fixed wire number; for example,
    /// KillerW becomes 3. Any other value, including one cast from an unlisted integer, goes to
    /// ThrowEnumException.
    /// </summary>
    private static void Write(JobType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case JobType.DefenderW: ProtoWriter.WriteInt32(1, dest); break;
            case JobType.KillerL: ProtoWriter.WriteInt32(2, dest); break;
            case JobType.KillerW: ProtoWriter.WriteInt32(3, dest); break;
            // __num is a serialised member like the others, with wire value 4.
            case JobType.__num: ProtoWriter.WriteInt32(4, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Reads one varint and maps it back to its member; the value argument is not used. Numbers
    /// outside 1 to 4, such as 0 or 5, go to ThrowEnumException.
    /// </summary>
    private static JobType Read(JobType value, ProtoReader source)
    {
        JobType result = default(JobType);
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: result = JobType.DefenderW; break;
            case 2: result = JobType.KillerL; break;
            case 3: result = JobType.KillerW; break;
            case 4: result = JobType.__num; break;
            default: source.ThrowEnumException(typeof(JobType), num); break;
        }
        return result;
    }
    /// <summary>
    /// Writes x and y as fields 1 and 2 unconditionally, so (0, 0) still writes both fields.
    /// </summary>
    private static void Write(Point value, ProtoWriter source)
    {
        if (value.GetType() != typeof(Point))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Point), value.GetType());
        }
        int num2 = value.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        int num3 = value.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Maps field 1 to x and field 2 to y. Unknown fields are kept as extension data.
    /// </summary>
    private static Point Read(Point value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new Point(); ProtoReader.NoteObject(value, source); } value.x = source.ReadInt32(); break;
                case 2: if (value == null) { value = new Point(); ProtoReader.NoteObject(value, source); } value.y = source.ReadInt32(); break;
                default: if (value == null) { value = new Point(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new Point(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Only the int v is written, as field 1 with WriteInt32; no floating-point wire type is used
    /// here.
    /// </summary>
    private static void Write(t_float value, ProtoWriter source)
    {
        if (value.GetType() != typeof(t_float))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(t_float), value.GetType());
        }
        int num2 = value.v;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        ProtoWriter.AppendExtensionData(value, source);
    }
    /// <summary>
    /// Reads v back as an int from field 1. Any other field is kept as extension data.
    /// </summary>
    private static t_float Read(t_float value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if (value == null) { value = new t_float(); ProtoReader.NoteObject(value, source); } value.v = source.ReadInt32(); break;
                default: if (value == null) { value = new t_float(); ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break;
            }
        }
        if (value == null) { value = new t_float(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Uses the same wrapper shape as the JobType writer. The wire numbers are not consecutive:
    /// SELL is 1, WARE is 2 and ARMY is 100. Existing members must keep these exact numbers for
    /// older data to read back correctly.
    /// </summary>
    private static void Write(ArmyLog.ArmyLogType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case ArmyLog.ArmyLogType.SELL: ProtoWriter.WriteInt32(1, dest); break;
            case ArmyLog.ArmyLogType.WARE: ProtoWriter.WriteInt32(2, dest); break;
            case ArmyLog.ArmyLogType.ARMY: ProtoWriter.WriteInt32(100, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the mapping above: 100 reads back as ARMY, while 0 and 3 to 99 go to
    /// ThrowEnumException.
    /// </summary>
    private static ArmyLog.ArmyLogType Read(ArmyLog.ArmyLogType value, ProtoReader source)
    {
        ArmyLog.ArmyLogType result = default(ArmyLog.ArmyLogType);
        int num = source.ReadInt32();
        switch (num)
        {
            case 1: result = ArmyLog.ArmyLogType.SELL; break;
            case 2: result = ArmyLog.ArmyLogType.WARE; break;
            case 100: result = ArmyLog.ArmyLogType.ARMY; break;
            default: source.ThrowEnumException(typeof(ArmyLog.ArmyLogType), num); break;
        }
        return result;
    }
    /// <summary>
    /// Writes id, maxHP, side and pos every time, then fields 5 to 9 only when they differ from
    /// their skip values, then the nested player info and any extension data.
    /// </summary>
    private static void Write(BattleActor value, ProtoWriter source)
    {
        if (value.GetType() != typeof(BattleActor))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BattleActor), value.GetType());
        }
        int num7 = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source); ProtoWriter.WriteInt32(num7, source);
        int num6 = value.maxHP;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source); ProtoWriter.WriteInt32(num6, source);
        BattleActor.BattleSide battleSide = value.side;
        // side is written as its wire number, with Defender as 0 and Killer as 1. Field 3 is
        // present even for Defender because the header is written before the switch runs.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
        switch (battleSide)
        {
            case BattleActor.BattleSide.Defender: ProtoWriter.WriteInt32(0, source); break;
            case BattleActor.BattleSide.Killer: ProtoWriter.WriteInt32(1, source); break;
            default: ProtoWriter.ThrowEnumException(source, battleSide); break;
        }
        int num5 = value.pos;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, source); ProtoWriter.WriteInt32(num5, source);
        int num4 = value.monsterJobID;
        // Skip values differ per field: monsterJobID and cp are left out when 0, while norSkillID,
        // finalSkillID and hp are left out when -1. For example, hp = 0 is written but hp = -1 is
        // not.
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, source); ProtoWriter.WriteInt32(num4, source);
        }
        int num3 = value.norSkillID;
        if (num3 != -1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, source); ProtoWriter.WriteInt32(num3, source);
        }
        int num2 = value.finalSkillID;
        if (num2 != -1)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, source); ProtoWriter.WriteInt32(num2, source);
        }
        int cp = value.cp;
        if (cp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, source); ProtoWriter.WriteInt32(cp, source);
        }
        int hp = value.hp;
        if (hp != -1)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, source); ProtoWriter.WriteInt32(hp, source);
        }
        // A non-null playerInfo is nested as a length-delimited field 10 through the
        // ScenePlayerInfo overload of Write, framed by StartSubItem and EndSubItem. A null
        // playerInfo omits field 10.
        ScenePlayerInfo playerInfo = value.playerInfo;
        if (playerInfo != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, source); SubItemToken token = ProtoWriter.StartSubItem(playerInfo, source);
            Write(playerInfo, source);
            ProtoWriter.EndSubItem(token, source);
        }
        // Unknown fields captured when this BattleActor was read are written last, after field 10.
        ProtoWriter.AppendExtensionData(value, source);
    }
}
