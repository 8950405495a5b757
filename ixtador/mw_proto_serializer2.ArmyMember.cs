/*
 * Converts several message classes to and from the protocol buffers wire format by hand, as part
 * of a protobuf-net TypeModel. Each Write method first checks the exact runtime type. It then
 * emits fields in ascending field-number order, each with its own header, and writes nested
 * messages through other Write overloads between StartSubItem and EndSubItem. It finishes by
 * appending any stored unknown fields. Each Read method loops over field headers until the reader
 * reports the end of the current message, creates and registers the target object on the first
 * field it needs, sends known field numbers to typed reads and keeps unknown ones as extension
 * data. Enums go through explicit member-to-number tables in both directions, and a value missing
 * from a table raises an error rather than being passed through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_proto_serializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a C2S_Walk from the current message. basefield may be null, in which case an
    /// instance is created the first time one is needed. An instance passed in is updated in place,
    /// and fields absent from the stream keep their current values.
    /// </summary>
    private static ixtador.C2S_Walk Read(ixtador.C2S_Walk basefield, ProtoBuf.ProtoReader reader)
    {
    int fieldNum;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each positive result is a field number, and the reader remembers its wire type for
        // the typed read that follows.
        while ((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNum)
            {
                case 1:
                    // Creating the object here rather than before the loop lets a caller-supplied
                    // instance be reused. NoteObject registers the new instance with the reader
                    // straight after construction, before any of its fields are filled in.
                    if ((basefield == null))
                    {
                        ixtador.C2S_Walk created = new ixtador.C2S_Walk();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    // Field 1 is a varint-encoded 32-bit integer; a later occurrence of the same
                    // field overwrites an earlier one.
                    basefield.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if ((basefield == null))
                    {
                        ixtador.C2S_Walk created = new ixtador.C2S_Walk();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    // The current point is passed down so the nested Read merges into it; when it
                    // is null, the nested Read creates a fresh Point.
                    ixtador.C2S_Walk pointOwner = basefield;
                    ixtador.Point point = basefield.point;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // message. The token must go to the matching EndSubItem, which moves the
                    // reader back to the outer message before the loop resumes.
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.Point point2 = mw_proto_serializer2.Read(point, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                    // The property is only assigned when the nested read returned an object, so an
                    // existing point is never replaced by null.
                    if (point2 != null)
                    {
                        pointOwner.point = point2;
                    }
                    continue;
            }
            // Reached only for field numbers with no case above. The object is still created so
            // the unknown field has an owner to be stored on.
            if ((basefield == null))
            {
                ixtador.C2S_Walk created = new ixtador.C2S_Walk();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                basefield = created;
            }
            // Stores the unrecognized field in the object's extension data, so a later Write of
            // the same object can emit it again.
            reader.AppendExtensionData(basefield);
        }
        // An empty message has no fields, so the loop body never ran. Creating the object here
        // means the method returns a non-null result even for zero-length input.
        if ((basefield == null))
        {
            ixtador.C2S_Walk created = new ixtador.C2S_Walk();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            basefield = created;
        }
        return basefield;
    }

    /// <summary>
    /// Emits an ArmyMember as fields 1 to 8 in ascending order, followed by any stored unknown
    /// fields.
    /// </summary>
    private static void Write(ixtador.ArmyMember basefield, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact ArmyMember type is accepted. A subclass is reported as an unexpected
        // subtype instead of being written with only these base fields.
        if ((basefield.GetType() != typeof(ixtador.ArmyMember)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArmyMember), basefield.GetType());
        }
        // Integer fields are written unconditionally, zeros included, so every output carries
        // fields 1, 2, 3, 6, 7 and 8 even when their values are the defaults.
        int num0 = basefield.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
        int num1 = basefield.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = basefield.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ixtador.ArmyTitle armyTitle0 = basefield.title;
        // The header for field 4 is written before the value is mapped, so the switch below must
        // either write exactly one integer or raise an error.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        // Members are mapped to wire numbers by name, not by casting. For example,
        // ARMY_TITLE_SUB_CHIEF is written as 2 whatever its underlying numeric value is. This
        // table must stay in step with the title mapping in the ArmyMember Read and in the bare
        // ArmyTitle Read.
        switch (armyTitle0)
        {
            case ixtador.ArmyTitle.ARMY_TITLE_MEMBER:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                if ((armyTitle0 == ixtador.ArmyTitle.ARMY_TITLE_SUB_CHIEF))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                else if ((armyTitle0 == ixtador.ArmyTitle.ARMY_TITLE_CHIEF))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                // A title outside the three mapped members, such as an arbitrary integer cast into
                // the enum, raises an error instead of writing a number that Read would reject.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, armyTitle0);
                break;
        }
        string text0 = basefield.name;
        // A null name is left out entirely, so when the message is read back, the name property
        // keeps whatever value the target object already had.
        if ((text0 != null))
        {
            // WireType.String marks a length-delimited field; WriteString writes the text's byte
            // length followed by its encoded bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text0, writer);
        }
        int num3 = basefield.weekPoint;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = basefield.totalPoint;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        int num5 = basefield.logTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        // Unknown fields captured by an earlier Read are written last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(basefield, writer);
    }

    /// <summary>
    /// Mirrors the ArmyMember Write. Fields may arrive in any order, a repeated field overwrites
    /// the earlier value, and unknown numbers are kept as extension data.
    /// </summary>
    private static ixtador.ArmyMember Read(ixtador.ArmyMember basefield, ProtoBuf.ProtoReader reader)
    {
    // Declared outside the loop and set by the switch for field 4. The decoded member is copied
    // into the object only after the number has been mapped.
    ixtador.ArmyTitle title = default(ixtador.ArmyTitle);
    int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNum)
            {
                case 1:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.uid = reader.ReadInt32();
                    continue;
                case 2:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.level = reader.ReadInt32();
                    continue;
                case 3:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.rank = reader.ReadInt32();
                    continue;
                case 4:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyMember titleOwner = basefield;
                    // Wire number to member: 1 gives ARMY_TITLE_MEMBER, 2 gives
                    // ARMY_TITLE_SUB_CHIEF and 3 gives ARMY_TITLE_CHIEF. A stored 0 or 4, for
                    // example, reaches the default branch and raises an error.
                    int titleValue = reader.ReadInt32();
                    switch (titleValue)
                    {
                        case 1:
                            title = ixtador.ArmyTitle.ARMY_TITLE_MEMBER;
                            break;
                        case 2:
                            title = ixtador.ArmyTitle.ARMY_TITLE_SUB_CHIEF;
                            break;
                        case 3:
                            title = ixtador.ArmyTitle.ARMY_TITLE_CHIEF;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ixtador.ArmyTitle), titleValue);
                            break;
                    }
                    // Reached with a value only after one of the three mapped cases has set title.
                    titleOwner.title = title;
                    continue;
                case 5:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyMember nameOwner = basefield;
                    // A null result leaves the existing name untouched; any string returned
                    // replaces it.
                    string text0 = reader.ReadString();
                    if ((text0 != null))
                    {
                        nameOwner.name = text0;
                    }
                    continue;
                case 6:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.weekPoint = reader.ReadInt32();
                    continue;
                case 7:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.totalPoint = reader.ReadInt32();
                    continue;
                case 8:
                    if ((basefield == null))
                    {
                        ixtador.ArmyMember created = new ixtador.ArmyMember();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.logTime = reader.ReadInt32();
                    continue;
            }
            if ((basefield == null))
            {
                ixtador.ArmyMember created = new ixtador.ArmyMember();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                basefield = created;
            }
            reader.AppendExtensionData(basefield);
        }
        // Zero-length ArmyMember input likewise yields a new instance with default field values.
        if ((basefield == null))
        {
            ixtador.ArmyMember created = new ixtador.ArmyMember();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            basefield = created;
        }
        return basefield;
    }

    /// <summary>
    /// Writes ArmyLog as fields 1 to 6: three integers, an optional nested t_float time, the log
    /// type and an optional name.
    /// </summary>
    private static void Write(ixtador.ArmyLog basefield, ProtoBuf.ProtoWriter writer)
    {
        if ((basefield.GetType() != typeof(ixtador.ArmyLog)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArmyLog), basefield.GetType());
        }
        int num0 = basefield.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
        int num1 = basefield.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = basefield.exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ixtador.t_float tfloat0 = basefield.time;
        // A null time is omitted. Otherwise the t_float is written as a length-delimited
        // sub-message by its own Write overload, and the StartSubItem and EndSubItem pair supplies
        // its length prefix.
        if ((tfloat0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(tfloat0, writer);
            mw_proto_serializer2.Write(tfloat0, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        }
        ixtador.ArmyLog.ArmyLogType armyLogType0 = basefield.logType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        // The wire numbers here are not contiguous: JOIN is 1, EXIT is 2 and FREE is 100. A FREE
        // entry is therefore written as the varint 100, and any other member raises an error.
        switch (armyLogType0)
        {
            case ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_JOIN:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                if ((armyLogType0 == ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_EXIT))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                else if ((armyLogType0 == ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_FREE))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                }
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, armyLogType0);
                break;
        }
        string text0 = basefield.name;
        if ((text0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text0, writer);
        }
        // Unknown fields kept from an earlier read follow field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(basefield, writer);
    }

    /// <summary>
    /// Reads an ArmyLog. Field 4 is merged into any existing time object, and field 5 is mapped
    /// back through the 1, 2, 100 table.
    /// </summary>
    private static ixtador.ArmyLog Read(ixtador.ArmyLog basefield, ProtoBuf.ProtoReader reader)
    {
    ixtador.ArmyLog.ArmyLogType logType = default(ixtador.ArmyLog.ArmyLogType);
    int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNum)
            {
                case 1:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.uid = reader.ReadInt32();
                    continue;
                case 2:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.num = reader.ReadInt32();
                    continue;
                case 3:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.exp = reader.ReadInt32();
                    continue;
                case 4:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyLog timeOwner = basefield;
                    // The existing time, which may be null, is passed in so that repeated
                    // occurrences of field 4 merge into one t_float instead of replacing it.
                    ixtador.t_float time = basefield.time;
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.t_float tfloat0 = mw_proto_serializer2.Read(time, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                    if (tfloat0 != null)
                    {
                        timeOwner.time = tfloat0;
                    }
                    continue;
                case 5:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyLog logTypeOwner = basefield;
                    int logTypeValue = reader.ReadInt32();
                    // A stored 100 decodes to ARMY_LOG_TYPE_FREE. Numbers with no member, such as
                    // 3 through 99, raise an error.
                    switch (logTypeValue)
                    {
                        case 1:
                            logType = ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_JOIN;
                            break;
                        case 2:
                            logType = ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_EXIT;
                            break;
                        case 100:
                            logType = ixtador.ArmyLog.ArmyLogType.ARMY_LOG_TYPE_FREE;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ixtador.ArmyLog.ArmyLogType), logTypeValue);
                            break;
                    }
                    // Assigned only after one of the three cases has produced a member.
                    logTypeOwner.logType = logType;
                    continue;
                case 6:
                    if ((basefield == null))
                    {
                        ixtador.ArmyLog created = new ixtador.ArmyLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyLog nameOwner = basefield;
                    string text0 = reader.ReadString();
                    if ((text0 != null))
                    {
                        nameOwner.name = text0;
                    }
                    continue;
            }
            if ((basefield == null))
            {
                ixtador.ArmyLog created = new ixtador.ArmyLog();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                basefield = created;
            }
            reader.AppendExtensionData(basefield);
        }
        if ((basefield == null))
        {
            ixtador.ArmyLog created = new ixtador.ArmyLog();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            basefield = created;
        }
        return basefield;
    }

    /// <summary>
    /// Writes ArmyApply as fields 1 to 5: three integers always, then time and name only when they
    /// are non-null.
    /// </summary>
    private static void Write(ixtador.ArmyApply basefield, ProtoBuf.ProtoWriter writer)
    {
        if ((basefield.GetType() != typeof(ixtador.ArmyApply)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArmyApply), basefield.GetType());
        }
        int num0 = basefield.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num0, writer);
        int num1 = basefield.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = basefield.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        ixtador.t_float tfloat0 = basefield.time;
        if ((tfloat0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            // The nested t_float is framed by its own length prefix, and the token ties
            // StartSubItem to its EndSubItem.
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(tfloat0, writer);
            mw_proto_serializer2.Write(tfloat0, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        }
        string text0 = basefield.name;
        if ((text0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text0, writer);
        }
        // Any unknown fields kept on the object follow field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(basefield, writer);
    }

    /// <summary>
    /// Reads ArmyApply fields 1 to 5. Time is merged into any existing t_float, and a null string
    /// read leaves name unchanged.
    /// </summary>
    private static ixtador.ArmyApply Read(ixtador.ArmyApply basefield, ProtoBuf.ProtoReader reader)
    {
    int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNum)
            {
                case 1:
                    if ((basefield == null))
                    {
                        ixtador.ArmyApply created = new ixtador.ArmyApply();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.uid = reader.ReadInt32();
                    continue;
                case 2:
                    if ((basefield == null))
                    {
                        ixtador.ArmyApply created = new ixtador.ArmyApply();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.level = reader.ReadInt32();
                    continue;
                case 3:
                    if ((basefield == null))
                    {
                        ixtador.ArmyApply created = new ixtador.ArmyApply();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    basefield.rank = reader.ReadInt32();
                    continue;
                case 4:
                    if ((basefield == null))
                    {
                        ixtador.ArmyApply created = new ixtador.ArmyApply();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyApply timeOwner = basefield;
                    ixtador.t_float time = basefield.time;
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The nested Read returns the instance it filled, or a new t_float when the
                    // existing time was null.
                    ixtador.t_float tfloat0 = mw_proto_serializer2.Read(time, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                    if (tfloat0 != null)
                    {
                        timeOwner.time = tfloat0;
                    }
                    continue;
                case 5:
                    if ((basefield == null))
                    {
                        ixtador.ArmyApply created = new ixtador.ArmyApply();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.ArmyApply nameOwner = basefield;
                    string text0 = reader.ReadString();
                    if ((text0 != null))
                    {
                        nameOwner.name = text0;
                    }
                    continue;
            }
            if ((basefield == null))
            {
                ixtador.ArmyApply created = new ixtador.ArmyApply();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                basefield = created;
            }
            reader.AppendExtensionData(basefield);
        }
        if ((basefield == null))
        {
            ixtador.ArmyApply created = new ixtador.ArmyApply();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            basefield = created;
        }
        return basefield;
    }

    /// <summary>
    /// Writes a bare ArmyTitle as field 1 of a wrapper message, using the same member-to-number
    /// table as the title field of ArmyMember.
    /// </summary>
    private static void Write(ixtador.ArmyTitle basefield, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (basefield)
        {
            case ixtador.ArmyTitle.ARMY_TITLE_MEMBER:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                if ((basefield == ixtador.ArmyTitle.ARMY_TITLE_SUB_CHIEF))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                else if ((basefield == ixtador.ArmyTitle.ARMY_TITLE_CHIEF))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, basefield);
                break;
        }
    }

    /// <summary>
    /// Reads the varint of a bare ArmyTitle. The basefield argument is not consulted, so the result
    /// depends only on the stream: 1, 2 and 3 are mapped, and any other number raises an error.
    /// </summary>
    private static ixtador.ArmyTitle Read(ixtador.ArmyTitle basefield, ProtoBuf.ProtoReader reader)
    {
        ixtador.ArmyTitle title = default(ixtador.ArmyTitle);
        int titleValue = reader.ReadInt32();
        switch (titleValue)
        {
            case 1:
                title = ixtador.ArmyTitle.ARMY_TITLE_MEMBER;
                break;
            case 2:
                title = ixtador.ArmyTitle.ARMY_TITLE_SUB_CHIEF;
                break;
            case 3:
                title = ixtador.ArmyTitle.ARMY_TITLE_CHIEF;
                break;
            default:
                reader.ThrowEnumException(typeof(ixtador.ArmyTitle), titleValue);
                break;
        }
        return title;
    }

    /// <summary>
    /// Writes a BattleRecord: the repeated actors and events, two enums, then two optional reward
    /// sub-messages.
    /// </summary>
    private static void Write(ixtador.BattleRecord basefield, ProtoBuf.ProtoWriter writer)
    {
        if ((basefield.GetType() != typeof(ixtador.BattleRecord)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleRecord), basefield.GetType());
        }
    List<ixtador.BattleActor> list0 = basefield.actors;
        // A null list writes nothing. A non-null list writes one field-1 entry per element, each
        // with its own header and length prefix rather than as a packed block, so an empty list
        // produces the same bytes as a null one.
        if ((list0 != null))
        {
            List<ixtador.BattleActor> range0 = list0;
            using (List<ixtador.BattleActor>.Enumerator enumerator0 = range0.GetEnumerator())
            {
                while (enumerator0.MoveNext())
                {
                    // Each actor becomes its own length-delimited sub-message, written by the
                    // BattleActor Write overload.
                    ixtador.BattleActor mellitem = enumerator0.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(mellitem, writer);
                    mw_proto_serializer2.Write(mellitem, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
                }
            }
        }
    List<ixtador.BattleEvent> list1 = basefield.events;
        if ((list1 != null))
        {
            List<ixtador.BattleEvent> range1 = list1;
            using (List<ixtador.BattleEvent>.Enumerator enumerator1 = range1.GetEnumerator())
            {
                while (enumerator1.MoveNext())
                {
                    ixtador.BattleEvent mellitem = enumerator1.Current;
                    // Events follow all actors under field 2, one header and sub-message per
                    // element.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(mellitem, writer);
                    mw_proto_serializer2.Write(mellitem, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
                }
            }
        }
        ixtador.BattleRecord.BattleResult battleResult0 = basefield.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        // These locals are declared ahead of the result switch and assigned after it, when fields
        // 4, 5 and 6 are written in order.
        ixtador.BattleRecord.BattleType battleType0;
        ixtador.BattleReward battleReward0;
        ixtador.StageReward stageReward0;
        // Result numbers start at 0: BATTLE_LOST is 0, BATTLE_WIN is 1 and BATTLE_DRAW is 2. Any
        // other value raises an error.
        switch (battleResult0)
        {
            case ixtador.BattleRecord.BattleResult.BATTLE_LOST:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            default:
                if ((battleResult0 == ixtador.BattleRecord.BattleResult.BATTLE_WIN))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                else if ((battleResult0 == ixtador.BattleRecord.BattleResult.BATTLE_DRAW))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, battleResult0);
                break;
        }
        battleType0 = basefield.battleType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        // Battle types map to 0 through 8 in the order of the checks below; for example,
        // BATTLE_CROSS_1V1 is written as 6. A member not listed raises an error, so a new member
        // needs a branch here and a matching case in Read.
        switch (battleType0)
        {
            case ixtador.BattleRecord.BattleType.BATTLE_SINGLE_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            default:
                if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_SINGLE_PK))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_DOUBLE_PK))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_NEW_1V1))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_WUZHIZHIBEI))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_POINT_RACE))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_CROSS_1V1))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_MS21))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                else if ((battleType0 == ixtador.BattleRecord.BattleType.BATTLE_MS22))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                }
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, battleType0);
                break;
        }
        battleReward0 = basefield.battleReward;
        // A null battle reward omits field 5; a null stage reward likewise omits field 6 below.
        if ((battleReward0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(battleReward0, writer);
            mw_proto_serializer2.Write(battleReward0, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        }
        stageReward0 = basefield.stageReward;
        if ((stageReward0 != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(stageReward0, writer);
            mw_proto_serializer2.Write(stageReward0, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
        }
        // Any stored unknown fields are appended after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(basefield, writer);
    }

    /// <summary>
    /// Reads a BattleRecord. Actors and events are collected from repeated fields, and result and
    /// battle type are mapped back through the same tables used when writing.
    /// </summary>
    private static ixtador.BattleRecord Read(ixtador.BattleRecord basefield, ProtoBuf.ProtoReader reader)
    {
    ixtador.BattleRecord.BattleResult result = default(ixtador.BattleRecord.BattleResult);
    ixtador.BattleRecord.BattleType battleType = default(ixtador.BattleRecord.BattleType);
    int fieldNum;
        while ((fieldNum = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNum)
            {
                case 1:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    List<ixtador.BattleActor> list0 = basefield.actors;
                    if ((list0 == null))
                    {
                        list0 = new List<ixtador.BattleActor>();
                    }
                    // The current field number is saved so that TryReadFieldHeader keeps consuming
                    // headers only while they repeat it. Consecutive actor entries are read in
                    // this inner loop, and an actor appearing after other fields comes back
                    // through this case.
                    int num0 = reader.FieldNumber;
                    do
                    {
                        List<ixtador.BattleActor> actorList = list0;
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null is passed, so every element becomes a new BattleActor instead of
                        // merging into an earlier one.
                        ixtador.BattleActor battleActor0 = mw_proto_serializer2.Read(((ixtador.BattleActor)(null)), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                        // Elements are appended in stream order, so the list order matches the
                        // order in which they were written.
                        actorList.Add(battleActor0);
                    } while (reader.TryReadFieldHeader(num0));
                    continue;
                case 2:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    List<ixtador.BattleEvent> list1 = basefield.events;
                    if ((list1 == null))
                    {
                        list1 = new List<ixtador.BattleEvent>();
                    }
                    int num1 = reader.FieldNumber;
                    do
                    {
                        List<ixtador.BattleEvent> eventList = list1;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each event is likewise read into a fresh BattleEvent and appended in
                        // stream order.
                        ixtador.BattleEvent battleEvent0 = mw_proto_serializer2.Read(((ixtador.BattleEvent)(null)), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        eventList.Add(battleEvent0);
                    } while (reader.TryReadFieldHeader(num1));
                    continue;
                case 3:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.BattleRecord resultOwner = basefield;
                    // 0 decodes to BATTLE_LOST, 1 to BATTLE_WIN and 2 to BATTLE_DRAW; anything
                    // else raises an error.
                    int resultValue = reader.ReadInt32();
                    switch (resultValue)
                    {
                        case 0:
                            result = ixtador.BattleRecord.BattleResult.BATTLE_LOST;
                            break;
                        case 1:
                            result = ixtador.BattleRecord.BattleResult.BATTLE_WIN;
                            break;
                        case 2:
                            result = ixtador.BattleRecord.BattleResult.BATTLE_DRAW;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ixtador.BattleRecord.BattleResult), resultValue);
                            break;
                    }
                    resultOwner.result = result;
                    continue;
                case 4:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.BattleRecord battleTypeOwner = basefield;
                    // Inverse of the battle type table in Write, running from 0 for
                    // BATTLE_SINGLE_LEVEL up to 8 for BATTLE_MS22. For example, a stored 5 yields
                    // BATTLE_POINT_RACE, and 9 raises an error.
                    int battleTypeValue = reader.ReadInt32();
                    switch (battleTypeValue)
                    {
                        case 0:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_SINGLE_LEVEL;
                            break;
                        case 1:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_SINGLE_PK;
                            break;
                        case 2:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_DOUBLE_PK;
                            break;
                        case 3:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_NEW_1V1;
                            break;
                        case 4:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_WUZHIZHIBEI;
                            break;
                        case 5:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_POINT_RACE;
                            break;
                        case 6:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_CROSS_1V1;
                            break;
                        case 7:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_MS21;
                            break;
                        case 8:
                            battleType = ixtador.BattleRecord.BattleType.BATTLE_MS22;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ixtador.BattleRecord.BattleType), battleTypeValue);
                            break;
                    }
                    battleTypeOwner.battleType = battleType;
                    continue;
                case 5:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.BattleRecord rewardOwner = basefield;
                    // The existing reward is passed down so that a repeated field 5 merges into
                    // the same BattleReward. The property is only replaced when a non-null object
                    // comes back.
                    ixtador.BattleReward battleReward = basefield.battleReward;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.BattleReward battleReward0 = mw_proto_serializer2.Read(battleReward, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    if (battleReward0 != null)
                    {
                        rewardOwner.battleReward = battleReward0;
                    }
                    continue;
                case 6:
                    if ((basefield == null))
                    {
                        ixtador.BattleRecord created = new ixtador.BattleRecord();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        basefield = created;
                    }
                    ixtador.BattleRecord stageRewardOwner = basefield;
                    // Handled the same way as the battle reward: merges into any existing
                    // StageReward, and assigns only a non-null result.
                    ixtador.StageReward stageReward = basefield.stageReward;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.StageReward stageReward0 = mw_proto_serializer2.Read(stageReward, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    if (stageReward0 != null)
                    {
                        stageRewardOwner.stageReward = stageReward0;
                    }
                    continue;
            }
            if ((basefield == null))
            {
                ixtador.BattleRecord created = new ixtador.BattleRecord();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                basefield = created;
            }
            // Unknown BattleRecord fields are kept as extension data, so the Write above can emit
            // them again after field 6.
            reader.AppendExtensionData(basefield);
        }
        if ((basefield == null))
        {
            ixtador.BattleRecord created = new ixtador.BattleRecord();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            basefield = created;
        }
        return basefield;
    }
}
