public sealed partial class mw_proto_serializer2 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one S2C_GuardInfo message by looping over field headers until the reader reports the
    /// end of the current message or sub-item. When the caller passes null, the instance is created
    /// lazily on the first field, or after the loop if no field arrives, so the return value is
    /// never null. When the caller passes an existing instance, scalar fields that appear in the
    /// stream overwrite it and fields that do not appear keep their current values.
    /// </summary>
    private static global::ixtador.S2C_GuardInfo Read(global::ixtador.S2C_GuardInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the enclosing
        // message, which ends the loop. Fields can arrive in any order, and a scalar that appears
        // twice keeps the last value read. For example, the sequence 1, 5, 1 leaves sessionID
        // holding the second value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The nested inequality checks act as a switch on the field number. Numbers 1 to 7 map
            // to known members, and any other number falls through to the innermost branch as an
            // unknown field.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // An unknown field still needs an object to hold it, so
                                        // the instance is created here if this is the first field
                                        // in the stream.
                                        if (obj == null)
                                        {
                                            global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                                            // NoteObject registers the new instance with the
                                            // reader before any of its fields are filled. Every
                                            // creation site in these readers repeats this
                                            // registration.
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // AppendExtensionData consumes the unknown field's payload
                                        // and keeps it on the object rather than discarding it.
                                        // The matching writers emit this data again after the
                                        // known fields.
                                        source.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        // Field 7 is a repeated int32, and its values are appended
                                        // to the list taken from obj.itemCounts.
                                        if (obj == null)
                                        {
                                            global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // When obj.itemCounts is null, the values go into the
                                        // freshly created local list instead.
                                        System.Collections.Generic.List<int> itemCounts = obj.itemCounts;
                                        if (itemCounts == null)
                                        {
                                            itemCounts = new System.Collections.Generic.List<int>();
                                        }
                                        // A length-delimited wire type means the sender used
                                        // packed encoding. In that form one header is followed by
                                        // a byte length and then consecutive varints, all of which
                                        // belong to this field.
                                        if (source.WireType == ProtoBuf.WireType.String)
                                        {
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                            // HasSubValue keeps returning true until the packed
                                            // block's declared length is used up. An empty packed
                                            // block therefore adds nothing.
                                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                            {
                                                itemCounts.Add(source.ReadInt32());
                                            }
                                            // EndSubItem checks that the reader stopped exactly at
                                            // the end of the packed block and returns control to
                                            // the outer message.
                                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                                        }
                                        else
                                        {
                                            // In unpacked encoding each element carries its own
                                            // header. The field number is saved so that the
                                            // following loop can take consecutive repeats of the
                                            // same field without going back through the dispatch
                                            // chain.
                                            int fieldNumber = source.FieldNumber;
                                            do
                                            {
                                                // A do-while is used because the header for the
                                                // first element has already been consumed, so at
                                                // least one value must be read.
                                                itemCounts.Add(source.ReadInt32());
                                            }
                                            while (source.TryReadFieldHeader(fieldNumber));
                                        }
                                    }
                                }
                                else
                                {
                                    // Field 6 is handled exactly like field 7, but its values are
                                    // appended to the list taken from obj.itemIDs.
                                    if (obj == null)
                                    {
                                        global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // As with itemCounts, a null obj.itemIDs leads to a new local
                                    // list that receives the values read below.
                                    System.Collections.Generic.List<int> itemIDs = obj.itemIDs;
                                    if (itemIDs == null)
                                    {
                                        itemIDs = new System.Collections.Generic.List<int>();
                                    }
                                    // Packed or unpacked, the wire type decides which of the two
                                    // loops reads the elements, so either encoding from the sender
                                    // is accepted.
                                    if (source.WireType == ProtoBuf.WireType.String)
                                    {
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                                        {
                                            itemIDs.Add(source.ReadInt32());
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    }
                                    else
                                    {
                                        // A separate saved field number drives the unpacked repeat
                                        // loop for this list.
                                        int fieldNumber2 = source.FieldNumber;
                                        do
                                        {
                                            itemIDs.Add(source.ReadInt32());
                                        }
                                        while (source.TryReadFieldHeader(fieldNumber2));
                                    }
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                // Fields 5 down to 1 are single int32 values read as varints. Each
                                // assignment replaces any earlier value for the same field.
                                obj.coolDown = source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 4 sets lockSlot.
                            obj.lockSlot = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Field 3 sets merchantCount.
                        obj.merchantCount = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 2 sets merchantLevel.
                    obj.merchantLevel = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Field 1 sets sessionID.
                obj.sessionID = source.ReadInt32();
            }
        }
        // An empty message, such as a zero-length sub-item, never enters the loop. Creating the
        // instance here still gives the caller a default object rather than null.
        if (obj == null)
        {
            global::ixtador.S2C_GuardInfo created = new global::ixtador.S2C_GuardInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Encodes an S2C_GuardReturn as four varint fields in fixed order 1 to 4, followed by any
    /// extension data. Every int field is written unconditionally, so a value of zero still costs a
    /// header byte and a value byte.
    /// </summary>
    private static void Write(global::ixtador.S2C_GuardReturn obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type may be written by this method. A derived instance makes
        // ThrowUnexpectedSubtype throw, so subtype fields are never silently dropped.
        if (obj.GetType() != typeof(global::ixtador.S2C_GuardReturn))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_GuardReturn), obj.GetType());
        }
        int num = obj.sessionID;
        // The header combines field number and wire type as (number << 3) | type. For field 1 with
        // varint type 0 this gives the single byte 8, and for field 4 it gives 32.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses plain varint encoding. Small non-negative values take one byte, while
        // any negative value is sign-extended to ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.itemID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.itemCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.addMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        // Unknown fields captured by an earlier read are written last, after the known fields, so
        // the full message passes through.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes an S2C_GuardReturn with the same loop-and-dispatch pattern as the other readers.
    /// Fields 1 to 4 map to sessionID, itemID, itemCount and addMoney, and any other field number
    /// is kept as extension data.
    /// </summary>
    private static global::ixtador.S2C_GuardReturn Read(global::ixtador.S2C_GuardReturn obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // Field numbers above 4, or 0 through reader rules, are not fields of
                            // this message and are stored as extension data on the lazily created
                            // object.
                            if (obj == null)
                            {
                                global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            source.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 4 is read into addMoney, matching the last field that the
                            // writer emits.
                            obj.addMoney = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        obj.itemCount = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.itemID = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        // Guarantees a non-null result even when the message contained no fields at all.
        if (obj == null)
        {
            global::ixtador.S2C_GuardReturn created = new global::ixtador.S2C_GuardReturn();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the two-field S2C_StarCoolInfo. Field 1 holds sessionID and field 2 holds coolDown,
    /// both as varints, and then any extension data is appended.
    /// </summary>
    private static void Write(global::ixtador.S2C_StarCoolInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_StarCoolInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_StarCoolInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.coolDown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // coolDown is written even when it is zero. A reader that receives this message therefore
        // always sees field 2 explicitly.
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer above. Field 1 fills sessionID, field 2 fills coolDown, and any other
    /// field is preserved as extension data.
    /// </summary>
    private static global::ixtador.S2C_StarCoolInfo Read(global::ixtador.S2C_StarCoolInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_StarCoolInfo created = new global::ixtador.S2C_StarCoolInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_StarCoolInfo created = new global::ixtador.S2C_StarCoolInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 2's header is the byte 16 when the wire type is varint. That is (2 <<
                    // 3) | 0.
                    obj.coolDown = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_StarCoolInfo created = new global::ixtador.S2C_StarCoolInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            global::ixtador.S2C_StarCoolInfo created = new global::ixtador.S2C_StarCoolInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes S2C_StarLevelInfo as four consecutive varint fields: sessionID, starLevel, starExp
    /// and coolDown, numbered 1 to 4, followed by extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_StarLevelInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_StarLevelInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_StarLevelInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.starLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.starExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.coolDown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads S2C_StarLevelInfo. Fields 1 to 4 are assigned to sessionID, starLevel, starExp and
    /// coolDown, and a repeated field number simply overwrites the earlier value.
    /// </summary>
    private static global::ixtador.S2C_StarLevelInfo Read(global::ixtador.S2C_StarLevelInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (obj == null)
                            {
                                global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            source.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            // Field 4 here is coolDown. This is the same member name that is field
                            // 2 in S2C_StarCoolInfo and field 5 in S2C_GuardInfo, so field numbers
                            // are specific to each message type.
                            obj.coolDown = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        obj.starExp = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.starLevel = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            global::ixtador.S2C_StarLevelInfo created = new global::ixtador.S2C_StarLevelInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes S2C_StarItemInfo. sessionID goes in field 1, and each element of stars follows as its
    /// own length-delimited field 2 holding a nested StarItemDataInfo message.
    /// </summary>
    private static void Write(global::ixtador.S2C_StarItemInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_StarItemInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_StarItemInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<global::ixtador.StarItemDataInfo> stars = obj.stars;
        // A null list writes nothing for field 2, and so does an empty list. On the wire the two
        // cases cannot be told apart.
        if (stars != null)
        {
            System.Collections.Generic.List<global::ixtador.StarItemDataInfo> starList = stars;
            for (int i = 0; i < starList.Count; i++)
            {
                global::ixtador.StarItemDataInfo star = starList[i];
                // Each element gets its own header. With field 2 and length-delimited type 2 the
                // header byte is (2 << 3) | 2 = 18.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix for the nested message. EndSubItem fills
                // it in once the element's bytes are known, so every StartSubItem must be paired
                // with its EndSubItem.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(star, dest);
                // Overload resolution on the element type selects the StarItemDataInfo writer of
                // this class, which encodes the element's own fields inside the sub-item.
                global::mw_proto_serializer2.Write(star, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data comes after all star elements, matching the order used by the other
        // writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads S2C_StarItemInfo. Field 1 is sessionID, field 2 is a repeated nested StarItemDataInfo,
    /// and other fields go to extension data.
    /// </summary>
    private static global::ixtador.S2C_StarItemInfo Read(global::ixtador.S2C_StarItemInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_StarItemInfo created = new global::ixtador.S2C_StarItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_StarItemInfo created = new global::ixtador.S2C_StarItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Decoded stars are added to the list taken from obj.stars, or to a new local
                    // list when that member is null.
                    System.Collections.Generic.List<global::ixtador.StarItemDataInfo> stars = obj.stars;
                    if (stars == null)
                    {
                        stars = new System.Collections.Generic.List<global::ixtador.StarItemDataInfo>();
                    }
                    // Message elements cannot use packed encoding, so unlike the int lists there
                    // is no wire-type branch. Only the repeat-header loop is needed.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<global::ixtador.StarItemDataInfo> target = stars;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null asks the nested reader to build a fresh element, so each
                        // entry is a new StarItemDataInfo rather than a merge into an existing
                        // one.
                        global::ixtador.StarItemDataInfo value = global::mw_proto_serializer2.Read((global::ixtador.StarItemDataInfo)null, source);
                        // EndSubItem must follow the nested read so that the reader returns to
                        // this message's level before TryReadFieldHeader looks for another field
                        // 2.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The element is added only after its sub-item has closed, so a failure
                        // inside a nested read throws before a partial element reaches the list.
                        target.Add(value);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_StarItemInfo created = new global::ixtador.S2C_StarItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            global::ixtador.S2C_StarItemInfo created = new global::ixtador.S2C_StarItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes S2C_DualInfo. Six varint fields (sessionID, coolDown, elo, rank, grade and goldCount)
    /// are written as fields 1 to 6. Two optional nested DualPlayerInfo messages follow as fields 7
    /// and 8, then a repeated DualPlayerInfo list as field 9, and finally extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_DualInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_DualInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DualInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = obj.coolDown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.elo;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        int num5 = obj.grade;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        int num6 = obj.goldCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        global::ixtador.DualPlayerInfo lowGradePlayer = obj.lowGradePlayer;
        // lowGradePlayer is optional on the wire: when it is null, field 7 is omitted entirely
        // rather than written as an empty message.
        if (lowGradePlayer != null)
        {
            // The header for field 7 with length-delimited type is (7 << 3) | 2 = 58.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lowGradePlayer, dest);
            global::mw_proto_serializer2.Write(lowGradePlayer, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ixtador.DualPlayerInfo currentGradePlayer = obj.currentGradePlayer;
        // currentGradePlayer follows the same rule. A null value omits field 8, and the header
        // byte when present is (8 << 3) | 2 = 66.
        if (currentGradePlayer != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(currentGradePlayer, dest);
            global::mw_proto_serializer2.Write(currentGradePlayer, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        System.Collections.Generic.List<global::ixtador.DualPlayerInfo> players = obj.players;
        // Every player in the list is written as a separate field 9 sub-message in list order.
        // Field 9's header, (9 << 3) | 2 = 74, fits in one byte.
        if (players != null)
        {
            System.Collections.Generic.List<global::ixtador.DualPlayerInfo> playerList = players;
            for (int i = 0; i < playerList.Count; i++)
            {
                global::ixtador.DualPlayerInfo player = playerList[i];
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(player, dest);
                // The same DualPlayerInfo writer is used for the two single players and for the
                // list elements, so all three are encoded identically.
                global::mw_proto_serializer2.Write(player, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads S2C_DualInfo. Fields 1 to 6 are varints, 7 and 8 are single nested players that merge
    /// into any existing instances, and 9 is a repeated player list. Unknown numbers become
    /// extension data.
    /// </summary>
    private static global::ixtador.S2C_DualInfo Read(global::ixtador.S2C_DualInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (obj == null)
                                                {
                                                    global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                source.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    obj = created;
                                                }
                                                // Players decoded from field 9 are added to
                                                // obj.players, or to a new local list when that
                                                // member is null.
                                                System.Collections.Generic.List<global::ixtador.DualPlayerInfo> players = obj.players;
                                                if (players == null)
                                                {
                                                    players = new System.Collections.Generic.List<global::ixtador.DualPlayerInfo>();
                                                }
                                                int fieldNumber = source.FieldNumber;
                                                do
                                                {
                                                    System.Collections.Generic.List<global::ixtador.DualPlayerInfo> target = players;
                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                                    // Each list entry starts from null, so list elements
                                                    // are always fresh objects, unlike fields 7 and 8.
                                                    global::ixtador.DualPlayerInfo value = global::mw_proto_serializer2.Read((global::ixtador.DualPlayerInfo)null, source);
                                                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                    target.Add(value);
                                                }
                                                while (source.TryReadFieldHeader(fieldNumber));
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                obj = created;
                                            }
                                            // The nested reader is handed the current
                                            // currentGradePlayer, so a field 8 that appears twice
                                            // merges the second message's fields into the first
                                            // instead of replacing it.
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                            global::ixtador.DualPlayerInfo dualPlayerInfo = global::mw_proto_serializer2.Read(obj.currentGradePlayer, source);
                                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                                            // The member is only assigned when the nested read
                                            // yields an object, which keeps an existing instance
                                            // in place.
                                            if (dualPlayerInfo != null)
                                            {
                                                obj.currentGradePlayer = dualPlayerInfo;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            obj = created;
                                        }
                                        // Field 7 follows the same merge rule as field 8, but uses
                                        // lowGradePlayer as the starting object.
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                        global::ixtador.DualPlayerInfo dualPlayerInfo2 = global::mw_proto_serializer2.Read(obj.lowGradePlayer, source);
                                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                                        if (dualPlayerInfo2 != null)
                                        {
                                            obj.lowGradePlayer = dualPlayerInfo2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        obj = created;
                                    }
                                    // Fields 6 down to 2 are plain int32 values: goldCount, grade,
                                    // rank, elo and coolDown, in that order of field number.
                                    obj.goldCount = source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    obj = created;
                                }
                                obj.grade = source.ReadInt32();
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                obj = created;
                            }
                            obj.rank = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        obj.elo = source.ReadInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.coolDown = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        // As with the other readers, an empty message still produces a default S2C_DualInfo.
        if (obj == null)
        {
            global::ixtador.S2C_DualInfo created = new global::ixtador.S2C_DualInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes S2C_NewTitleInfo. sessionID goes in field 1, then titleIDs as repeated field 2, with
    /// each ID carrying its own header in unpacked form.
    /// </summary>
    private static void Write(global::ixtador.S2C_NewTitleInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_NewTitleInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_NewTitleInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<int> titleIDs = obj.titleIDs;
        // A null or empty titleIDs writes no field 2 at all.
        if (titleIDs != null)
        {
            System.Collections.Generic.List<int> idList = titleIDs;
            for (int i = 0; i < idList.Count; i++)
            {
                int num2 = idList[i];
                // Unpacked form costs a header byte, 16 here, before every value. For example, the
                // IDs 3 and 5 become the bytes 16 3 16 5.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads S2C_NewTitleInfo. It accepts field 2 either in the unpacked form that the writer above
    /// produces or in a packed block, and appends the IDs in arrival order.
    /// </summary>
    private static global::ixtador.S2C_NewTitleInfo Read(global::ixtador.S2C_NewTitleInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_NewTitleInfo created = new global::ixtador.S2C_NewTitleInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        global::ixtador.S2C_NewTitleInfo created = new global::ixtador.S2C_NewTitleInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // The IDs are appended to the list taken from obj.titleIDs, or to a new local
                    // list when that member is null.
                    System.Collections.Generic.List<int> titleIDs = obj.titleIDs;
                    if (titleIDs == null)
                    {
                        titleIDs = new System.Collections.Generic.List<int>();
                    }
                    // A packed block arrives as one header of type 2, a length, then the varints.
                    // For example, IDs 3 and 5 arrive as 18 2 3 5.
                    if (source.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            titleIDs.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // For the unpacked form, the repeat loop collects consecutive field 2
                        // entries. A field 2 that reappears after another field is picked up again
                        // by the outer loop and appended after the earlier values.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            titleIDs.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    global::ixtador.S2C_NewTitleInfo created = new global::ixtador.S2C_NewTitleInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.sessionID = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            global::ixtador.S2C_NewTitleInfo created = new global::ixtador.S2C_NewTitleInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes S2C_TitleInfo. sessionID goes in field 1, then each UnlockTitleInfo in titles as a
    /// field 2 sub-message, then each WaitTitleInfo in waitTitles as a field 3 sub-message, and
    /// finally extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_TitleInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_TitleInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_TitleInfo), obj.GetType());
        }
        int num = obj.sessionID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<global::ixtador.UnlockTitleInfo> titles = obj.titles;
        if (titles != null)
        {
            System.Collections.Generic.List<global::ixtador.UnlockTitleInfo> titleList = titles;
            for (int i = 0; i < titleList.Count; i++)
            {
                global::ixtador.UnlockTitleInfo title = titleList[i];
                // Each unlocked title uses header byte 18, which is field 2 with length-delimited
                // type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(title, dest);
                global::mw_proto_serializer2.Write(title, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // waitTitles is written only after all of titles. A null or empty list omits field 3.
        System.Collections.Generic.List<global::ixtador.WaitTitleInfo> waitTitles = obj.waitTitles;
        if (waitTitles != null)
        {
            System.Collections.Generic.List<global::ixtador.WaitTitleInfo> waitTitleList = waitTitles;
            for (int j = 0; j < waitTitleList.Count; j++)
            {
                global::ixtador.WaitTitleInfo waitTitle = waitTitleList[j];
                // Each waiting title uses header byte (3 << 3) | 2 = 26. The writer overload is
                // chosen by the WaitTitleInfo element type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(waitTitle, dest);
                global::mw_proto_serializer2.Write(waitTitle, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // Extension data is appended last, after both title lists.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
