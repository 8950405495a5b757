/*
 * Encodes and decodes a set of server-to-client messages in protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, one Write and one Read overload per type. Each Write
 * emits fields in ascending field-number order, nests messages in length-prefixed sub-items, and
 * finishes with any extension data. Each Read loops over field headers, fills the fields it
 * recognises, and keeps unknown fields as extension data, which the matching Write sends back out.
 * Nested and repeated members go through other Write and Read overloads of this partial class,
 * opened and closed with StartSubItem and EndSubItem pairs.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_proto_serializer0 : TypeModel {
    /// <summary>
    /// Fields 1 to 4 are always written, even when zero, as varints. For example, sessionID 5
    /// becomes the tag byte 0x08 ((1&lt;&lt;3)|0) followed by 0x05.
    /// </summary>
    private static void Write(ixtador.S2C_ExtendBagReturn obj, ProtoWriter writer) {
        // Rejects derived types, because this encoder knows only the fields of this exact class
        // and would silently drop a subclass's extra data.
        if(obj.GetType() != typeof(ixtador.S2C_ExtendBagReturn))ThrowUnexpectedSubtype(typeof(ixtador.S2C_ExtendBagReturn), obj.GetType());
        int num0 = obj.sessionID;
        // A negative Int32 written as a varint takes the full 10-byte form, so negative result
        // codes cost more than small positive ones.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        int num1 = obj.result;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.bagExtendNum;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.storageExtendNum;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        // Writes back the unknown fields that Read stored on the object, so fields this model does
        // not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static void Write(ixtador.S2C_NPCInfo obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_NPCInfo))ThrowUnexpectedSubtype(typeof(ixtador.S2C_NPCInfo), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        int num1 = obj.npcCounts;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        // Each list element gets its own field-3 header. This is the unpacked repeated form, so
        // three NPCs produce three separate tagged sub-messages.
        global::System.Collections.Generic.List<ixtador.NPCInfo> list2 = obj.npcs;
        // A null list writes nothing for field 3, the same as an empty one. Neither can be told
        // apart from the other on the wire.
        if(list2 != null) {
            using(System.Collections.Generic.List<ixtador.NPCInfo>.Enumerator en = list2.GetEnumerator()) {
                while(en.MoveNext()) {
                    ixtador.NPCInfo item = en.Current;
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // The token from StartSubItem must be handed to the matching EndSubItem after
                    // the nested Write. That pairing is how the writer fills in the length prefix
                    // of the field-3 sub-message.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static void Write(ixtador.S2C_Walk obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_Walk))ThrowUnexpectedSubtype(typeof(ixtador.S2C_Walk), obj.GetType());
        int num0 = obj.uid;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        // A null point omits field 2 entirely rather than writing an empty sub-message.
        ixtador.Point point = obj.point;
        if(point != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(point, writer);
            Write(point, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ixtador.S2C_Walk.WalkType field2 = obj.type;
        // StartWalk is treated as the default and never written, so a receiver sees no field 3 and
        // keeps whatever type its freshly built S2C_Walk already holds.
        if(field2 != ixtador.S2C_Walk.WalkType.StartWalk) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // Only the two named enum members are written. Any other value cast into WalkType
            // reaches the default branch and is rejected through ThrowEnumException rather than
            // sent.
            switch(field2) {
                // Unreachable, because the enclosing if already excludes StartWalk.
                case ixtador.S2C_Walk.WalkType.StartWalk:
                    ProtoWriter.WriteInt32((int)ixtador.S2C_Walk.WalkType.StartWalk, writer);
                    break;
                case ixtador.S2C_Walk.WalkType.EndWalk:
                    ProtoWriter.WriteInt32((int)ixtador.S2C_Walk.WalkType.EndWalk, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, field2);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes a bare WalkType as a single-field wrapper with field number 1. It uses the same
    /// member-by-member switch as the type field of S2C_Walk.
    /// </summary>
    private static void Write(ixtador.S2C_Walk.WalkType obj, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(obj) {
            case ixtador.S2C_Walk.WalkType.StartWalk:
                ProtoWriter.WriteInt32((int)ixtador.S2C_Walk.WalkType.StartWalk, writer);
                break;
            case ixtador.S2C_Walk.WalkType.EndWalk:
                ProtoWriter.WriteInt32((int)ixtador.S2C_Walk.WalkType.EndWalk, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, obj);
                break;
        }
    }
    /// <summary>
    /// A scene's monsters go out as repeated field 2. Each element is written unpacked, with its
    /// own header and length-prefixed body.
    /// </summary>
    private static void Write(ixtador.S2C_SceneMonsterInfo obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_SceneMonsterInfo))ThrowUnexpectedSubtype(typeof(ixtador.S2C_SceneMonsterInfo), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        global::System.Collections.Generic.List<ixtador.Monster> list1 = obj.monsters;
        if(list1 != null) {
            using(System.Collections.Generic.List<ixtador.Monster>.Enumerator en = list1.GetEnumerator()) {
                while(en.MoveNext()) {
                    ixtador.Monster item = en.Current;
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 2 holds one nested BattleRecord, written only when non-null and encoded by the
    /// BattleRecord overload of Write.
    /// </summary>
    private static void Write(ixtador.S2C_BattleRecord obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_BattleRecord))ThrowUnexpectedSubtype(typeof(ixtador.S2C_BattleRecord), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        ixtador.BattleRecord record = obj.record;
        if(record != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(record, writer);
            Write(record, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Two optional nested messages are written, CharInfo as field 2 and OtherCharInfo as field 3.
    /// Either one is skipped independently when null.
    /// </summary>
    private static void Write(ixtador.S2C_MoreCharInfo obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_MoreCharInfo))ThrowUnexpectedSubtype(typeof(ixtador.S2C_MoreCharInfo), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        ixtador.CharInfo charInfo = obj.charInfo;
        if(charInfo != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(charInfo, writer);
            Write(charInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ixtador.OtherCharInfo otherCharInfo = obj.otherCharInfo;
        if(otherCharInfo != null) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(otherCharInfo, writer);
            Write(otherCharInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Writes two repeated fields. Quests are field 3 as length-delimited sub-messages, and done
    /// quest ids are field 4 as plain varints.
    /// </summary>
    private static void Write(ixtador.S2C_QuestList obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_QuestList))ThrowUnexpectedSubtype(typeof(ixtador.S2C_QuestList), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        int num1 = obj.questNum;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        global::System.Collections.Generic.List<ixtador.Quest> list2 = obj.quests;
        if(list2 != null) {
            using(System.Collections.Generic.List<ixtador.Quest>.Enumerator en = list2.GetEnumerator()) {
                while(en.MoveNext()) {
                    ixtador.Quest item = en.Current;
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Ids are written unpacked, one header per value. For example, [3, 7] becomes 0x20 0x03
        // 0x20 0x07.
        global::System.Collections.Generic.List<int> list3 = obj.doneQuestList;
        if(list3 != null) {
            using(System.Collections.Generic.List<int>.Enumerator en = list3.GetEnumerator()) {
                while(en.MoveNext()) {
                    int item = en.Current;
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Three scalar fields are always written as varints, and there are no nested or repeated
    /// members.
    /// </summary>
    private static void Write(ixtador.S2C_QuestReturn obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_QuestReturn))ThrowUnexpectedSubtype(typeof(ixtador.S2C_QuestReturn), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        int num1 = obj.questID;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.result;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The reward is written as nested field 2 only when present.
    /// </summary>
    private static void Write(ixtador.S2C_QuestReward obj, ProtoWriter writer) {
        if(obj.GetType() != typeof(ixtador.S2C_QuestReward))ThrowUnexpectedSubtype(typeof(ixtador.S2C_QuestReward), obj.GetType());
        int num0 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(num0, writer);
        ixtador.QuestReward reward = obj.reward;
        if(reward != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            Write(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Passing an existing obj merges incoming fields into it, while passing null makes this method
    /// construct a new instance.
    /// </summary>
    private static ixtador.S2C_ExtendBagReturn Read(ixtador.S2C_ExtendBagReturn obj, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Construction waits until the first field arrives. NoteObject registers the new
            // instance with the reader straight after creation.
            if(obj == null) {
                obj = new ixtador.S2C_ExtendBagReturn();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    obj.result = reader.ReadInt32();
                    break;
                case 3:
                    obj.bagExtendNum = reader.ReadInt32();
                    break;
                case 4:
                    obj.storageExtendNum = reader.ReadInt32();
                    break;
                // Unrecognised field numbers are stored on the object instead of being skipped,
                // which is what lets the later AppendExtensionData in Write re-emit them.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, with no fields at all, still yields a non-null default instance.
        if(obj == null) {
            obj = new ixtador.S2C_ExtendBagReturn();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Reads sessionID, npcCounts and any run of NPCInfo entries under field 3. Other field numbers
    /// become extension data.
    /// </summary>
    private static ixtador.S2C_NPCInfo Read(ixtador.S2C_NPCInfo obj, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_NPCInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    obj.npcCounts = reader.ReadInt32();
                    break;
                case 3:
                    // Reuses an existing npcs list when the object already has one; otherwise a
                    // new list is created here.
                    global::System.Collections.Generic.List<ixtador.NPCInfo> npcs = obj.npcs;
                    if(npcs == null) npcs = new global::System.Collections.Generic.List<ixtador.NPCInfo>();
                    // The field number is remembered so the do-while below can keep consuming
                    // consecutive field-3 entries without returning to the outer switch.
                    int field = reader.FieldNumber;
                    // Each entry is read into a fresh NPCInfo, so repeated entries are appended
                    // rather than merged. Three consecutive field-3 headers yield three Add calls.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ixtador.NPCInfo item = Read((ixtador.NPCInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        npcs.Add(item);
                    } while(reader.TryReadFieldHeader(field));
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_NPCInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static ixtador.S2C_Walk Read(ixtador.S2C_Walk obj, ProtoReader reader) {
        // The walk type is kept in a local that persists across loop iterations. Its value reaches
        // obj.type only when field 3 is actually present.
        ixtador.S2C_Walk.WalkType walkType = default(ixtador.S2C_Walk.WalkType);
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_Walk();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.uid = reader.ReadInt32();
                    break;
                case 2:
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passes the current obj.point in, so a second field-2 occurrence merges into
                    // the existing Point rather than replacing it.
                    ixtador.Point point = Read(obj.point, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read leaves any existing point in place.
                    if(point != null) obj.point = point;
                    break;
                case 3:
                    int value = reader.ReadInt32();
                    // Only wire values 1 and 2 map to enum members. Any other value, such as 5,
                    // goes to ThrowEnumException, so out-of-range input is not stored.
                    switch(value) {
                        case 1:
                            walkType = ixtador.S2C_Walk.WalkType.StartWalk;
                            break;
                        case 2:
                            walkType = ixtador.S2C_Walk.WalkType.EndWalk;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(ixtador.S2C_Walk.WalkType), value);
                            break;
                    }
                    obj.type = walkType;
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_Walk();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Reads the bare enum value without reading a header first, so the caller must already have
    /// consumed the field header. The incoming obj is returned unchanged only if ThrowEnumException
    /// returns.
    /// </summary>
    private static ixtador.S2C_Walk.WalkType Read(ixtador.S2C_Walk.WalkType obj, ProtoReader reader) {
        int value = reader.ReadInt32();
        switch(value) {
            case 1:
                obj = ixtador.S2C_Walk.WalkType.StartWalk;
                break;
            case 2:
                obj = ixtador.S2C_Walk.WalkType.EndWalk;
                break;
            default:
                reader.ThrowEnumException(typeof(ixtador.S2C_Walk.WalkType), value);
                break;
        }
        return obj;
    }
    /// <summary>
    /// Monsters arrive as repeated field 2. Consecutive occurrences are consumed in one pass, each
    /// as a separate sub-item read into a fresh Monster.
    /// </summary>
    private static ixtador.S2C_SceneMonsterInfo Read(ixtador.S2C_SceneMonsterInfo obj, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_SceneMonsterInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    // An existing monsters list is reused; when there is none, a new list is
                    // created for this pass.
                    global::System.Collections.Generic.List<ixtador.Monster> monsters = obj.monsters;
                    if(monsters == null) monsters = new global::System.Collections.Generic.List<ixtador.Monster>();
                    int field = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ixtador.Monster item = Read((ixtador.Monster)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        monsters.Add(item);
                    } while(reader.TryReadFieldHeader(field));
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_SceneMonsterInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// The nested BattleRecord under field 2 is merged into obj.record when one already exists, and
    /// replaces it only when the nested Read returns non-null.
    /// </summary>
    private static ixtador.S2C_BattleRecord Read(ixtador.S2C_BattleRecord obj, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_BattleRecord();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ixtador.BattleRecord record = Read(obj.record, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(record != null) obj.record = record;
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_BattleRecord();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static ixtador.S2C_MoreCharInfo Read(ixtador.S2C_MoreCharInfo obj, ProtoReader reader) {
        int fieldNumber;
        // Declared outside the switch because cases 2 and 3 both use a token, and in C# all switch
        // sections share one variable scope.
        SubItemToken token;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_MoreCharInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    token = ProtoReader.StartSubItem(reader);
                    // A CharInfo field that appears more than once merges into the instance from
                    // the earlier occurrence.
                    ixtador.CharInfo charInfo = Read(obj.charInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(charInfo != null) obj.charInfo = charInfo;
                    break;
                case 3:
                    token = ProtoReader.StartSubItem(reader);
                    ixtador.OtherCharInfo otherCharInfo = Read(obj.otherCharInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(otherCharInfo != null) obj.otherCharInfo = otherCharInfo;
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_MoreCharInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static ixtador.S2C_QuestList Read(ixtador.S2C_QuestList obj, ProtoReader reader) {
        int fieldNumber;
        // Shared by cases 3 and 4 for the same switch-scope reason as token above.
        int field;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_QuestList();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    obj.questNum = reader.ReadInt32();
                    break;
                case 3:
                    global::System.Collections.Generic.List<ixtador.Quest> quests = obj.quests;
                    if(quests == null) quests = new global::System.Collections.Generic.List<ixtador.Quest>();
                    field = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Every quest sub-item starts from null, so each occurrence adds a
                        // distinct Quest object.
                        ixtador.Quest item = Read((ixtador.Quest)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        quests.Add(item);
                    } while(reader.TryReadFieldHeader(field));
                    break;
                case 4:
                    // Field 4 is accepted in both repeated encodings, because a peer may send the
                    // ids packed even though Write here emits them unpacked.
                    global::System.Collections.Generic.List<int> doneQuestList = obj.doneQuestList;
                    if(doneQuestList == null) doneQuestList = new global::System.Collections.Generic.List<int>();
                    // A non-String wire type means unpacked values, each with its own header. For
                    // example, 0x20 0x03 0x20 0x07 adds 3, then 7.
                    if(reader.WireType != global::ProtoBuf.WireType.String) {
                        field = reader.FieldNumber;
                        do {
                            doneQuestList.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(field));
                    } else {
                        // String wire type means packed. A single header, 0x22, is followed by a
                        // length and then back-to-back varints, so 0x22 0x02 0x03 0x07 also adds 3
                        // and 7.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the packed block's length is used up, so a
                        // zero-length block adds nothing.
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                            doneQuestList.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            obj = new ixtador.S2C_QuestList();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Reads the three scalar fields of a quest reply. A field absent from the input keeps the
    /// value set when the object was constructed.
    /// </summary>
    private static ixtador.S2C_QuestReturn Read(ixtador.S2C_QuestReturn obj, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if(obj == null) {
                obj = new ixtador.S2C_QuestReturn();
                ProtoReader.NoteObject(obj, reader);
            }
            switch(fieldNumber) {
                case 1:
                    obj.sessionID = reader.ReadInt32();
                    break;
                case 2:
                    obj.questID = reader.ReadInt32();
                    break;
                case 3:
                    obj.result = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // As in the other readers, a message with no fields still returns a new instance rather
        // than null.
        if(obj == null) {
            obj = new ixtador.S2C_QuestReturn();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
