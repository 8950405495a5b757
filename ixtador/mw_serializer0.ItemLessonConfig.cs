/*
 * Converts three config records to and from the protobuf wire format by hand, as static Read and
 * Write members of a protobuf-net TypeModel: a Read for ItemConfig, and a Write/Read pair each for
 * LessonConfig and LoadingTipConfig. Every Read loops over field headers until the reader reports
 * the end of the message. It creates the target instance lazily on the first field it sees and
 * stores each known field straight into the object, so passing an existing instance merges into it
 * instead of replacing it. Field numbers a Read does not know are kept on the object as extension
 * data, and each Write shown appends that data after its own fields, so those fields survive a
 * read-then-write round trip. Enum fields are checked against a fixed list of allowed numbers in
 * both directions, and any other number raises an enum exception instead of being stored or sent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills an ItemConfig from the reader's current message. obj may be null, in which case a new
    /// instance is made, or it may be an existing instance whose fields are overwritten only for
    /// the field numbers that appear in the input. The filled instance is returned, and it is never
    /// null, because the tail of the method creates one when no field arrived.
    /// </summary>
    private static global::ixtador.ItemConfig Read(global::ixtador.ItemConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded field-4 value between the enum check and the store. It lives outside
        // the loop, so a repeated field 4 simply overwrites it and the last occurrence wins.
        global::ixtador.Enums.ItemType itemType = default(global::ixtador.Enums.ItemType);
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the current message is
        // exhausted, so the loop ends exactly at the message boundary. Every case ends with
        // continue, which comes back here for the next header.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: {
                    // The same lazy-create block opens every case. The instance is made only when
                    // the first field arrives, whatever its number, and later fields find obj
                    // already set and skip the block.
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        // Registers the new instance with the reader straight after construction
                        // and before any field is assigned, so the reader's object bookkeeping
                        // refers to this exact instance.
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 1 is an int32 varint stored with no range check. Protobuf writes a
                    // negative int32 in a ten-byte sign-extended form, and ReadInt32 decodes that
                    // form, so a negative id reads back as the same number.
                    obj.id = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    // A null result from ReadString leaves the field's existing value alone, which
                    // matters when obj was passed in already filled. A zero-length string is not
                    // null, so it replaces the old value with an empty string.
                    string text = reader.ReadString();
                    if(text!=null) target.name = text;
                    continue;
                }
                case 3: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    // Same null rule as field 2: a present field 3 replaces name_eng, and an
                    // absent one leaves it as it was.
                    if(text!=null) target.name_eng = text;
                    continue;
                }
                case 4: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    // The raw varint is read first and only then mapped. The switch accepts
                    // exactly 0 through 7, so a stored 5 becomes ItemType 5, while 8 or -1 reaches
                    // the default branch.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0: itemType = (global::ixtador.Enums.ItemType)0; break;
                        case 1: itemType = (global::ixtador.Enums.ItemType)1; break;
                        case 2: itemType = (global::ixtador.Enums.ItemType)2; break;
                        case 3: itemType = (global::ixtador.Enums.ItemType)3; break;
                        case 4: itemType = (global::ixtador.Enums.ItemType)4; break;
                        case 5: itemType = (global::ixtador.Enums.ItemType)5; break;
                        case 6: itemType = (global::ixtador.Enums.ItemType)6; break;
                        case 7: itemType = (global::ixtador.Enums.ItemType)7; break;
                        // An out-of-range number is not cast through. The reader raises its enum
                        // exception, naming the ItemType type and the offending value.
                        default: reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemType), value); break;
                    }
                    // Only the checked local is stored, so target.itemType receives one of the
                    // eight listed values from this field.
                    target.itemType = itemType;
                    continue;
                }
                case 5: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    if(text!=null) target.des = text;
                    continue;
                }
                case 6: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    if(text!=null) target.des_eng = text;
                    continue;
                }
                case 7: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 7 through 15 are plain int32 varints stored directly with no range
                    // check, so zero, negative and large values all pass through as sent.
                    obj.sceneID = reader.ReadInt32();
                    continue;
                }
                case 8: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.maxCount = reader.ReadInt32();
                    continue;
                }
                case 9: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The purchase fields 9 to 14 are each stored independently: reading one
                    // neither clears nor adjusts another, and any of them may be absent.
                    obj.buyPrice = reader.ReadInt32();
                    continue;
                }
                case 10: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.buyRmb = reader.ReadInt32();
                    continue;
                }
                case 11: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.buyDiamond = reader.ReadInt32();
                    continue;
                }
                case 12: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.buyArmyPoint = reader.ReadInt32();
                    continue;
                }
                case 13: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.buyMedalID = reader.ReadInt32();
                    continue;
                }
                case 14: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.buyMedalCount = reader.ReadInt32();
                    continue;
                }
                case 15: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.sellPrice = reader.ReadInt32();
                    continue;
                }
                case 16: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    // Fields 16 and 18 are strings under the same null rule, and field 17 between
                    // them is a plain int32.
                    if(text!=null) target.icon = text;
                    continue;
                }
                case 17: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.quality = reader.ReadInt32();
                    continue;
                }
                case 18: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    if(text!=null) target.artIcon = text;
                    continue;
                }
                case 19: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // equipID, magicDrugLevel and mergeItem in fields 19 to 21 are plain int32
                    // stores, like the price fields.
                    obj.equipID = reader.ReadInt32();
                    continue;
                }
                case 20: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.magicDrugLevel = reader.ReadInt32();
                    continue;
                }
                case 21: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeItem = reader.ReadInt32();
                    continue;
                }
                case 22: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 22 through 33 come in pairs: the even number goes to a mergeID and
                    // the odd number after it goes to the matching mergeCnt, for example 22 to
                    // mergeID1 and 23 to mergeCnt1. Each field is read on its own, so nothing here
                    // checks that both halves of a pair arrive.
                    obj.mergeID1 = reader.ReadInt32();
                    continue;
                }
                case 23: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt1 = reader.ReadInt32();
                    continue;
                }
                case 24: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeID2 = reader.ReadInt32();
                    continue;
                }
                case 25: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt2 = reader.ReadInt32();
                    continue;
                }
                case 26: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeID3 = reader.ReadInt32();
                    continue;
                }
                case 27: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt3 = reader.ReadInt32();
                    continue;
                }
                case 28: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeID4 = reader.ReadInt32();
                    continue;
                }
                case 29: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt4 = reader.ReadInt32();
                    continue;
                }
                case 30: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeID5 = reader.ReadInt32();
                    continue;
                }
                case 31: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt5 = reader.ReadInt32();
                    continue;
                }
                case 32: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeID6 = reader.ReadInt32();
                    continue;
                }
                case 33: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.mergeCnt6 = reader.ReadInt32();
                    continue;
                }
                case 34: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 34 to 37 close the known range. levelLimit, costK and costB are plain
                    // int32 values, and costType at field 35 is a string under the null rule.
                    obj.levelLimit = reader.ReadInt32();
                    continue;
                }
                case 35: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.ItemConfig target = obj;
                    string text = reader.ReadString();
                    if(text!=null) target.costType = text;
                    continue;
                }
                case 36: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.costK = reader.ReadInt32();
                    continue;
                }
                case 37: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.costB = reader.ReadInt32();
                    continue;
                }
                // Any field number outside 1 to 37 lands here. The instance is still created if
                // needed, because the extension data has to be attached to an object.
                default: {
                    if(obj==null) {
                        global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // AppendExtensionData consumes this field's payload from the reader and keeps
                    // it on obj. The loop can then move on to the next header without losing the
                    // unknown field.
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // Reached when the message had no fields at all, for instance a zero-length payload. An
        // ItemConfig with the constructor's values is created and noted, so the caller never
        // receives null.
        if(obj==null) {
            global::ixtador.ItemConfig created = new global::ixtador.ItemConfig();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // Returns either the caller's instance, now updated, or the one created here. A caller
        // that passed null must use this return value.
        return obj;
    }

    /// <summary>
    /// Encodes a LessonConfig as fields 1 to 7 in ascending order, then any stored extension data.
    /// Every field is written even when it holds zero, so a call that completes emits all seven
    /// fields.
    /// </summary>
    private static void Write(global::ixtador.LessonConfig obj, global::ProtoBuf.ProtoWriter writer)
    {
        {
            // The exact runtime type is compared, not assignability. A subclass instance is
            // rejected with an unexpected-subtype exception before any byte is written.
            global::System.Type type = ((global::System.Object)obj).GetType();
            if(type != typeof(global::ixtador.LessonConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LessonConfig), type);
        }
        // Field 1 uses the varint wire type, whose header byte is (1 << 3) | 0 = 0x08. For
        // lessonType 503 the output is 08 F7 03: 503 = 3 * 128 + 119, so the low group 0x77 gets
        // the continuation bit to become 0xF7, followed by 0x03.
        global::ixtador.Enums.LessonType lessonType = obj.lessonType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (lessonType)
        {
            // Only the ten numbers 500 to 509 are accepted, each written as its own int value. The
            // Read below accepts the same ten numbers, so the two lists must be changed together
            // or round trips will fail.
            case (global::ixtador.Enums.LessonType)500: global::ProtoBuf.ProtoWriter.WriteInt32(500, writer); break;
            case (global::ixtador.Enums.LessonType)501: global::ProtoBuf.ProtoWriter.WriteInt32(501, writer); break;
            case (global::ixtador.Enums.LessonType)502: global::ProtoBuf.ProtoWriter.WriteInt32(502, writer); break;
            case (global::ixtador.Enums.LessonType)503: global::ProtoBuf.ProtoWriter.WriteInt32(503, writer); break;
            case (global::ixtador.Enums.LessonType)504: global::ProtoBuf.ProtoWriter.WriteInt32(504, writer); break;
            case (global::ixtador.Enums.LessonType)505: global::ProtoBuf.ProtoWriter.WriteInt32(505, writer); break;
            case (global::ixtador.Enums.LessonType)506: global::ProtoBuf.ProtoWriter.WriteInt32(506, writer); break;
            case (global::ixtador.Enums.LessonType)507: global::ProtoBuf.ProtoWriter.WriteInt32(507, writer); break;
            case (global::ixtador.Enums.LessonType)508: global::ProtoBuf.ProtoWriter.WriteInt32(508, writer); break;
            case (global::ixtador.Enums.LessonType)509: global::ProtoBuf.ProtoWriter.WriteInt32(509, writer); break;
            // Any other value raises the writer's enum exception. That includes 0, the value
            // default(LessonType) gives, since it is not in the list. The field 1 header has
            // already been emitted when this branch is reached.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, lessonType); break;
        }
        // start and the quest fields 4 to 7 are plain int32 varints. Small non-negative values
        // take a single byte: start = 5 gives 10 05, with header (2 << 3) | 0 = 0x10. A negative
        // value takes the ten-byte sign-extended form.
        int start = obj.start;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(start, writer);
        // Field 3 follows the same pattern as field 1, with header 0x18. The accepted range is the
        // thirty values 0 to 29, so lockType 29 encodes as 18 1D.
        global::ixtador.Enums.UILockType lockType = obj.lockType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        switch (lockType)
        {
            case (global::ixtador.Enums.UILockType)0: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case (global::ixtador.Enums.UILockType)1: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case (global::ixtador.Enums.UILockType)2: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case (global::ixtador.Enums.UILockType)3: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case (global::ixtador.Enums.UILockType)4: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case (global::ixtador.Enums.UILockType)5: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            case (global::ixtador.Enums.UILockType)6: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
            case (global::ixtador.Enums.UILockType)7: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
            case (global::ixtador.Enums.UILockType)8: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
            case (global::ixtador.Enums.UILockType)9: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
            case (global::ixtador.Enums.UILockType)10: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
            case (global::ixtador.Enums.UILockType)11: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
            case (global::ixtador.Enums.UILockType)12: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
            case (global::ixtador.Enums.UILockType)13: global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
            case (global::ixtador.Enums.UILockType)14: global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
            case (global::ixtador.Enums.UILockType)15: global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
            case (global::ixtador.Enums.UILockType)16: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
            case (global::ixtador.Enums.UILockType)17: global::ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
            case (global::ixtador.Enums.UILockType)18: global::ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
            case (global::ixtador.Enums.UILockType)19: global::ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
            case (global::ixtador.Enums.UILockType)20: global::ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
            case (global::ixtador.Enums.UILockType)21: global::ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
            case (global::ixtador.Enums.UILockType)22: global::ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
            case (global::ixtador.Enums.UILockType)23: global::ProtoBuf.ProtoWriter.WriteInt32(23, writer); break;
            case (global::ixtador.Enums.UILockType)24: global::ProtoBuf.ProtoWriter.WriteInt32(24, writer); break;
            case (global::ixtador.Enums.UILockType)25: global::ProtoBuf.ProtoWriter.WriteInt32(25, writer); break;
            case (global::ixtador.Enums.UILockType)26: global::ProtoBuf.ProtoWriter.WriteInt32(26, writer); break;
            case (global::ixtador.Enums.UILockType)27: global::ProtoBuf.ProtoWriter.WriteInt32(27, writer); break;
            case (global::ixtador.Enums.UILockType)28: global::ProtoBuf.ProtoWriter.WriteInt32(28, writer); break;
            case (global::ixtador.Enums.UILockType)29: global::ProtoBuf.ProtoWriter.WriteInt32(29, writer); break;
            // A lockType outside 0 to 29 raises the enum exception here. By then fields 1 and 2
            // and the field 3 header have already been written.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, lockType); break;
        }
        int questID = obj.questID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(questID, writer);
        int questState = obj.questState;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(questState, writer);
        // closeQuestID and closeQuestState are written as they are, and nothing here relates them
        // to questID or questState.
        int closeQuestID = obj.closeQuestID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(closeQuestID, writer);
        int closeQuestState = obj.closeQuestState;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(closeQuestState, writer);
        // Extension data kept by an earlier Read is appended after field 7, so field numbers the
        // Read did not recognise are written back out after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: fields 1 to 7 map back to the same members with the same enum
    /// lists. obj follows the same null-or-merge rule as the ItemConfig Read.
    /// </summary>
    private static global::ixtador.LessonConfig Read(global::ixtador.LessonConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        // Both enum locals start at the enum default and are assigned only after a value passes
        // its check. Because they live outside the loop, a repeated field keeps only its last
        // accepted value.
        global::ixtador.Enums.LessonType lessonType = default(global::ixtador.Enums.LessonType);
        global::ixtador.Enums.UILockType lockType = default(global::ixtador.Enums.UILockType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.LessonConfig target = obj;
                    // The value is read as a raw int first so it can be checked. For example,
                    // bytes 08 F7 03 yield header 1 and value 503, which the switch maps to
                    // LessonType 503.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 500: lessonType = (global::ixtador.Enums.LessonType)500; break;
                        case 501: lessonType = (global::ixtador.Enums.LessonType)501; break;
                        case 502: lessonType = (global::ixtador.Enums.LessonType)502; break;
                        case 503: lessonType = (global::ixtador.Enums.LessonType)503; break;
                        case 504: lessonType = (global::ixtador.Enums.LessonType)504; break;
                        case 505: lessonType = (global::ixtador.Enums.LessonType)505; break;
                        case 506: lessonType = (global::ixtador.Enums.LessonType)506; break;
                        case 507: lessonType = (global::ixtador.Enums.LessonType)507; break;
                        case 508: lessonType = (global::ixtador.Enums.LessonType)508; break;
                        case 509: lessonType = (global::ixtador.Enums.LessonType)509; break;
                        // Any number outside 500 to 509 throws here. This is the same list the
                        // Write accepts, so whatever this Read stores, the Write can emit again.
                        default: reader.ThrowEnumException(typeof(global::ixtador.Enums.LessonType), value); break;
                    }
                    target.lessonType = lessonType;
                    continue;
                }
                case 2: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // start, like fields 4 to 7, is stored directly without checks.
                    obj.start = reader.ReadInt32();
                    continue;
                }
                case 3: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.LessonConfig target = obj;
                    // Field 3 accepts 0 to 29, exactly as the Write does; a 30 or a negative
                    // number reaches the default branch.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0: lockType = (global::ixtador.Enums.UILockType)0; break;
                        case 1: lockType = (global::ixtador.Enums.UILockType)1; break;
                        case 2: lockType = (global::ixtador.Enums.UILockType)2; break;
                        case 3: lockType = (global::ixtador.Enums.UILockType)3; break;
                        case 4: lockType = (global::ixtador.Enums.UILockType)4; break;
                        case 5: lockType = (global::ixtador.Enums.UILockType)5; break;
                        case 6: lockType = (global::ixtador.Enums.UILockType)6; break;
                        case 7: lockType = (global::ixtador.Enums.UILockType)7; break;
                        case 8: lockType = (global::ixtador.Enums.UILockType)8; break;
                        case 9: lockType = (global::ixtador.Enums.UILockType)9; break;
                        case 10: lockType = (global::ixtador.Enums.UILockType)10; break;
                        case 11: lockType = (global::ixtador.Enums.UILockType)11; break;
                        case 12: lockType = (global::ixtador.Enums.UILockType)12; break;
                        case 13: lockType = (global::ixtador.Enums.UILockType)13; break;
                        case 14: lockType = (global::ixtador.Enums.UILockType)14; break;
                        case 15: lockType = (global::ixtador.Enums.UILockType)15; break;
                        case 16: lockType = (global::ixtador.Enums.UILockType)16; break;
                        case 17: lockType = (global::ixtador.Enums.UILockType)17; break;
                        case 18: lockType = (global::ixtador.Enums.UILockType)18; break;
                        case 19: lockType = (global::ixtador.Enums.UILockType)19; break;
                        case 20: lockType = (global::ixtador.Enums.UILockType)20; break;
                        case 21: lockType = (global::ixtador.Enums.UILockType)21; break;
                        case 22: lockType = (global::ixtador.Enums.UILockType)22; break;
                        case 23: lockType = (global::ixtador.Enums.UILockType)23; break;
                        case 24: lockType = (global::ixtador.Enums.UILockType)24; break;
                        case 25: lockType = (global::ixtador.Enums.UILockType)25; break;
                        case 26: lockType = (global::ixtador.Enums.UILockType)26; break;
                        case 27: lockType = (global::ixtador.Enums.UILockType)27; break;
                        case 28: lockType = (global::ixtador.Enums.UILockType)28; break;
                        case 29: lockType = (global::ixtador.Enums.UILockType)29; break;
                        default: reader.ThrowEnumException(typeof(global::ixtador.Enums.UILockType), value); break;
                    }
                    // Stores only a lockType that has passed the check above.
                    target.lockType = lockType;
                    continue;
                }
                case 4: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.questID = reader.ReadInt32();
                    continue;
                }
                case 5: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.questState = reader.ReadInt32();
                    continue;
                }
                case 6: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.closeQuestID = reader.ReadInt32();
                    continue;
                }
                case 7: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.closeQuestState = reader.ReadInt32();
                    continue;
                }
                // Unknown field numbers are kept on the instance as extension data, which the
                // Write above appends after field 7.
                default: {
                    if(obj==null) {
                        global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still yields a new LessonConfig, so the return is never null. Its
        // lessonType is whatever the LessonConfig constructor leaves, since the field 1 case never
        // ran.
        if(obj==null) {
            global::ixtador.LessonConfig created = new global::ixtador.LessonConfig();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the two strings of a LoadingTipConfig as length-delimited fields 1 and 2, each only
    /// when it is not null, then any extension data kept from an earlier Read.
    /// </summary>
    private static void Write(global::ixtador.LoadingTipConfig obj, global::ProtoBuf.ProtoWriter writer)
    {
        {
            // Same exact-type check as the LessonConfig Write: a subclass instance is rejected
            // before anything is written.
            global::System.Type type = ((global::System.Object)obj).GetType();
            if(type != typeof(global::ixtador.LoadingTipConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LoadingTipConfig), type);
        }
        string msg;
        msg = obj.msg;
        // A null msg emits nothing for field 1, which a Read then treats as absent, leaving the
        // target's msg as it was. An empty string is still written, as header 0A followed by
        // length 00.
        if(msg!=null)
        {
            // The String wire type gives header (1 << 3) | 2 = 0x0A. WriteString then emits the
            // UTF-8 byte length and the bytes, so msg "ab" becomes 0A 02 61 62.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        string msgEng;
        msgEng = obj.msg_eng;
        if(msgEng!=null)
        {
            // Field 2's header is (2 << 3) | 2 = 0x12, under the same null rule as field 1.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(msgEng, writer);
        }
        // Extension data follows the known fields, so unrecognised fields from a previous Read are
        // carried into the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 and 2 into msg and msg_eng under the null rule and keeps any other field
    /// number as extension data. obj may be null or an existing instance to merge into.
    /// </summary>
    private static global::ixtador.LoadingTipConfig Read(global::ixtador.LoadingTipConfig obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: {
                    if(obj==null) {
                        global::ixtador.LoadingTipConfig created = new global::ixtador.LoadingTipConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.LoadingTipConfig target = obj;
                    // ReadString decodes the length-prefixed UTF-8 bytes. A null result leaves msg
                    // unchanged, and a repeated field 1 keeps the last value.
                    string text = reader.ReadString();
                    if(text!=null) target.msg = text;
                    continue;
                }
                case 2: {
                    if(obj==null) {
                        global::ixtador.LoadingTipConfig created = new global::ixtador.LoadingTipConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.LoadingTipConfig target = obj;
                    string text = reader.ReadString();
                    if(text!=null) target.msg_eng = text;
                    continue;
                }
                // Field numbers other than 1 and 2 go to extension data, so the Write above can
                // append them back.
                default: {
                    if(obj==null) {
                        global::ixtador.LoadingTipConfig created = new global::ixtador.LoadingTipConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // With no fields at all, the result is a new LoadingTipConfig whose msg and msg_eng are
        // whatever its constructor sets.
        if(obj==null) {
            global::ixtador.LoadingTipConfig created = new global::ixtador.LoadingTipConfig();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
