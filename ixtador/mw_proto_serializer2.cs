/*
 * Serializes and deserializes a set of army and team-PvP message classes with protobuf-net's
 * low-level ProtoWriter and ProtoReader, as pairs of static Write/Read overloads on a TypeModel
 * subclass. Each Write first rejects any runtime subtype and then emits fields in ascending
 * field-number order. It nests child messages as length-delimited sub-items through the overload
 * for the child's type, and ends with the object's stored extension data. Each Read walks field
 * headers until the reader returns zero, creating its object on the first field or at the end.
 * Field numbers a Read does not know go into extension data, which Write appends again later.
 * Every StartSubItem must be closed by EndSubItem with the same token, in nesting order, or the
 * length framing breaks.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer2 : TypeModel
{
    /// <summary>
    /// Per-instance state, while every overload shown here is static and never reads it.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// Fields 1 and 2 are written on every call, even when zero, so a reader always receives
    /// sessionID and exp. Fields 3 and 4 are skipped when null.
    /// </summary>
    private static void Write(S2C_ArmyListDetail value, ProtoWriter writer)
    {
        // Only the exact type is accepted: a derived instance would carry members this overload
        // cannot encode, so it throws instead of writing a partial message.
        if (value.GetType() != typeof(S2C_ArmyListDetail))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyListDetail), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.exp, writer);
        string description = value.description;
        if (description != null)
        {
            // WireType.String is protobuf's length-delimited wire type, used here both for text
            // and for nested messages.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(description, writer);
        }
        List<ArmyMember> members = value.members;
        if (members != null)
        {
            // Each element gets its own field-4 header rather than one packed block. A list of
            // three members writes three headers with three sub-items, and an empty list writes
            // nothing at all.
            foreach (ArmyMember member in members)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem reserves the length prefix, which EndSubItem fills in once the
                // member's bytes are known. The member must be written between the two calls.
                SubItemToken token = ProtoWriter.StartSubItem(member, writer);
                Write(member, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Writes back any unknown fields that Read stored on this object, so they survive being
        // read and then sent again.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// The value parameter lets the caller pass an existing instance to merge into. With null, a
    /// new instance is created on the first field header.
    /// </summary>
    private static S2C_ArmyListDetail Read(S2C_ArmyListDetail value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                // Creation is delayed until a field arrives. NoteObject then registers the new
                // instance with the reader before any of its fields are filled in.
                value = new S2C_ArmyListDetail();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.exp = reader.ReadInt32();
                    break;
                case 3:
                {
                    string description = reader.ReadString();
                    // A null from ReadString leaves any existing description in place instead of
                    // clearing it.
                    if (description != null)
                    {
                        value.description = description;
                    }
                    break;
                }
                case 4:
                {
                    List<ArmyMember> members = value.members;
                    if (members == null)
                    {
                        members = new List<ArmyMember>();
                    }
                    // The field number is captured before the loop so the loop can keep reading
                    // repeats of this same field.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is its own length-delimited sub-item. Read is called with
                        // null so every entry yields a fresh ArmyMember.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ArmyMember member = Read((ArmyMember)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        members.Add(member);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unrecognised field numbers are kept as extension data instead of failing, so
                    // newer senders stay readable.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload (no fields at all) still returns a registered default instance rather
        // than null.
        if (value == null)
        {
            value = new S2C_ArmyListDetail();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same shape as the army-detail writer. Fields 1 and 2 are always written, and each ArmyMember
    /// in the list gets its own field-3 header and sub-item.
    /// </summary>
    private static void Write(S2C_ArmyMember value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_ArmyMember))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyMember), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.armyID, writer);
        List<ArmyMember> members = value.members;
        if (members != null)
        {
            foreach (ArmyMember member in members)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(member, writer);
                Write(member, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured during Read are written last, after all known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 3 here carries repeated ArmyMember entries. Fields 1 and 2 overwrite any earlier value
    /// if they appear more than once in the stream.
    /// </summary>
    private static S2C_ArmyMember Read(S2C_ArmyMember value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_ArmyMember();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.armyID = reader.ReadInt32();
                    break;
                case 3:
                {
                    List<ArmyMember> members = value.members;
                    if (members == null)
                    {
                        members = new List<ArmyMember>();
                    }
                    // Captured so TryReadFieldHeader below keeps consuming only consecutive
                    // field-3 headers.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ArmyMember member = Read((ArmyMember)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        members.Add(member);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields still produces an instance, so callers never receive null.
        if (value == null)
        {
            value = new S2C_ArmyMember();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes sessionID and armyID unconditionally, then each ArmyLog as a separate field-3
    /// sub-item through the ArmyLog overload.
    /// </summary>
    private static void Write(S2C_ArmyLog value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_ArmyLog))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyLog), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.armyID, writer);
        List<ArmyLog> logs = value.logs;
        if (logs != null)
        {
            foreach (ArmyLog log in logs)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(log, writer);
                Write(log, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the log writer. Field 3 may repeat and is read as a run of ArmyLog sub-items.
    /// </summary>
    private static S2C_ArmyLog Read(S2C_ArmyLog value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_ArmyLog();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.armyID = reader.ReadInt32();
                    break;
                case 3:
                {
                    List<ArmyLog> logs = value.logs;
                    if (logs == null)
                    {
                        logs = new List<ArmyLog>();
                    }
                    // The same field-number capture as in the other list cases, which limits the
                    // do/while to adjacent repeats.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ArmyLog log = Read((ArmyLog)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        logs.Add(log);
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
            value = new S2C_ArmyLog();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Four integers are always written: sessionID, armyID, page and maxPage. A value of 0 is still
    /// emitted, unlike the pointRemain field in S2C_ArmyPlayerInfo.
    /// </summary>
    private static void Write(S2C_ArmyApply value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_ArmyApply))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyApply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.armyID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.page, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.maxPage, writer);
        // A null applys list is skipped, which a reader cannot tell apart from an empty list.
        List<ArmyApply> applys = value.applys;
        if (applys != null)
        {
            foreach (ArmyApply apply in applys)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(apply, writer);
                Write(apply, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fields 3 and 4 are plain int32 varints with no range check, so any page and maxPage pair is
    /// accepted as sent.
    /// </summary>
    private static S2C_ArmyApply Read(S2C_ArmyApply value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_ArmyApply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.armyID = reader.ReadInt32();
                    break;
                case 3:
                    value.page = reader.ReadInt32();
                    break;
                case 4:
                    value.maxPage = reader.ReadInt32();
                    break;
                case 5:
                {
                    List<ArmyApply> applys = value.applys;
                    if (applys == null)
                    {
                        applys = new List<ArmyApply>();
                    }
                    // Adjacent field-5 headers are gathered in this one loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ArmyApply apply = Read((ArmyApply)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        applys.Add(apply);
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
            value = new S2C_ArmyApply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The smallest message here: two int32 fields and any extension data, with no nesting.
    /// </summary>
    private static void Write(S2C_ArmyReturn value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_ArmyReturn))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyReturn), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.cmdType, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Only fields 1 and 2 are known. Anything else is kept as extension data.
    /// </summary>
    private static S2C_ArmyReturn Read(S2C_ArmyReturn value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_ArmyReturn();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.cmdType = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new S2C_ArmyReturn();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// bJoin is sent as a varint boolean in field 4, and false is still written.
    /// </summary>
    private static void Write(S2C_JoinInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_JoinInfo))
        {
            ThrowUnexpectedSubtype(typeof(S2C_JoinInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.armyID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.uid, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.bJoin, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads the four join fields in any order. A field that repeats keeps the last value read.
    /// </summary>
    private static S2C_JoinInfo Read(S2C_JoinInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_JoinInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.armyID = reader.ReadInt32();
                    break;
                case 3:
                    value.uid = reader.ReadInt32();
                    break;
                case 4:
                    value.bJoin = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new S2C_JoinInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Unlike the other writers, this one omits default values: a pointRemain of 0, the NONE title,
    /// and a null or empty armyName are not written at all.
    /// </summary>
    private static void Write(S2C_ArmyPlayerInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_ArmyPlayerInfo))
        {
            ThrowUnexpectedSubtype(typeof(S2C_ArmyPlayerInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.armyID, writer);
        int pointRemain = value.pointRemain;
        // With pointRemain = 0, field 3 is absent, and the reader leaves whatever default the new
        // instance has.
        if (pointRemain != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pointRemain, writer);
        }
        ArmyTitle armyTitle = value.armyTitle;
        // NONE is never put on the wire. Any other title must cast to 1, 2 or 3.
        if (armyTitle != ArmyTitle.Army_Title_NONE)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            int rawTitle = (int)armyTitle;
            // Checks the raw value of a non-NONE title. A title whose integer is 2 is written,
            // while one whose integer is 4 throws through ThrowEnumException before any value
            // bytes follow the header.
            if (rawTitle < 1 || rawTitle > 3)
            {
                ProtoWriter.ThrowEnumException(writer, armyTitle);
            }
            ProtoWriter.WriteInt32(rawTitle, writer);
        }
        string armyName = value.armyName;
        // Both null and "" are treated as absent, so an empty name is never sent as a zero-length
        // string.
        if (armyName != null && armyName != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(armyName, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes the player-info message. Field 4 is range-checked to match the writer's 1 to 3 rule.
    /// </summary>
    private static S2C_ArmyPlayerInfo Read(S2C_ArmyPlayerInfo value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_ArmyPlayerInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    value.armyID = reader.ReadInt32();
                    break;
                case 3:
                    value.pointRemain = reader.ReadInt32();
                    break;
                case 4:
                {
                    int rawTitle = reader.ReadInt32();
                    // Any value outside 1..3 throws here, 0 included. A message whose field 4
                    // holds 0 is rejected even though a missing field 4 is accepted.
                    if (rawTitle < 1 || rawTitle > 3)
                    {
                        reader.ThrowEnumException(typeof(ArmyTitle), rawTitle);
                    }
                    value.armyTitle = (ArmyTitle)rawTitle;
                    break;
                }
                case 5:
                {
                    // A null read keeps the existing armyName. An empty string from the wire is
                    // assigned.
                    string armyName = reader.ReadString();
                    if (armyName != null)
                    {
                        value.armyName = armyName;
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
            value = new S2C_ArmyPlayerInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Only sessionID is mandatory. The nested BattleRecord is written as one field-2 sub-item when
    /// it is present.
    /// </summary>
    private static void Write(S2C_TeamPvPBattleRecord value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_TeamPvPBattleRecord))
        {
            ThrowUnexpectedSubtype(typeof(S2C_TeamPvPBattleRecord), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.sessionID, writer);
        BattleRecord record = value.record;
        if (record != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The record's length prefix is reserved here and filled when EndSubItem closes the
            // token after the nested Write.
            SubItemToken token = ProtoWriter.StartSubItem(record, writer);
            Write(record, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 2 is one nested BattleRecord rather than a repeated list, so it goes through a single
    /// StartSubItem/EndSubItem pair.
    /// </summary>
    private static S2C_TeamPvPBattleRecord Read(S2C_TeamPvPBattleRecord value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new S2C_TeamPvPBattleRecord();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.sessionID = reader.ReadInt32();
                    break;
                case 2:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passes the current record in, so a second field-2 occurrence merges into the
                    // first record instead of replacing it.
                    BattleRecord record = Read(value.record, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Assignment is guarded, so a null result never clears a record already held.
                    if (record != null)
                    {
                        value.record = record;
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
            value = new S2C_TeamPvPBattleRecord();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The message has no scalar fields. Each BattleRecord in records becomes its own field-1
    /// sub-item.
    /// </summary>
    private static void Write(S2C_TeamPVPBattleRecords value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(S2C_TeamPVPBattleRecords))
        {
            ThrowUnexpectedSubtype(typeof(S2C_TeamPVPBattleRecords), value.GetType());
        }
        List<BattleRecord> records = value.records;
        if (records != null)
        {
            foreach (BattleRecord record in records)
            {
                // A null or empty records list writes no field-1 entries, and such a message
                // carries only extension data, if any.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                Write(record, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Any stored unknown fields follow the records.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
