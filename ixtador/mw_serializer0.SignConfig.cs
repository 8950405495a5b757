public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Builds or fills a ShopConfig from the reader's current message. Each field header selects
    /// one case, and every case first makes sure obj exists. A null obj is replaced by a new
    /// instance the first time any field arrives. A non-null obj is updated in place, so fields
    /// missing from the stream keep their values. The result is never null: a message with no
    /// fields still reaches the creation step after the loop.
    /// </summary>
    private static global::ixtador.ShopConfig Read(global::ixtador.ShopConfig obj, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum between reading the number and storing it. It is declared outside
        // the loop, so if field 1 appears twice, the later value overwrites the first on the
        // object.
        global::ixtador.Enums.NPCFuncType shopType = default;
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-message ends, which stops the
        // loop. Each positive number is a field whose payload must be consumed by exactly one case
        // before the next header is read.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Field 1 is the only enum in ShopConfig. Every other known field is a plain int32
                // read with ReadInt32.
                case 1:
                    // Every case repeats this lazy creation. NoteObject registers the fresh
                    // instance with the reader right after construction and before any field is
                    // stored in it. The same obj is then reused for the rest of the message.
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.ShopConfig shopTarget = obj;
                    // The wire carries a plain varint. The switch below maps only 0 through 9 to
                    // named NPCFuncType members; for example, 3 becomes Harbor and 9 becomes Sail.
                    int shopTypeValue = source.ReadInt32();
                    switch (shopTypeValue)
                    {
                        case 0:
                            shopType = global::ixtador.Enums.NPCFuncType.ErrorNpc;
                            break;
                        case 1:
                            shopType = global::ixtador.Enums.NPCFuncType.Shop;
                            break;
                        case 2:
                            shopType = global::ixtador.Enums.NPCFuncType.Command;
                            break;
                        case 3:
                            shopType = global::ixtador.Enums.NPCFuncType.Harbor;
                            break;
                        case 4:
                            shopType = global::ixtador.Enums.NPCFuncType.Job;
                            break;
                        case 5:
                            shopType = global::ixtador.Enums.NPCFuncType.Signup;
                            break;
                        case 6:
                            shopType = global::ixtador.Enums.NPCFuncType.Storeplace;
                            break;
                        case 7:
                            shopType = global::ixtador.Enums.NPCFuncType.Transmit;
                            break;
                        case 8:
                            shopType = global::ixtador.Enums.NPCFuncType.UnionBuild;
                            break;
                        case 9:
                            shopType = global::ixtador.Enums.NPCFuncType.Sail;
                            break;
                        // Any other number, such as 10 or -1, goes to ThrowEnumException, which
                        // raises an error naming NPCFuncType and the value. The field is not
                        // assigned and reading stops.
                        default:
                            source.ThrowEnumException(typeof(global::ixtador.Enums.NPCFuncType), shopTypeValue);
                            break;
                    }
                    // The value is stored through shopTarget, the alias taken before the read,
                    // which refers to the same object as obj.
                    shopTarget.shopType = shopType;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Plain int32 fields take the raw varint with no range check, so a zero or
                    // negative townId is stored as read.
                    obj.townId = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Fields 3 to 32 fill itemID1 to itemID30 in order, so the item slot is the
                    // field number minus two. Field 3 gives itemID1, field 12 gives itemID10 and
                    // field 32 gives itemID30.
                    obj.itemID1 = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID2 = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID3 = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID4 = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID5 = source.ReadInt32();
                    continue;
                case 8:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID6 = source.ReadInt32();
                    continue;
                case 9:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID7 = source.ReadInt32();
                    continue;
                case 10:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID8 = source.ReadInt32();
                    continue;
                case 11:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID9 = source.ReadInt32();
                    continue;
                case 12:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID10 = source.ReadInt32();
                    continue;
                case 13:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID11 = source.ReadInt32();
                    continue;
                case 14:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID12 = source.ReadInt32();
                    continue;
                case 15:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID13 = source.ReadInt32();
                    continue;
                case 16:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID14 = source.ReadInt32();
                    continue;
                case 17:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID15 = source.ReadInt32();
                    continue;
                case 18:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID16 = source.ReadInt32();
                    continue;
                case 19:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID17 = source.ReadInt32();
                    continue;
                case 20:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID18 = source.ReadInt32();
                    continue;
                case 21:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID19 = source.ReadInt32();
                    continue;
                case 22:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID20 = source.ReadInt32();
                    continue;
                case 23:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID21 = source.ReadInt32();
                    continue;
                case 24:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID22 = source.ReadInt32();
                    continue;
                case 25:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID23 = source.ReadInt32();
                    continue;
                case 26:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID24 = source.ReadInt32();
                    continue;
                case 27:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID25 = source.ReadInt32();
                    continue;
                case 28:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID26 = source.ReadInt32();
                    continue;
                case 29:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID27 = source.ReadInt32();
                    continue;
                case 30:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID28 = source.ReadInt32();
                    continue;
                case 31:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID29 = source.ReadInt32();
                    continue;
                case 32:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID30 = source.ReadInt32();
                    continue;
                // Only numbers greater than 0 reach the switch, so this case covers every header
                // from 33 upward.
                default:
                    if (obj == null)
                    {
                        global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // AppendExtensionData consumes the field's payload and keeps it with the
                    // object instead of discarding it. The payload must be consumed here, or the
                    // next ReadFieldHeader would start in the middle of the unread value.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // obj can still be null here only when the message had no fields at all, for example a
        // zero-length sub-message. The caller then gets a default ShopConfig instead of null.
        if (obj == null)
        {
            global::ixtador.ShopConfig created = new global::ixtador.ShopConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // When obj was passed in non-null, the same reference comes back, so a caller merging into
        // an existing ShopConfig sees the changes on its own instance.
        return obj;
    }

    /// <summary>
    /// Serializes a SignConfig as fields 1 to 11 in ascending order, followed by any extension data
    /// kept from an earlier read. Int32 fields and the enum are written on every call, even when
    /// zero. Strings and the two TFloat values are left out when null. The SignConfig Read below
    /// uses the same field numbers and wire types, so a written object reads back with the same
    /// values.
    /// </summary>
    private static void Write(global::ixtador.SignConfig obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact SignConfig type is accepted. An instance of a derived class is rejected
        // by ThrowUnexpectedSubtype rather than written with only the base fields.
        if (obj.GetType() != typeof(global::ixtador.SignConfig))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SignConfig), obj.GetType());
        int id = obj.id;
        // Variant means a base-128 varint. An id of 5 takes one byte after the header, while a
        // negative int32 is sign-extended and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        string name = obj.name;
        // A null string writes nothing, so on reading the field is absent and the target keeps
        // whatever it already held. An empty string is still written, as a zero-length value.
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        string nameEng = obj.name_eng;
        if (nameEng != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(nameEng, dest);
        }
        string icon = obj.icon;
        if (icon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(icon, dest);
        }
        // quality, showSeq and digit are written with no default check, so a value of 0 still
        // costs a header plus one byte.
        int quality = obj.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(quality, dest);
        int showSeq = obj.showSeq;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(showSeq, dest);
        // The header for field 7 is emitted before the switch checks the value. The accepted
        // numbers are -1 through 27, 32, 40 through 45 and 50 through 55, each written as the same
        // integer.
        global::ixtador.Enums.AttrType attrType = obj.attrType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        switch ((int)attrType)
        {
            // The value -1, which Read maps to NONE, is written as a Variant int32 and so takes a
            // ten-byte varint.
            case -1:
                ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case 0:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case 1:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case 2:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case 3:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case 4:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case 5:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case 6:
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case 7:
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case 8:
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case 9:
                ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case 10:
                ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case 11:
                ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case 12:
                ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case 13:
                ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case 14:
                ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case 15:
                ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case 16:
                ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case 17:
                ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case 18:
                ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case 19:
                ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case 20:
                ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case 21:
                ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case 22:
                ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case 23:
                ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case 24:
                ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case 25:
                ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case 26:
                ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case 27:
                ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            // The accepted values skip 28 to 31, 33 to 39 and 46 to 49. A cast such as
            // (AttrType)30 falls to the default branch.
            case 32:
                ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case 40:
                ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case 41:
                ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case 42:
                ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case 43:
                ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case 44:
                ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case 45:
                ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case 50:
                ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case 51:
                ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case 52:
                ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case 53:
                ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case 54:
                ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case 55:
                ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
            // For an unlisted value, ThrowEnumException raises an error naming the value. By this
            // point the header for field 7 has already been written to dest.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, attrType);
                break;
        }
        // TFloat values are written as length-delimited sub-messages. WireType.String marks the
        // length prefix, StartSubItem opens the nested message, the TFloat overload of Write emits
        // its fields, and EndSubItem closes it with its length.
        global::ixtador.TFloat minValue = obj.minValue;
        if (minValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken minToken = ProtoBuf.ProtoWriter.StartSubItem(minValue, dest);
            global::mw_serializer0.Write(minValue, dest);
            // StartSubItem and EndSubItem must be paired by the token they exchange. Anything
            // written between them ends up inside the TFloat sub-message.
            ProtoBuf.ProtoWriter.EndSubItem(minToken, dest);
        }
        global::ixtador.TFloat maxValue = obj.maxValue;
        if (maxValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken maxToken = ProtoBuf.ProtoWriter.StartSubItem(maxValue, dest);
            global::mw_serializer0.Write(maxValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(maxToken, dest);
        }
        // Field 10 follows the optional TFloat fields. Skipping 8 or 9 leaves no gap to fill,
        // because protobuf identifies fields by number rather than by position.
        int digit = obj.digit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(digit, dest);
        string des = obj.des;
        if (des != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(des, dest);
        }
        // This runs last, so unknown fields collected by Read's default case are emitted after the
        // known ones. A read-then-write pass therefore keeps data this code does not name.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills or creates a SignConfig from the reader, field by field, in whatever order the stream
    /// gives them. As in the ShopConfig reader, each case creates the object on first need and
    /// unknown numbers go to the extension store. The method never returns null. String and TFloat
    /// fields are assigned only when the read produced a non-null value, so an existing object
    /// keeps its old values for those fields.
    /// </summary>
    private static global::ixtador.SignConfig Read(global::ixtador.SignConfig obj, ProtoBuf.ProtoReader source)
    {
        // Shared across iterations like shopType above. It only carries the decoded value from the
        // switch to the assignment on attrTarget.
        global::ixtador.Enums.AttrType attrType = default;
        int fieldNumber;
        // As in the ShopConfig reader, a 0 header ends the loop at the end of this message. For a
        // nested message, that end is the limit set by the caller's StartSubItem.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Creation sits inside each case rather than before the loop, so the instance
                    // exists before any value is stored into it, whatever order the fields arrive
                    // in.
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // id, quality, showSeq and digit are plain Variant int32 fields matching what
                    // Write emits. A negative value written as a ten-byte varint reads back as the
                    // same negative int32.
                    obj.id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // The target is captured before ReadString, and the value is assigned only if
                    // non-null, so the old value survives a null result. The same pattern follows
                    // for name_eng, icon and des.
                    global::ixtador.SignConfig nameTarget = obj;
                    string name = source.ReadString();
                    if (name != null)
                    {
                        nameTarget.name = name;
                    }
                    continue;
                case 3:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.SignConfig nameEngTarget = obj;
                    string nameEng = source.ReadString();
                    if (nameEng != null)
                    {
                        nameEngTarget.name_eng = nameEng;
                    }
                    continue;
                case 4:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.SignConfig iconTarget = obj;
                    string icon = source.ReadString();
                    if (icon != null)
                    {
                        iconTarget.icon = icon;
                    }
                    continue;
                case 5:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.quality = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.showSeq = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // attrTarget is captured before ReadInt32 and the switch. The value is written
                    // to it only after a listed number has been matched.
                    global::ixtador.SignConfig attrTarget = obj;
                    // This mirrors the AttrType switch in Write: each accepted integer maps back
                    // to one member. For example, -1 becomes NONE, 16 becomes money and 55 becomes
                    // special.
                    int attrValue = source.ReadInt32();
                    switch (attrValue)
                    {
                        case -1:
                            attrType = global::ixtador.Enums.AttrType.NONE;
                            break;
                        case 0:
                            attrType = global::ixtador.Enums.AttrType.level;
                            break;
                        case 1:
                            attrType = global::ixtador.Enums.AttrType.sex;
                            break;
                        case 2:
                            attrType = global::ixtador.Enums.AttrType.energy;
                            break;
                        case 3:
                            attrType = global::ixtador.Enums.AttrType.health;
                            break;
                        case 4:
                            attrType = global::ixtador.Enums.AttrType.repua;
                            break;
                        case 5:
                            attrType = global::ixtador.Enums.AttrType.speed;
                            break;
                        case 6:
                            attrType = global::ixtador.Enums.AttrType.agility;
                            break;
                        case 7:
                            attrType = global::ixtador.Enums.AttrType.physique;
                            break;
                        case 8:
                            attrType = global::ixtador.Enums.AttrType.intellect;
                            break;
                        case 9:
                            attrType = global::ixtador.Enums.AttrType.wisdom;
                            break;
                        case 10:
                            attrType = global::ixtador.Enums.AttrType.courage;
                            break;
                        case 11:
                            attrType = global::ixtador.Enums.AttrType.suit;
                            break;
                        case 12:
                            attrType = global::ixtador.Enums.AttrType.team;
                            break;
                        case 13:
                            attrType = global::ixtador.Enums.AttrType.union;
                            break;
                        case 14:
                            attrType = global::ixtador.Enums.AttrType.power;
                            break;
                        case 15:
                            attrType = global::ixtador.Enums.AttrType.exp;
                            break;
                        case 16:
                            attrType = global::ixtador.Enums.AttrType.money;
                            break;
                        case 17:
                            attrType = global::ixtador.Enums.AttrType.bankmoney;
                            break;
                        case 18:
                            attrType = global::ixtador.Enums.AttrType.gold;
                            break;
                        case 19:
                            attrType = global::ixtador.Enums.AttrType.prestige;
                            break;
                        case 20:
                            attrType = global::ixtador.Enums.AttrType.reputation;
                            break;
                        case 21:
                            attrType = global::ixtador.Enums.AttrType.popularity;
                            break;
                        case 22:
                            attrType = global::ixtador.Enums.AttrType.forging;
                            break;
                        case 23:
                            attrType = global::ixtador.Enums.AttrType.jeweling;
                            break;
                        case 24:
                            attrType = global::ixtador.Enums.AttrType.concocting;
                            break;
                        case 25:
                            attrType = global::ixtador.Enums.AttrType.arms;
                            break;
                        case 26:
                            attrType = global::ixtador.Enums.AttrType.accessory;
                            break;
                        case 27:
                            attrType = global::ixtador.Enums.AttrType.medicinal;
                            break;
                        case 32:
                            attrType = global::ixtador.Enums.AttrType.army;
                            break;
                        case 40:
                            attrType = global::ixtador.Enums.AttrType.good;
                            break;
                        case 41:
                            attrType = global::ixtador.Enums.AttrType.chance;
                            break;
                        case 42:
                            attrType = global::ixtador.Enums.AttrType.dodge;
                            break;
                        case 43:
                            attrType = global::ixtador.Enums.AttrType.block;
                            break;
                        case 44:
                            attrType = global::ixtador.Enums.AttrType.support;
                            break;
                        case 45:
                            attrType = global::ixtador.Enums.AttrType.counterattack;
                            break;
                        case 50:
                            attrType = global::ixtador.Enums.AttrType.knife;
                            break;
                        case 51:
                            attrType = global::ixtador.Enums.AttrType.sword;
                            break;
                        case 52:
                            attrType = global::ixtador.Enums.AttrType.spear;
                            break;
                        case 53:
                            attrType = global::ixtador.Enums.AttrType.hammer;
                            break;
                        case 54:
                            attrType = global::ixtador.Enums.AttrType.bow;
                            break;
                        case 55:
                            attrType = global::ixtador.Enums.AttrType.special;
                            break;
                        // Unlisted numbers, including the gaps 28 to 31, 33 to 39 and 46 to 49,
                        // throw via ThrowEnumException. The attrType already on the object is left
                        // unchanged.
                        default:
                            source.ThrowEnumException(typeof(global::ixtador.Enums.AttrType), attrValue);
                            break;
                    }
                    attrTarget.attrType = attrType;
                    continue;
                case 8:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.SignConfig minTarget = obj;
                    // The current minValue is handed to the TFloat overload of Read as the object
                    // to fill, the same way obj is handed to this method.
                    global::ixtador.TFloat minValue = obj.minValue;
                    // StartSubItem reads the length prefix and limits the reader to it. The TFloat
                    // reader's header loop therefore stops at the end of the sub-message rather
                    // than the outer one. EndSubItem then restores the outer limit and must get
                    // the same token.
                    ProtoBuf.SubItemToken minToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ixtador.TFloat readMinValue = global::mw_serializer0.Read(minValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(minToken, source);
                    // A null result leaves minValue as it was. Field 9 below treats maxValue the
                    // same way.
                    if (readMinValue != null)
                    {
                        minTarget.minValue = readMinValue;
                    }
                    continue;
                case 9:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.SignConfig maxTarget = obj;
                    global::ixtador.TFloat maxValue = obj.maxValue;
                    ProtoBuf.SubItemToken maxToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ixtador.TFloat readMaxValue = global::mw_serializer0.Read(maxValue, source);
                    ProtoBuf.ProtoReader.EndSubItem(maxToken, source);
                    if (readMaxValue != null)
                    {
                        maxTarget.maxValue = readMaxValue;
                    }
                    continue;
                case 10:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.digit = source.ReadInt32();
                    continue;
                case 11:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::ixtador.SignConfig desTarget = obj;
                    string des = source.ReadString();
                    if (des != null)
                    {
                        desTarget.des = des;
                    }
                    continue;
                // Header numbers 12 and up land here and are kept through AppendExtensionData. The
                // Write method above replays them after field 11.
                default:
                    if (obj == null)
                    {
                        global::ixtador.SignConfig created = new global::ixtador.SignConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // obj can only still be null here for an empty message; for example, a zero-length
        // SignConfig sub-message yields a new instance whose fields keep their constructor
        // defaults.
        if (obj == null)
        {
            global::ixtador.SignConfig created = new global::ixtador.SignConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // A passed-in obj comes back as the same reference, with the fields from this message
        // applied over its previous values.
        return obj;
    }
}
