/*
 * Converts a set of server-to-client message types to and from the protobuf wire format through
 * static Write and Read overloads inside a TypeModel subclass. Write methods check the exact
 * runtime type, emit fields in ascending field-number order, call other Write overloads for nested
 * messages inside length-prefixed sub-items, and finish by replaying any unknown fields stored on
 * the object. Read methods loop over field headers until the reader signals the end of the current
 * message. They create the target object on the first header and dispatch on field number. Unknown
 * numbers go to the object's extension store so a later Write can emit them again. Every nested
 * Read or Write is bracketed by StartSubItem and EndSubItem so the reader's limit and the writer's
 * length prefix match the nested bytes.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer2 : TypeModel
{
    /// <summary>
    /// Fills value, or a new instance when value is null, from the current message. The loop ends
    /// when ReadFieldHeader returns 0, which marks the end of the enclosing sub-item or of the
    /// stream.
    /// </summary>
    private static ixtador.S2C_ArmyRegInfo Read(ixtador.S2C_ArmyRegInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is built lazily on the first field and registered with NoteObject so the
            // reader's reference tracking knows about it. An empty message never reaches this
            // point and is handled after the loop.
            if (value == null)
            {
                value = new ixtador.S2C_ArmyRegInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                // Field 1 is a plain varint; a repeated occurrence simply overwrites the earlier
                // value.
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                // StartSubItem reads the length prefix and confines the nested Read to those
                // bytes; EndSubItem checks that they were consumed and restores the outer limit.
                // The current selfArmy is handed to the nested Read as its starting object.
                case 2:
                {
                    ixtador.S2C_ArmyRegInfo target = value;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ixtador.ArmyRegInfo selfArmy = Read(target.selfArmy, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read leaves the existing selfArmy untouched.
                    if (selfArmy != null)
                    {
                        target.selfArmy = selfArmy;
                    }
                    break;
                }
                // A repeated message field arrives as consecutive entries with the same field
                // number. The do-while handles the first entry, whose header the outer loop
                // already consumed. TryReadFieldHeader consumes the next header only when it has
                // that same number, so a run of three field-3 entries is read in one pass. Entries
                // separated by other fields come back through this case later.
                case 3:
                {
                    List<ixtador.ArmyRegInfo> armys = value.armys;
                    if (armys == null)
                    {
                        armys = new List<ixtador.ArmyRegInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so every entry yields a fresh object
                        // rather than merging into an earlier one.
                        ixtador.ArmyRegInfo item = Read((ixtador.ArmyRegInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        armys.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown field numbers are kept in the object's extension data rather than
                    // skipped, so a Write of the same object can put them back on the wire.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with zero fields never enters the loop, so the instance is created here. As a
        // result, Read never returns null.
        if (value == null)
        {
            value = new ixtador.S2C_ArmyRegInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_CakeLogInfo value, ProtoWriter writer)
    {
        // Subtypes are rejected because only the fields declared on S2C_CakeLogInfo are written,
        // and a derived type's extra data would be silently lost.
        if (value.GetType() != typeof(ixtador.S2C_CakeLogInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_CakeLogInfo), value.GetType());
        }
        // sessionID is written unconditionally, so a value of 0 still costs a header and one byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        // Each log becomes its own field-2 entry with no packing. A null list and an empty list
        // both produce no bytes, and Read cannot tell the two apart.
        List<ixtador.CakeLog> logs = value.logs;
        if (logs != null)
        {
            foreach (ixtador.CakeLog item in logs)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem reserves space for the length prefix; EndSubItem fills it in once
                // the nested Write has produced the element's bytes.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data captured by Read is appended after the known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is sessionID, and repeated field 2 holds CakeLog entries.
    /// Any other field is preserved as extension data.
    /// </summary>
    private static ixtador.S2C_CakeLogInfo Read(ixtador.S2C_CakeLogInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_CakeLogInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<ixtador.CakeLog> logs = value.logs;
                    if (logs == null)
                    {
                        logs = new List<ixtador.CakeLog>();
                    }
                    // The number is captured before the loop because TryReadFieldHeader compares
                    // each following header against it to decide whether the run of logs
                    // continues.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each log is read from null, so it becomes a separate object even when
                        // entries look identical.
                        ixtador.CakeLog item = Read((ixtador.CakeLog)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        logs.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_CakeLogInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_ArmyBattleResult16 value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_ArmyBattleResult16))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ArmyBattleResult16), value.GetType());
        }
        // sessionID is always written, while lastSunday below is omitted when null. An empty
        // string is still written as a zero-length field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        string lastSunday = value.lastSunday;
        if (lastSunday != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(lastSunday, writer);
        }
        List<ixtador.ArmyBattleResultInfo> armys = value.armys;
        if (armys != null)
        {
            foreach (ixtador.ArmyBattleResultInfo item in armys)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // match is written unpacked, one varint header per value. For example, [5, 9] becomes two
        // separate field-4 entries.
        List<int> match = value.match;
        if (match != null)
        {
            foreach (int item in match)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads sessionID, lastSunday, nested ArmyBattleResultInfo entries and integer match values.
    /// It follows the same loop, lazy creation and extension rules as the other Read methods.
    /// </summary>
    private static ixtador.S2C_ArmyBattleResult16 Read(ixtador.S2C_ArmyBattleResult16 value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_ArmyBattleResult16();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                {
                    ixtador.S2C_ArmyBattleResult16 target = value;
                    // The null check keeps any existing lastSunday when the reader yields no
                    // string.
                    string lastSunday = reader.ReadString();
                    if (lastSunday != null)
                    {
                        target.lastSunday = lastSunday;
                    }
                    break;
                }
                case 3:
                {
                    List<ixtador.ArmyBattleResultInfo> armys = value.armys;
                    if (armys == null)
                    {
                        armys = new List<ixtador.ArmyBattleResultInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ixtador.ArmyBattleResultInfo item = Read((ixtador.ArmyBattleResultInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        armys.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Repeated ints may arrive unpacked, with one Variant header per value, or packed,
                // as one String-typed block holding all the varints. Both forms are accepted even
                // though Write only produces the unpacked form. For example, packed [5, 9] is a
                // single field-4 header with wire type 2, then length 2, then the bytes 05 and 09.
                case 4:
                {
                    List<int> match = value.match;
                    if (match == null)
                    {
                        match = new List<int>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            match.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain inside the packed block, so
                        // every varint in it is read before EndSubItem checks the limit.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            match.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_ArmyBattleResult16();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_TownBuffInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_TownBuffInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_TownBuffInfo), value.GetType());
        }
        // sessionID and bInit are both written unconditionally, so a false bInit still appears on
        // the wire as field 2.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.bInit, writer);
        List<ixtador.TownBuff> buffs = value.buffs;
        if (buffs != null)
        {
            foreach (ixtador.TownBuff item in buffs)
            {
                // Every buff is written as its own length-prefixed field-3 entry, using the
                // TownBuff Write overload for its contents.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // delBuffs uses the same unpacked layout as match: one field-4 header per int.
        List<int> delBuffs = value.delBuffs;
        if (delBuffs != null)
        {
            foreach (int item in delBuffs)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads sessionID, the bInit flag, nested TownBuff entries and the integer delBuffs list.
    /// Unknown fields go to extension data.
    /// </summary>
    private static ixtador.S2C_TownBuffInfo Read(ixtador.S2C_TownBuffInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_TownBuffInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                // ReadBoolean treats a non-zero varint as true, so the flag written by Write
                // round-trips as-is.
                case 2:
                    value.bInit = reader.ReadBoolean();
                    break;
                case 3:
                {
                    List<ixtador.TownBuff> buffs = value.buffs;
                    if (buffs == null)
                    {
                        buffs = new List<ixtador.TownBuff>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ixtador.TownBuff item = Read((ixtador.TownBuff)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        buffs.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    List<int> delBuffs = value.delBuffs;
                    if (delBuffs == null)
                    {
                        delBuffs = new List<int>();
                    }
                    // Accepts both the unpacked and the packed encoding of the repeated ints, as
                    // in the match field of the battle result.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            delBuffs.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            delBuffs.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_TownBuffInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_ArmyReward value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_ArmyReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ArmyReward), value.GetType());
        }
        // The message is sessionID followed by zero or more ArmyReward sub-messages, each under
        // field 2.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        List<ixtador.ArmyReward> rewards = value.rewards;
        if (rewards != null)
        {
            foreach (ixtador.ArmyReward item in rewards)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Rebuilds S2C_ArmyReward. Field 1 is sessionID, and each field-2 entry is one ArmyReward read
    /// into a fresh object. Any other field number is kept as extension data.
    /// </summary>
    private static ixtador.S2C_ArmyReward Read(ixtador.S2C_ArmyReward value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_ArmyReward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<ixtador.ArmyReward> rewards = value.rewards;
                    if (rewards == null)
                    {
                        rewards = new List<ixtador.ArmyReward>();
                    }
                    // Consecutive field-2 headers are consumed inside this do-while, so a list of
                    // n rewards passes through the outer loop once when the entries are adjacent.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ixtador.ArmyReward item = Read((ixtador.ArmyReward)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        rewards.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_ArmyReward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_EliteInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_EliteInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_EliteInfo), value.GetType());
        }
        // clearStages follows sessionID as unpacked varints, one field-2 header per stage number.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        List<int> clearStages = value.clearStages;
        if (clearStages != null)
        {
            foreach (int item in clearStages)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads sessionID and the clearStages integers. The stages may be packed or unpacked on the
    /// wire.
    /// </summary>
    private static ixtador.S2C_EliteInfo Read(ixtador.S2C_EliteInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_EliteInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<int> clearStages = value.clearStages;
                    if (clearStages == null)
                    {
                        clearStages = new List<int>();
                    }
                    // A String wire type here means a packed block, so the ints are read until the
                    // block ends rather than header by header.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            clearStages.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            clearStages.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_EliteInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_ShowItem value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_ShowItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ShowItem), value.GetType());
        }
        // itemID and fromUid are always written, and fromUserName only when it is not null.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.fromUid, writer);
        string fromUserName = value.fromUserName;
        if (fromUserName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(fromUserName, writer);
        }
        // bEquip is written only when true and equipIndex only when non-zero. A reader therefore
        // sees no field for false or 0 and keeps whatever the target object already holds for
        // them.
        bool bEquip = value.bEquip;
        if (bEquip)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(bEquip, writer);
        }
        int equipIndex = value.equipIndex;
        if (equipIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(equipIndex, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the five S2C_ShowItem fields. Each scalar field overwrites the object's value when
    /// present and leaves it unchanged when absent.
    /// </summary>
    private static ixtador.S2C_ShowItem Read(ixtador.S2C_ShowItem value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.S2C_ShowItem();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.itemID = reader.ReadInt32();
                    break;
                case 2:
                    value.fromUid = reader.ReadInt32();
                    break;
                case 3:
                {
                    // A null string from the reader leaves fromUserName as it was.
                    ixtador.S2C_ShowItem target = value;
                    string fromUserName = reader.ReadString();
                    if (fromUserName != null)
                    {
                        target.fromUserName = fromUserName;
                    }
                    break;
                }
                case 4:
                    value.bEquip = reader.ReadBoolean();
                    break;
                case 5:
                    value.equipIndex = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ixtador.S2C_ShowItem();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(ixtador.S2C_ShowEquipDetail value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ixtador.S2C_ShowEquipDetail))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ShowEquipDetail), value.GetType());
        }
        // The first four ints are written unconditionally, even when 0. username is skipped when
        // null.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.itemID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.equipIndex, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.equipLevel, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.playerLevel, writer);
        string username = value.username;
        if (username != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(username, writer);
        }
        // stones, stoneEquips and sinfos go out in that order under fields 6, 7 and 8. Each
        // element is a length-prefixed sub-message produced by its own Write overload, and a null
        // list contributes nothing.
        List<ixtador.StoneInfo> stones = value.stones;
        if (stones != null)
        {
            foreach (ixtador.StoneInfo item in stones)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ixtador.StoneEquipInfo> stoneEquips = value.stoneEquips;
        if (stoneEquips != null)
        {
            foreach (ixtador.StoneEquipInfo item in stoneEquips)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ixtador.SignInfo> sinfos = value.sinfos;
        if (sinfos != null)
        {
            foreach (ixtador.SignInfo item in sinfos)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Any unknown fields carried on the object are written after the known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
