/*
 * Converts a set of server-to-client message types to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter through static Write and Read overloads on
 * one partial TypeModel class. Each Write rejects subtypes, emits its int fields as varints and
 * its nested messages as length-prefixed sub-items by calling the overload for the nested type,
 * then appends stored extension data. Each Read loops over field headers until the current message
 * or sub-item ends, creates its target object lazily, and routes unknown field numbers to
 * extension data. Nested and repeated fields recurse into the other overloads between StartSubItem
 * and EndSubItem, and the token from each start must reach its matching end.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_LoginChar from the current message or sub-item and returns it. When a caller
    /// passes an existing instance, fields found on the wire overwrite that object's fields. Fields
    /// that are absent keep the values they already had. When the caller passes null, a new object
    /// is created on first need.
    /// </summary>
    private static global::ixtador.S2C_LoginChar Read(global::ixtador.S2C_LoginChar instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 when the enclosing message or
        // sub-item has been fully consumed, so the loop stops at the sub-item boundary set by the
        // caller's StartSubItem and does not run into the parent's fields.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // A scalar field that appears more than once on the wire is simply assigned again,
                // so the last occurrence wins.
                case 1: // sessionID
                    // The instance is only created once a field actually arrives, and NoteObject
                    // registers it with the reader as soon as it exists, before any of its fields
                    // are filled. Each case repeats this check because the first field seen can be
                    // any of them.
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginChar(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // charInfo
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginChar(), source);
                    {
                        // The current charInfo value is handed in as the starting object for the
                        // nested Read, so a second occurrence of field 2 is read against the
                        // object already built rather than a fresh one.
                        var obj = instance.charInfo;
                        // StartSubItem limits the reader to this nested message's length prefix.
                        // The nested Read's header loop therefore ends at the nested message's
                        // end, and EndSubItem then checks the position and restores the outer
                        // limit using the returned token.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // A null result leaves the previous charInfo in place instead of clearing
                        // it.
                        if (newInstance != null)
                        {
                            instance.charInfo = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                // Any field number without its own case, including ones added to the message
                // later, is passed to the reader's extension-data handling on the instance instead
                // of being treated as an error. Each Write here appends such data back after its
                // known fields.
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginChar(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, or a sub-item with length 0, never enters the loop, so the object is
        // created here; with a null argument the method therefore still returns a non-null object.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginChar(), source);
        return instance;
    }
    /// <summary>
    /// Writes an S2C_LoginEnd as a single varint field followed by any stored extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_LoginEnd instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        // Only the exact declared type is accepted: a runtime subclass goes to
        // ThrowUnexpectedSubtype, since the layout written here covers just this type's own
        // fields.
        if (type != typeof(global::ixtador.S2C_LoginEnd))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_LoginEnd), type);
        }
        {
            var val = instance.sessionID;
            // The header is the field number shifted left by three bits, combined with the wire
            // type: field 1 as Variant gives 0x08. A sessionID of 300 then follows as the varint
            // bytes 0xAC 0x02, and a sessionID of 0 is still written, because this code checks for
            // no default value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Extension data is written last, after every known field, so unknown fields captured by
        // Read travel on in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Same reading pattern as the S2C_LoginChar Read, with only sessionID as a known field; every
    /// other number goes to extension data.
    /// </summary>
    private static global::ixtador.S2C_LoginEnd Read(global::ixtador.S2C_LoginEnd instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginEnd(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginEnd(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LoginEnd(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID as field 1, and location as a length-delimited field 2 only when it is set.
    /// </summary>
    private static void Write(global::ixtador.S2C_PlayerLocation instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_PlayerLocation))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PlayerLocation), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.location;
            // A null location produces no bytes at all for field 2. On reading such a message, an
            // existing instance keeps whatever location it already held.
            if (val != null)
            {
                // WireType.String means length-delimited, which covers nested messages as well as
                // text; field 2 gives the header byte (2 << 3) | 2 = 0x12.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix. EndSubItem fills it in once
                // the nested Write has produced the body, so every StartSubItem needs its own
                // EndSubItem with the same token.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::mw_proto_serializer0.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and a nested location message. Unknown field numbers are routed to extension
    /// data.
    /// </summary>
    private static global::ixtador.S2C_PlayerLocation Read(global::ixtador.S2C_PlayerLocation instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_PlayerLocation(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // location
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_PlayerLocation(), source);
                    {
                        // Passing the current location lets a repeated field 2 be read against the
                        // existing nested object.
                        var obj = instance.location;
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (newInstance != null)
                        {
                            instance.location = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_PlayerLocation(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_PlayerLocation(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID and, when present, the nested levelup message as field 2, in field-number
    /// order.
    /// </summary>
    private static void Write(global::ixtador.S2C_LevelUp instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_LevelUp))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_LevelUp), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // A null levelup is omitted from the output rather than written as an empty sub-item.
            var val = instance.levelup;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::mw_proto_serializer0.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirror of the S2C_LevelUp Write: field 1 is read as an int and field 2 as a nested levelup
    /// sub-item.
    /// </summary>
    private static global::ixtador.S2C_LevelUp Read(global::ixtador.S2C_LevelUp instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LevelUp(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // levelup
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LevelUp(), source);
                    {
                        // The existing levelup object, possibly null, becomes the nested Read's
                        // starting instance.
                        var obj = instance.levelup;
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (newInstance != null)
                        {
                            instance.levelup = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LevelUp(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_LevelUp(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID and, if not null, the nested wallet message as length-prefixed field 2.
    /// </summary>
    private static void Write(global::ixtador.S2C_Wallet instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_Wallet))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Wallet), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.wallet;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::mw_proto_serializer0.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and the nested wallet sub-item, leaving absent fields untouched on a
    /// supplied instance.
    /// </summary>
    private static global::ixtador.S2C_Wallet Read(global::ixtador.S2C_Wallet instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Wallet(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // wallet
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Wallet(), source);
                    {
                        // As in the other nested reads, the nested Read starts from the object
                        // already present, and only a non-null result replaces it.
                        var obj = instance.wallet;
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (newInstance != null)
                        {
                            instance.wallet = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Wallet(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Wallet(), source);
        return instance;
    }
    /// <summary>
    /// Writes two varint fields and then one length-delimited field 3 entry per element of
    /// playerInfos, so a list of three players produces three separate field-3 records.
    /// </summary>
    private static void Write(global::ixtador.S2C_SceneInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_SceneInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_SceneInfo), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // charInfoNum is written as its own field and is not derived from or checked against
            // the size of playerInfos.
            var val = instance.charInfoNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.playerInfos;
            // A null list and an empty list both produce no field-3 records, so a reader cannot
            // tell the two apart.
            if (val != null)
            {
                // The field value is cast to List of ScenePlayerInfo before iteration, so the loop
                // walks the list in its stored order.
                var list = (global::System.Collections.Generic.List<global::ixtador.ScenePlayerInfo>)val;
                foreach (var obj in list)
                {
                    // Each element gets its own header and its own length-prefixed sub-item. This
                    // is the unpacked repeated layout, in which the field number repeats once per
                    // element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
#pragma warning disable IDE0004
                    // Each element's body is written by the ScenePlayerInfo overload between this
                    // element's start and end tokens.
                    global::mw_proto_serializer0.Write(obj, dest);
#pragma warning restore IDE0004
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID, charInfoNum and the repeated playerInfos field 3, in whatever order they
    /// appear on the wire.
    /// </summary>
    private static global::ixtador.S2C_SceneInfo Read(global::ixtador.S2C_SceneInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_SceneInfo(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // charInfoNum
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_SceneInfo(), source);
                    instance.charInfoNum = source.ReadInt32();
                    break;
                case 3: // playerInfos
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_SceneInfo(), source);
                    {
                        var val = instance.playerInfos;
                        if (val == null) val = new global::System.Collections.Generic.List<global::ixtador.ScenePlayerInfo>();
                        // The field number just read, 3 here, is kept so the loop below can
                        // recognise further consecutive records of the same field.
                        int diffValue = source.FieldNumber;
                        // The first element's header has already been consumed by ReadFieldHeader,
                        // so the body runs at least once. TryReadFieldHeader then consumes the
                        // next header only if it carries the same field number, and otherwise
                        // leaves it for the outer loop.
                        do
                        {
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read from a null starting instance, so every record
                            // yields a fresh ScenePlayerInfo and never merges into an earlier one.
                            var obj = global::mw_proto_serializer0.Read((global::ixtador.ScenePlayerInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            ((global::System.Collections.Generic.List<global::ixtador.ScenePlayerInfo>)val).Add(obj);
                        }
                        while (source.TryReadFieldHeader(diffValue));
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_SceneInfo(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_SceneInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes only field 3, the nested player message, and writes it only when player is set; a
    /// null player gives a message with no known fields.
    /// </summary>
    private static void Write(global::ixtador.S2C_EnterSceneInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_EnterSceneInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_EnterSceneInfo), type);
        }
        {
            var val = instance.player;
            if (val != null)
            {
                // Field 3 is length-delimited, so its header byte is (3 << 3) | 2 = 0x1A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::mw_proto_serializer0.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only field 3 has a case of its own. Fields 1 or 2 arriving on the wire, like any other
    /// number, are handed to extension data.
    /// </summary>
    private static global::ixtador.S2C_EnterSceneInfo Read(global::ixtador.S2C_EnterSceneInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 3: // player
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_EnterSceneInfo(), source);
                    {
                        // The existing player is passed in as the starting object for the nested
                        // Read, as in the other single-message fields.
                        var obj = instance.player;
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (newInstance != null)
                        {
                            instance.player = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_EnterSceneInfo(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_EnterSceneInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID, then one field-2 sub-item per attr in refreshAttrs, preserving list order.
    /// </summary>
    private static void Write(global::ixtador.S2C_RefreshAttr instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_RefreshAttr))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_RefreshAttr), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.refreshAttrs;
            // No field-2 records are written when refreshAttrs is null or has no elements.
            if (val != null)
            {
                var list = (global::System.Collections.Generic.List<global::ixtador.attr>)val;
                foreach (var obj in list)
                {
                    // Every element repeats the field-2 header 0x12 before its own length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
#pragma warning disable IDE0004
                    global::mw_proto_serializer0.Write(obj, dest);
#pragma warning restore IDE0004
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and repeated attr records from field 2, using the same run-of-headers loop
    /// as the other list fields.
    /// </summary>
    private static global::ixtador.S2C_RefreshAttr Read(global::ixtador.S2C_RefreshAttr instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_RefreshAttr(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // refreshAttrs
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_RefreshAttr(), source);
                    {
                        var val = instance.refreshAttrs;
                        if (val == null) val = new global::System.Collections.Generic.List<global::ixtador.attr>();
                        // Saving the field number lets TryReadFieldHeader keep consuming
                        // consecutive field-2 headers. If other fields interleave with field 2
                        // entries, the outer loop reaches case 2 again for the next run.
                        int diffValue = source.FieldNumber;
                        do
                        {
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each attr element starts from null, so every record read here
                            // becomes a new attr object.
                            var obj = global::mw_proto_serializer0.Read((global::ixtador.attr)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            ((global::System.Collections.Generic.List<global::ixtador.attr>)val).Add(obj);
                        }
                        while (source.TryReadFieldHeader(diffValue));
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_RefreshAttr(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_RefreshAttr(), source);
        return instance;
    }
    /// <summary>
    /// Writes two varint fields, sessionID and errorCode, and writes both even when they are 0.
    /// </summary>
    private static void Write(global::ixtador.S2C_CommErrorReturn instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_CommErrorReturn))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_CommErrorReturn), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 writes negative values as sign-extended varints: an errorCode of -1 takes
            // ten bytes after its header, while 5 takes one.
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and errorCode as plain ints. A missing errorCode keeps the supplied
    /// instance's value, or the new object's default.
    /// </summary>
    private static global::ixtador.S2C_CommErrorReturn Read(global::ixtador.S2C_CommErrorReturn instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_CommErrorReturn(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // errorCode
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_CommErrorReturn(), source);
                    // ReadInt32 accepts the varint written by WriteInt32, including the ten-byte
                    // negative form.
                    instance.errorCode = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_CommErrorReturn(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_CommErrorReturn(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID and uid as two unconditional varint fields, followed by extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_ExitSceneInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_ExitSceneInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_ExitSceneInfo), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            var val = instance.uid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and uid as ints; any other field number, as in every Read here, is kept as
    /// extension data.
    /// </summary>
    private static global::ixtador.S2C_ExitSceneInfo Read(global::ixtador.S2C_ExitSceneInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_ExitSceneInfo(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // uid
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_ExitSceneInfo(), source);
                    // If uid appears twice, the later value replaces the earlier one.
                    instance.uid = source.ReadInt32();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_ExitSceneInfo(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_ExitSceneInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID and, when not null, the nested bag message as field 2.
    /// </summary>
    private static void Write(global::ixtador.S2C_BagInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_BagInfo))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BagInfo), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // The bag's own fields are written by its overload inside the length-prefixed field-2
            // sub-item.
            var val = instance.bag;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                global::mw_proto_serializer0.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID and the nested bag sub-item; a non-null result from the nested Read replaces
    /// the current bag.
    /// </summary>
    private static global::ixtador.S2C_BagInfo Read(global::ixtador.S2C_BagInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagInfo(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // bag
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagInfo(), source);
                    {
                        // Starting from the existing bag means a second field-2 record is read
                        // against the first record's object.
                        var obj = instance.bag;
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var newInstance = global::mw_proto_serializer0.Read(obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if (newInstance != null)
                        {
                            instance.bag = newInstance; // NEED TO ASSIGN because not passing by reference
                        }
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagInfo(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes sessionID and result as varints, then one field-3 sub-item per Item in items.
    /// </summary>
    private static void Write(global::ixtador.S2C_BagReturn instance, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type type = instance.GetType();
        if (type != typeof(global::ixtador.S2C_BagReturn))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BagReturn), type);
        }
        {
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // result is written even when it is 0, so the field is always present on the wire.
            var val = instance.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // A null or empty items list adds no field-3 records, so the message ends after result
            // and any extension data.
            var val = instance.items;
            if (val != null)
            {
                var list = (global::System.Collections.Generic.List<global::ixtador.Item>)val;
                foreach (var obj in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
#pragma warning disable IDE0004
                    global::mw_proto_serializer0.Write(obj, dest);
#pragma warning restore IDE0004
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads sessionID, result and repeated Item records from field 3. Unknown field numbers go to
    /// extension data.
    /// </summary>
    private static global::ixtador.S2C_BagReturn Read(global::ixtador.S2C_BagReturn instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1: // sessionID
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagReturn(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2: // result
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagReturn(), source);
                    instance.result = source.ReadInt32();
                    break;
                case 3: // items
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagReturn(), source);
                    {
                        var val = instance.items;
                        if (val == null) val = new global::System.Collections.Generic.List<global::ixtador.Item>();
                        // The do-while below runs once for the header already read, then once more
                        // for each directly following field-3 header accepted by
                        // TryReadFieldHeader.
                        int diffValue = source.FieldNumber;
                        do
                        {
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each Item record starts from a null instance, giving one new Item
                            // per sub-item.
                            var obj = global::mw_proto_serializer0.Read((global::ixtador.Item)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            ((global::System.Collections.Generic.List<global::ixtador.Item>)val).Add(obj);
                        }
                        while (source.TryReadFieldHeader(diffValue));
                    }
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagReturn(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Even a message with no fields at all yields a non-null S2C_BagReturn when null was
        // passed in.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BagReturn(), source);
        return instance;
    }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
