public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one StarGroupConfig message from the reader's current position and returns it. It
    /// fills the instance passed in, or a new one when that is null, so a caller can either merge
    /// into an existing object or build a fresh one. Each field header picks one case, and the loop
    /// ends when ReadFieldHeader returns zero or less, which marks the end of the current message
    /// or sub-item.
    /// </summary>
    private static ixtador.StarGroupConfig Read(global::ixtador.StarGroupConfig config, ProtoBuf.ProtoReader reader) {
        // This local is declared outside the loop, so it keeps the last accepted enum value across
        // fields and starts at the enum's default.
        ixtador.Enums.AttrType attrType = default(ixtador.Enums.AttrType);
        int field;
        // One token is reused for every nested TFloat field, so each StartSubItem is closed by its
        // EndSubItem before the next field header is read.
        ProtoBuf.SubItemToken token;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1:
                // Creation waits until the first field arrives, and every case repeats this step.
                // NoteObject registers the new instance with the reader before any value is stored
                // on it.
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                // Field 1 is read as a plain 32-bit integer, so if the stream repeats field 1 the
                // later value overwrites the earlier one.
                config.starGroup = reader.ReadInt32();
                continue;
            case 2:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                // isPet is stored as an int, so whatever integer the stream holds is kept
                // unchanged and not reduced to true or false.
                config.isPet = reader.ReadInt32();
                continue;
            case 3:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig attrTarget = config;
                // The raw wire value is checked against a fixed list before the cast, so numbers
                // outside the accepted set never reach the field through this path.
                int attrValue = reader.ReadInt32();
                // Accepted values are -1, 0 through 27, 32, 40 through 45 and 50 through 55. For
                // example 41 is cast straight to AttrType, while 30 falls to the default branch.
                switch (attrValue) {
                    case -1:
                    case 0: case 1: case 2: case 3: case 4: case 5: case 6:
                    case 7: case 8: case 9: case 10: case 11: case 12: case 13:
                    case 14: case 15: case 16: case 17: case 18: case 19: case 20:
                    case 21: case 22: case 23: case 24: case 25: case 26: case 27:
                    case 32:
                    case 40: case 41: case 42: case 43: case 44: case 45:
                    case 50: case 51: case 52: case 53: case 54: case 55:
                        attrType = (global::ixtador.Enums.AttrType)attrValue;
                        break;
                    default:
                        // Any value not in the list is passed to the reader's enum exception
                        // helper, along with the enum type and the number that was read.
                        reader.ThrowEnumException(typeof(ixtador.Enums.AttrType), attrValue);
                        break;
                }
                // The assignment comes after the switch, so the field gets whatever attrType holds
                // once the check has run.
                attrTarget.attrType = attrType;
                continue;
            case 4:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                // Fields 4 to 11 all follow this pattern: the current TFloat is passed to the
                // TFloat overload of Read, so an existing object is merged into rather than
                // replaced.
                global::ixtador.StarGroupConfig minGreenTarget = config; 
                global::ixtador.TFloat minGreenCurrent = config.minValueGreen;
                // StartSubItem limits the reader to the nested message, so the inner Read stops at
                // the end of that message and not at the end of this one. EndSubItem then returns
                // to the outer message.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat minGreenRead = mw_serializer0.Read(minGreenCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // A null result leaves the field as it was, so this path never clears a TFloat
                // already set on the object.
                if (minGreenRead != null) minGreenTarget.minValueGreen = minGreenRead;
                continue;
            case 5:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig maxGreenTarget = config; 
                global::ixtador.TFloat maxGreenCurrent = config.maxValueGreen;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat maxGreenRead = mw_serializer0.Read(maxGreenCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // This uses the same merge as field 4, applied to maxValueGreen.
                if (maxGreenRead != null) maxGreenTarget.maxValueGreen = maxGreenRead;
                continue;
            case 6:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig minBlueTarget = config; 
                global::ixtador.TFloat minBlueCurrent = config.minValueBlue;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat minBlueRead = mw_serializer0.Read(minBlueCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (minBlueRead != null) minBlueTarget.minValueBlue = minBlueRead;
                continue;
            case 7:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig maxBlueTarget = config; 
                global::ixtador.TFloat maxBlueCurrent = config.maxValueBlue;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat maxBlueRead = mw_serializer0.Read(maxBlueCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // This uses the same merge as field 4, applied to maxValueBlue; fields 8 to 11
                // below do the same for the purple and gold bounds.
                if (maxBlueRead != null) maxBlueTarget.maxValueBlue = maxBlueRead;
                continue;
            case 8:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig minPurpleTarget = config; 
                global::ixtador.TFloat minPurpleCurrent = config.minValuePurple;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat minPurpleRead = mw_serializer0.Read(minPurpleCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (minPurpleRead != null) minPurpleTarget.minValuePurple = minPurpleRead;
                continue;
            case 9:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig maxPurpleTarget = config; 
                global::ixtador.TFloat maxPurpleCurrent = config.maxValuePurple;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat maxPurpleRead = mw_serializer0.Read(maxPurpleCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (maxPurpleRead != null) maxPurpleTarget.maxValuePurple = maxPurpleRead;
                continue;
            case 10:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig minGoldTarget = config; 
                global::ixtador.TFloat minGoldCurrent = config.minValueGold;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat minGoldRead = mw_serializer0.Read(minGoldCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (minGoldRead != null) minGoldTarget.minValueGold = minGoldRead;
                continue;
            case 11:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                global::ixtador.StarGroupConfig maxGoldTarget = config; 
                global::ixtador.TFloat maxGoldCurrent = config.maxValueGold;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::ixtador.TFloat maxGoldRead = mw_serializer0.Read(maxGoldCurrent, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (maxGoldRead != null) maxGoldTarget.maxValueGold = maxGoldRead;
                continue;
            case 12:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                // Field 12 is another plain integer, and again the last occurrence in the stream
                // wins.
                config.digit = reader.ReadInt32();
                continue;
            default:
                if (config == null) {
                    ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    config = created;
                }
                // Field numbers with no case here go to AppendExtensionData, which keeps their
                // data with the object instead of skipping it. The object must exist first, so it
                // is created just above.
                reader.AppendExtensionData(config);
                continue;
        }
        // An empty message has no fields, so the loop body never runs; this step makes sure a
        // non-null object with every field at its default is still returned.
        if (config == null) {
            ixtador.StarGroupConfig created = new ixtador.StarGroupConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            config = created;
        }
        // The result is either the caller's instance, updated in place, or the one created during
        // this call.
        return config;
    }
}
