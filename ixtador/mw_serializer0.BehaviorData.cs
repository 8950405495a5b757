public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one BehaviorData in ascending field-number order. Fields 1 to 4 (time and the
    /// three enums) are always emitted, even when their value is zero. Fields 5 to 17 are emitted
    /// only when they differ from zero, null or the empty string. Unknown fields kept from an
    /// earlier read go last. The collection writer calls this method for each list element, between
    /// StartSubItem and EndSubItem, so it must not write its own length prefix.
    /// </summary>
    private static void Write(ixtador.BehaviorData instance, global::ProtoBuf.ProtoWriter writer) {
        // The check uses the exact runtime type, so an instance of any subclass is rejected before
        // anything is written. Without it, a subclass's extra members would be dropped silently.
        if ((object)((object)instance).GetType() != (object)typeof(ixtador.BehaviorData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BehaviorData), ((object)instance).GetType());
{
            // time has no zero check, so a value of 0 still costs a header byte plus a one-byte
            // varint on the wire.
            uint __schema__time = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__schema__time, writer);
            ixtador.GameBehaviorType __schema__gameBehaviorType = instance.gameBehaviorType;

            // The header is written first and the enum value after it. Each allowed member is
            // written as its plain int32 number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Only members 0 to 6 are accepted. Any other numeric value, such as a cast
            // (GameBehaviorType)7, reaches the default branch and makes the writer throw instead
            // of emitting an unknown number.
            switch(__schema__gameBehaviorType) {
                case (ixtador.GameBehaviorType)0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case (ixtador.GameBehaviorType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case (ixtador.GameBehaviorType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case (ixtador.GameBehaviorType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case (ixtador.GameBehaviorType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case (ixtador.GameBehaviorType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case (ixtador.GameBehaviorType)6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __schema__gameBehaviorType); break;
            }

            // PlayerBehaviorType accepts a narrower range than the other two enums. Only 0 to 3
            // are accepted, and any other value throws.
            ixtador.PlayerBehaviorType __schema__playerBehaviorType = instance.playerBehaviorType;

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            switch(__schema__playerBehaviorType) {
                case (ixtador.PlayerBehaviorType)0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case (ixtador.PlayerBehaviorType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case (ixtador.PlayerBehaviorType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case (ixtador.PlayerBehaviorType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __schema__playerBehaviorType); break;
            }

            // In this message, platform is always written, even for member 0.
            // BehaviorDataCollection writes its own platform only when it is non-zero.
            ixtador.PlatformType __schema__platform = instance.platform;

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            switch(__schema__platform) {
                case (ixtador.PlatformType)0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case (ixtador.PlatformType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case (ixtador.PlatformType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case (ixtador.PlatformType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case (ixtador.PlatformType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case (ixtador.PlatformType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case (ixtador.PlatformType)6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __schema__platform); break;
            }

            // From here on, a zero value is omitted entirely. On read, the matching field is then
            // absent, so the property keeps whatever value the instance already held.
            uint __schema__runtimeId = instance.runtimeId;
            if(__schema__runtimeId != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__schema__runtimeId, writer);
            }

            // sceneId is a signed int32 written as a plain varint, not zigzag. Under standard
            // protobuf encoding, a negative value such as -1 takes ten bytes.
            int __schema__sceneId = instance.sceneId;
            if(__schema__sceneId != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__sceneId, writer);
            }

            // Each position axis is written independently. A player at (0, 5, 0) therefore emits
            // only field 8, and fields 7 and 9 are left out.
            int __schema__playerPosX = instance.playerPosX;
            if(__schema__playerPosX != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__playerPosX, writer);
            }

            int __schema__playerPosY = instance.playerPosY;
            if(__schema__playerPosY != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__playerPosY, writer);
            }

            int __schema__playerPosZ = instance.playerPosZ;
            if(__schema__playerPosZ != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__playerPosZ, writer);
            }

            // Strings are skipped when null or empty. Both cases therefore look the same on the
            // wire, and a reader cannot tell them apart.
            string __schema__gui = instance.gui;

            if ((object)__schema__gui != null && __schema__gui != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__schema__gui, writer);
            }

            // The mouse coordinates follow the same rule as the position fields. Each one is
            // omitted when zero and written as a signed varint otherwise.
            int __schema__mouseX = instance.mouseX;
            if(__schema__mouseX != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__mouseX, writer);
            }

            int __schema__mouseY = instance.mouseY;
            if(__schema__mouseY != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__mouseY, writer);
            }

            // key is unsigned, so it is written with WriteUInt32. A value at or above 2^31 stays a
            // five-byte varint rather than becoming negative.
            uint __schema__key = instance.key;
            if(__schema__key != (uint)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__schema__key, writer);
            }

            // userid appears here as field 14, and also as field 3 in BehaviorDataCollection. The
            // two numberings are independent.
            int __schema__userid = instance.userid;
            if(__schema__userid != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__userid, writer);
            }

            string __schema__username = instance.username;

            if ((object)__schema__username != null && __schema__username != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__schema__username, writer);
            }

            // systemInfo is written as length-delimited UTF-8 text. Its wire length is the byte
            // count, not the character count.
            string __schema__systemInfo = instance.systemInfo;

            if ((object)__schema__systemInfo != null && __schema__systemInfo != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__schema__systemInfo, writer);
            }

            // custom is the last known field, number 17. It follows the same null-or-empty skip
            // rule as the other strings.
            string __schema__custom = instance.custom;

            if ((object)__schema__custom != null && __schema__custom != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__schema__custom, writer);
            }
        // Any fields the reader did not recognise, and stored on this instance, are re-emitted
        // here. Unknown data therefore survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }}
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or
    /// the current sub-item. Fields may arrive in any order. A field that appears twice is simply
    /// overwritten by the later value. The instance is created lazily on the first field when the
    /// caller passes null, as the collection reader does for each list element.
    /// </summary>
    private static ixtador.BehaviorData Read(ixtador.BehaviorData instance, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    // Each branch creates the object on demand and calls NoteObject to register it
                    // with the reader. That way the same object is used for every later field.
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.time = reader.ReadUInt32();
                    break;
                case 2:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // The raw number is checked before it is stored. An unknown enum value throws
                    // rather than leaving an undefined member in the property.
                    int gameBehaviorValue = reader.ReadInt32();
                    switch(gameBehaviorValue) {
                        // Numbers map one-to-one onto members 0 to 6, the same set the writer
                        // accepts. A value of 7 therefore goes to the default branch.
                        case (int)0: instance.gameBehaviorType = (ixtador.GameBehaviorType)0; break;
                        case (int)1: instance.gameBehaviorType = (ixtador.GameBehaviorType)1; break;
                        case (int)2: instance.gameBehaviorType = (ixtador.GameBehaviorType)2; break;
                        case (int)3: instance.gameBehaviorType = (ixtador.GameBehaviorType)3; break;
                        case (int)4: instance.gameBehaviorType = (ixtador.GameBehaviorType)4; break;
                        case (int)5: instance.gameBehaviorType = (ixtador.GameBehaviorType)5; break;
                        case (int)6: instance.gameBehaviorType = (ixtador.GameBehaviorType)6; break;
                        default: reader.ThrowEnumException(typeof(ixtador.GameBehaviorType), gameBehaviorValue); break;
                    }

                    break;
                case 3:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // PlayerBehaviorType is validated against 0 to 3, matching the writer's range.
                    int playerBehaviorValue = reader.ReadInt32();
                    switch(playerBehaviorValue) {
                        case (int)0: instance.playerBehaviorType = (ixtador.PlayerBehaviorType)0; break;
                        case (int)1: instance.playerBehaviorType = (ixtador.PlayerBehaviorType)1; break;
                        case (int)2: instance.playerBehaviorType = (ixtador.PlayerBehaviorType)2; break;
                        case (int)3: instance.playerBehaviorType = (ixtador.PlayerBehaviorType)3; break;
                        default: reader.ThrowEnumException(typeof(ixtador.PlayerBehaviorType), playerBehaviorValue); break;
                    }

                    break;
                case 4:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // Platform numbers 0 to 6 are accepted here, the same range used for platform
                    // in BehaviorDataCollection.
                    int platformValue = reader.ReadInt32();
                    switch(platformValue) {
                        case (int)0: instance.platform = (ixtador.PlatformType)0; break;
                        case (int)1: instance.platform = (ixtador.PlatformType)1; break;
                        case (int)2: instance.platform = (ixtador.PlatformType)2; break;
                        case (int)3: instance.platform = (ixtador.PlatformType)3; break;
                        case (int)4: instance.platform = (ixtador.PlatformType)4; break;
                        case (int)5: instance.platform = (ixtador.PlatformType)5; break;
                        case (int)6: instance.platform = (ixtador.PlatformType)6; break;
                        default: reader.ThrowEnumException(typeof(ixtador.PlatformType), platformValue); break;
                    }

                    break;
                case 5:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // The unsigned and signed fields are read straight into their properties with
                    // no range check beyond what the varint type allows.
                    instance.runtimeId = reader.ReadUInt32();
                    break;
                case 6:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.sceneId = reader.ReadInt32();
                    break;
                case 7:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.playerPosX = reader.ReadInt32();
                    break;
                case 8:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.playerPosY = reader.ReadInt32();
                    break;
                case 9:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.playerPosZ = reader.ReadInt32();
                    break;
                case 10:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // A null result leaves the current gui value in place, so only a non-null
                    // string replaces what the instance held.
                    string guiValue = reader.ReadString();
                    if (guiValue != null) instance.gui = guiValue;
                    break;
                case 11:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.mouseX = reader.ReadInt32();
                    break;
                case 12:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.mouseY = reader.ReadInt32();
                    break;
                case 13:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.key = reader.ReadUInt32();
                    break;
                case 14:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    instance.userid = reader.ReadInt32();
                    break;
                case 15:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    // username follows the same rule: it is assigned only when the reader produced
                    // a non-null string.
                    string usernameValue = reader.ReadString();
                    if (usernameValue != null) instance.username = usernameValue;
                    break;
                case 16:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    string systemInfoValue = reader.ReadString();
                    if (systemInfoValue != null) instance.systemInfo = systemInfoValue;
                    break;
                case 17:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    string customValue = reader.ReadString();
                    if (customValue != null) instance.custom = customValue;
                    break;
                // Any unrecognised field number is captured into the instance's extension data
                // instead of being discarded. This is what allows the matching Write to append it
                // again later.
                default:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // If the message had no fields at all, such as a zero-length sub-item, a fresh object is
        // still created and registered. The method therefore never returns null.
        if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorData(), reader);
        return instance;
    }
    /// <summary>
    /// Writes runtimeId as field 1. It then writes each list element as a separate length-delimited
    /// field 2 entry, not packed, and finally the optional userid, username and platform. Each
    /// element is nested by recursing into the BehaviorData writer.
    /// </summary>
    private static void Write(ixtador.BehaviorDataCollection instance, global::ProtoBuf.ProtoWriter writer) {
        if ((object)((object)instance).GetType() != (object)typeof(ixtador.BehaviorDataCollection)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BehaviorDataCollection), ((object)instance).GetType());
{
            // runtimeId is always written here, even when zero. In BehaviorData it is field 5 and
            // is skipped at zero.
            uint __schema__runtimeId = instance.runtimeId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__schema__runtimeId, writer);
            {
                System.Collections.Generic.List<ixtador.BehaviorData> __schema__data = instance.data;
                // A null list and an empty list both produce no field 2 entries. A reader sees
                // them as identical.
                if (__schema__data != null) {
                    System.Collections.Generic.List<ixtador.BehaviorData>.Enumerator enumerator;
                    // Each element gets its own header. Three elements therefore produce three
                    // separate field 2 entries in list order, and the reader gathers them back in
                    // that order.
                    for(enumerator = __schema__data.GetEnumerator(); enumerator.MoveNext();) {
                    ixtador.BehaviorData __schema__data__局部 = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // The token returned by StartSubItem must be passed to the matching
                        // EndSubItem. The element's bytes are written between the two calls so the
                        // library can frame them with their length.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__schema__data__局部, writer);
                        // Overload resolution picks the BehaviorData writer, which also rejects
                        // subclass elements through its exact-type check.
                        Write(__schema__data__局部, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }

            int __schema__userid = instance.userid;
            if(__schema__userid != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__userid, writer);
            }

            string __schema__username = instance.username;

            if ((object)__schema__username != null && __schema__username != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__schema__username, writer);
            }

            ixtador.PlatformType __schema__platform = instance.platform;
            // Unlike in BehaviorData, platform member 0 is omitted here. Only members 1 to 6 reach
            // the switch and produce field 5.
            if(__schema__platform != (ixtador.PlatformType)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);

            switch(__schema__platform) {
                case (ixtador.PlatformType)0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case (ixtador.PlatformType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case (ixtador.PlatformType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case (ixtador.PlatformType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case (ixtador.PlatformType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case (ixtador.PlatformType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case (ixtador.PlatformType)6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __schema__platform); break;
            }
            }
        // Unknown fields stored on the collection are written after all known fields, including
        // the list.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }}
    /// <summary>
    /// Reads a collection message field by field, using the same lazy-creation pattern as the
    /// BehaviorData reader. Field 2 consumes every consecutive repeated list entry in one pass.
    /// </summary>
    private static ixtador.BehaviorDataCollection Read(ixtador.BehaviorDataCollection instance, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    instance.runtimeId = reader.ReadUInt32();
                    break;
                case 2:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    // Elements are appended to the list held in instance.data when one exists.
                    // Reading into an instance that already has elements therefore adds to them
                    // rather than replacing them.
                    System.Collections.Generic.List<ixtador.BehaviorData> list = instance.data;
                    if (list == null) list = new System.Collections.Generic.List<ixtador.BehaviorData>();

                     // The current field number is saved so the loop can keep pulling entries
                     // while the next header still carries the same number.
                     int fieldNumber = reader.FieldNumber;
                    do {
                        // StartSubItem reads the length prefix and limits the reader to this
                        // element's bytes. Within that range, ReadFieldHeader returns 0 at the
                        // element's end.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the element reader build a fresh BehaviorData. Its
                        // final null check guarantees a non-null item even for an empty element.
                        ixtador.BehaviorData item = Read((ixtador.BehaviorData) null, reader);
                        // EndSubItem closes the limited range opened by the token, so reading
                        // continues after this element.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                     } while(reader.TryReadFieldHeader(fieldNumber));

                    break;
                case 3:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    // userid and username are read as in BehaviorData, with a null string leaving
                    // the current username untouched.
                    instance.userid = reader.ReadInt32();
                    break;
                case 4:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    string usernameValue = reader.ReadString();
                    if (usernameValue != null) instance.username = usernameValue;
                    break;
                case 5:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    // The writer omits platform 0, but the reader still accepts 0 if it appears.
                    // When the field is absent, the property keeps its prior value.
                    int platformValue = reader.ReadInt32();
                    switch(platformValue) {
                        case (int)0: instance.platform = (ixtador.PlatformType)0; break;
                        case (int)1: instance.platform = (ixtador.PlatformType)1; break;
                        case (int)2: instance.platform = (ixtador.PlatformType)2; break;
                        case (int)3: instance.platform = (ixtador.PlatformType)3; break;
                        case (int)4: instance.platform = (ixtador.PlatformType)4; break;
                        case (int)5: instance.platform = (ixtador.PlatformType)5; break;
                        case (int)6: instance.platform = (ixtador.PlatformType)6; break;
                        default: reader.ThrowEnumException(typeof(ixtador.PlatformType), platformValue); break;
                    }

                    break;
                // Unrecognised fields on the collection go into its extension data, just as they
                // do for BehaviorData.
                default:
                    if((object)instance== null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty collection message still yields a registered, non-null instance.
        if((object)instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new ixtador.BehaviorDataCollection(), reader);
        return instance;
    }
    /// <summary>
    /// Writes a ServerBehaviorData in field order. time, uid and type are always written, and
    /// value1, value2, consumeType and consumeNum only when non-zero. cmd is written whenever the
    /// array is non-null, followed by any stored extension data.
    /// </summary>
    private static void Write(ixtador.ServerBehaviorData instance, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact ServerBehaviorData type is accepted. Any subclass throws before output
        // begins.
        if ((object)((object)instance).GetType() != (object)typeof(ixtador.ServerBehaviorData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ServerBehaviorData), ((object)instance).GetType());
{
            uint __schema__time = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(__schema__time, writer);
            // uid is always written, even when zero, because it is one of the unconditional
            // fields.
            int __schema__uid = instance.uid;

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__uid, writer);
            ixtador.ServerBehaviorType __schema__type = instance.type;

            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // The accepted type values are 1 to 5, 100 to 103 and 200. A type of 0 is not in that
            // set, so type must hold one of these members or the writer throws.
            switch(__schema__type) {
                case (ixtador.ServerBehaviorType)1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case (ixtador.ServerBehaviorType)2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case (ixtador.ServerBehaviorType)3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case (ixtador.ServerBehaviorType)4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case (ixtador.ServerBehaviorType)5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case (ixtador.ServerBehaviorType)100: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer); break;
                case (ixtador.ServerBehaviorType)101: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer); break;
                case (ixtador.ServerBehaviorType)102: global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer); break;
                case (ixtador.ServerBehaviorType)103: global::ProtoBuf.ProtoWriter.WriteInt32((int)103, writer); break;
                case (ixtador.ServerBehaviorType)200: global::ProtoBuf.ProtoWriter.WriteInt32((int)200, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __schema__type); break;
            }

            // The numeric payload fields are all skipped at zero. A reader therefore cannot
            // distinguish an explicit 0 from a field that was never set.
            int __schema__value1 = instance.value1;
            if(__schema__value1 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__value1, writer);
            }

            int __schema__value2 = instance.value2;
            if(__schema__value2 != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__value2, writer);
            }

            // consumeType is an int here, not an enum, so no range check applies. Any non-zero
            // value is written as it stands.
            int __schema__consumeType = instance.consumeType;
            if(__schema__consumeType != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__consumeType, writer);
            }

            int __schema__consumeNum = instance.consumeNum;
            if(__schema__consumeNum != (int)0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__schema__consumeNum, writer);
            }

            // The byte array is written raw as a length-delimited field, without any encoding
            // step.
            byte[] __schema__cmd = instance.cmd;

            // Only null is skipped. An empty array still emits field 8 with a zero length, two
            // bytes in total, unlike the string fields, which skip empty text.
            if ((object)__schema__cmd != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteBytes(__schema__cmd, writer);
            }
        // Stored unknown fields are appended last, so they appear after field 8 in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }}
}
