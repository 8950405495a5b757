public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel
{
    //  original type: ixtador.S2C_Get_Unlock_Info
    private static global::ixtador.S2C_Get_Unlock_Info Read(global::ixtador.S2C_Get_Unlock_Info instance, global::ProtoBuf.ProtoReader source)
    {
        // Deserializes an S2C_Get_Unlock_Info from the reader's current message. It fills
        // `instance` when one is passed in, or creates one lazily when the first field arrives.
        // Fields may come in any order and any number of times: a later scalar field overwrites an
        // earlier one, while repeated fields append.
        int num;
        // ReadFieldHeader returns 0 when the current message ends, and that stops the loop. Inside
        // a nested call, the end is the length bound set by the caller's StartSubItem rather than
        // the end of the stream. A positive result is the field number: a tag byte 0x08, for
        // example, yields field 1 with wire type Variant.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            // Every case repeats this null check because any field can be the
                            // first one on the wire. The object is created at most once, and
                            // NoteObject registers it with the reader before any value is stored
                            // in it.
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 1 is read as a varint Int32. Under standard int32 encoding, a
                            // negative sessionID arrives as a ten-byte sign-extended varint rather
                            // than a zigzag value.
                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 2. If the field is repeated on the wire, the last value read
                            // replaces the earlier one instead of being combined with it.
                            instance.stage = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 3 is handled the same way: a plain varint Int32, last
                            // occurrence wins.
                            instance.nextStage = source.ReadInt32();
                            continue;
                        }

                case 4:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 4 is a plain varint Int32. A message that omits it leaves
                            // whatever value the instance already held, or the type's initial
                            // value for a new object.
                            instance.eliteStage = source.ReadInt32();
                            continue;
                        }

                case 5:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 5 is also a plain varint Int32, stored directly on the
                            // instance with last-write-wins semantics.
                            instance.nextEliteStage = source.ReadInt32();
                            continue;
                        }

                case 6:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 6 carries repeated ints. Values read below are appended to
                            // `list`, which starts as the instance's current collection or, when
                            // that is null, as a new empty list.
                            var list = instance.unlocks;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }

                            // The same field is accepted in two wire layouts. A non-String wire
                            // type means unpacked, where every element has its own header. For
                            // example, 0x30 0x01 0x30 0x02 yields 1 and 2, because (6<<3)|0 =
                            // 0x30.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                // The field number is saved so that TryReadFieldHeader consumes
                                // the next header only if it repeats field 6. Any other header is
                                // left in place for the outer while loop to dispatch.
                                int tok = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(tok));
                            }
                            else
                            {
                                // A String wire type means packed: one length prefix followed by
                                // bare varints. For example, 0x32 0x03 0x01 0x02 0x03 decodes to
                                // 1, 2, 3, since (6<<3)|2 = 0x32 and the payload is 3 bytes.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // length. A packed block of length 0 therefore adds no elements.
                                while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }

                                // EndSubItem must receive the token from the matching StartSubItem
                                // so the reader returns to the outer message's bound. Without it,
                                // later fields would be read as if still inside the packed block.
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }

                            continue;
                        }

                case 7:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 7 follows the same two layouts as field 6: either unpacked
                            // elements, each with header 0x38 ((7<<3)|0), or a single packed block
                            // with header 0x3A ((7<<3)|2).
                            var list = instance.newUnlocks;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }

                            // Any wire type other than String goes down the unpacked path, reading
                            // one Int32 per header.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                // The saved number lets consecutive field-7 headers be consumed
                                // here without a round trip through the switch.
                                int tok = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(tok));
                            }
                            else
                            {
                                // In the packed path, the length prefix bounds how many varints
                                // are read into the list.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }

                                // Closing the sub-item restores the enclosing message's limit
                                // before the outer loop reads its next header.
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }

                            continue;
                        }

                case 8:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field 8 is a repeated nested message. It is always length-delimited
                            // with header 0x42 ((8<<3)|2), so, unlike the int lists, it has no
                            // packed branch.
                            var list = instance.lessons;
                            if (list is null)
                            {
                                // Entries are appended to this list, which is either the
                                // instance's existing lessons collection or a new empty one.
                                list = new global::System.Collections.Generic.List<global::ixtador.KeyValueInt>();
                            }

                            int tok = source.FieldNumber;
                            do
                            {
                                // Each entry is its own length-prefixed sub-message. StartSubItem
                                // bounds the reader to that length, so the nested Read's header
                                // loop stops at the entry's end instead of running into the
                                // parent's fields.
                                var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing the type's default value means the nested Read gets no
                                // prior object to fill. The overload is chosen by the static type
                                // KeyValueInt.
                                var item = Read(default(global::ixtador.KeyValueInt), source);
                                // Closing the sub-item before adding the entry restores the
                                // parent's bound, so the TryReadFieldHeader check below sees the
                                // parent's next header.
                                ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(tok));

                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
                            }

                            // Field numbers that no case handles are passed to AppendExtensionData
                            // with the instance. The reader stores them in the instance's
                            // extension data instead of discarding them.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // Reached with a null instance only when the message had no fields at all, such as a
        // zero-length body. An object with initial field values is still created and registered,
        // so callers never receive null.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Unlock_Info(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_Stage_Clear
    private static void Write(global::ixtador.S2C_Stage_Clear instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_Stage_Clear. This is an exact type check: an instance of a derived class is
        // rejected through ThrowUnexpectedSubtype, because this method only knows how to emit the
        // three fields declared here.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_Stage_Clear)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Stage_Clear), instance.GetType());
        }

        {
            // Fields are written in ascending number order, 1 to 3. Each Int32 is written even
            // when it is 0, so a zero sessionID still costs two bytes: tag 0x08, then 0x00.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // Field 2 uses header (2<<3)|0 = 0x10 followed by the varint value.
            var val = instance.stage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // Field 3 uses header 0x18. A negative value is written as a ten-byte sign-extended
            // varint under standard int32 encoding.
            var val = instance.nextStage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // Known fields are written first. Any extension data the instance carries, such as fields
        // captured by a Read default case, is emitted after them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_Stage_Clear
    private static global::ixtador.S2C_Stage_Clear Read(global::ixtador.S2C_Stage_Clear instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_Stage_Clear with the same header loop as the other Read methods: three scalar
        // fields, last value wins, unknown numbers go to extension data, and a fieldless message
        // still yields a new object.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Stage_Clear(), source);
                            }

                            // Field 1 as a varint Int32. This is the counterpart of the header
                            // 0x08 written by the Write method above.
                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Stage_Clear(), source);
                            }

                            // Field 2 overwrites any previous stage value on the instance.
                            instance.stage = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Stage_Clear(), source);
                            }

                            // Field 3 overwrites any previous nextStage value on the instance.
                            instance.nextStage = source.ReadInt32();
                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Stage_Clear(), source);
                            }

                            // An unrecognised field number is kept in the instance's extension
                            // data, so the Write above can append it again.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // Ensures that an empty message still produces a registered, non-null object.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Stage_Clear(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_New_UnLock
    private static void Write(global::ixtador.S2C_New_UnLock instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_New_UnLock. Derived-class instances are rejected by the exact type comparison
        // before any bytes are written.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_New_UnLock)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_New_UnLock), instance.GetType());
        }

        {
            // sessionID is always written as field 1, including when it is 0.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // A null newUnlocks writes nothing for field 2, and an empty list writes nothing as well,
        // so both produce identical bytes on the wire.
        if (instance.newUnlocks is { } list)
        {
            foreach (var item in list)
            {
                {
                    var val = item;
                    // Elements are written unpacked, each with its own header 0x10 ((2<<3)|0). For
                    // example, [5, 7] becomes 0x10 0x05 0x10 0x07. The Read below accepts this
                    // form as well as a packed block with header 0x12.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
                }
            }
        }
        // Extension data is appended after field 2, whether or not the list was present.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_New_UnLock
    private static global::ixtador.S2C_New_UnLock Read(global::ixtador.S2C_New_UnLock instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_New_UnLock: a scalar sessionID and a repeated int field 2. The object is
        // created lazily when the first field arrives, or after the loop if none do.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_New_UnLock(), source);
                            }

                            // Field 1. A repeat on the wire replaces the earlier value.
                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_New_UnLock(), source);
                            }

                            // Field 2 appends to `list`, which starts as the current newUnlocks or
                            // as a fresh empty list when that is null.
                            var list = instance.newUnlocks;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }

                            // Unpacked path: one element per header. Each consecutive 0x10 header
                            // is consumed by TryReadFieldHeader below.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int tok = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(tok));
                            }
                            else
                            {
                                // Packed path, under header 0x12: the length prefix bounds the
                                // varints read, and a zero length adds none.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }

                                // The matching EndSubItem restores the message-level limit before
                                // the next header is read.
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }

                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_New_UnLock(), source);
                            }

                            // Unknown fields are preserved in extension data rather than skipped.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // Guarantees a non-null return value for an empty message.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_New_UnLock(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_BossDetailInfo
    private static void Write(global::ixtador.S2C_BossDetailInfo instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_BossDetailInfo. The exact type check rejects derived classes, because only
        // the five fields below would be written.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_BossDetailInfo)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BossDetailInfo), instance.GetType());
        }

        {
            // sessionID is always written as field 1, with header 0x08.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // bossScene is field 2, header 0x10, and is written even when it is 0.
            var val = instance.bossScene;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // coolTime is a nested message, written only when it is non-null, under header 0x1A
        // ((3<<3)|2). When it is null, field 3 is absent from the output.
        if (instance.coolTime is { } tObj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, source);
            // StartSubItem opens a length-prefixed section for the nested message. EndSubItem
            // closes it and completes the length once the nested bytes are known, so the two calls
            // must stay paired around the nested Write.
            var token = ProtoBuf.ProtoWriter.StartSubItem(tObj, source);
            // This resolves to the Write overload for coolTime's static type.
            Write(tObj, source);
            ProtoBuf.ProtoWriter.EndSubItem(token, source);
        }

        {
            // Fields 4 and 5 come after the nested field 3, keeping field numbers ascending on the
            // wire.
            var val = instance.maxHp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // level is field 5, header 0x28, always written.
            var val = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // Extension data is appended last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_BossDetailInfo
    private static global::ixtador.S2C_BossDetailInfo Read(global::ixtador.S2C_BossDetailInfo instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_BossDetailInfo: four scalar Int32 fields plus the nested coolTime message in
        // field 3.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // Field 1, varint. The last occurrence wins.
                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // Field 2, varint. The last occurrence wins.
                            instance.bossScene = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // The current coolTime is passed as the nested Read's starting
                            // instance, so a second field-3 block is read into the same object.
                            // When coolTime is null, the nested Read starts with no object.
                            var tmp = instance.coolTime;
                            // StartSubItem limits the nested Read to this field's length, so its
                            // header loop ends at the sub-message boundary.
                            var tokenTmp = ProtoBuf.ProtoReader.StartSubItem(source);
                            var obj = Read(tmp, source);
                            ProtoBuf.ProtoReader.EndSubItem(tokenTmp, source);
                            // Only a non-null result replaces coolTime. Assigning the result back
                            // is what stores a newly built object when the field was null.
                            if (obj != null)
                            {
                                instance.coolTime = obj;
                            }

                            continue;
                        }

                case 4:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // Field 4, maxHp, varint Int32.
                            instance.maxHp = source.ReadInt32();
                            continue;
                        }

                case 5:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // Field 5, level, varint Int32.
                            instance.level = source.ReadInt32();
                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
                            }

                            // Unrecognised fields are kept in the instance's extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // A message with no fields still returns a registered new object.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossDetailInfo(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_BossInfo
    private static void Write(global::ixtador.S2C_BossInfo instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_BossInfo. Derived-class instances are rejected by the exact type check.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_BossInfo)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BossInfo), instance.GetType());
        }

        {
            // Fields 1 to 3 are scalar Int32 values, always written: headers 0x08, 0x10 and 0x18.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            var val = instance.bossScene;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // hp is written even when it is 0 or negative. A negative value takes ten bytes as a
            // sign-extended varint.
            var val = instance.hp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // Each BossRankInfo in ranks becomes its own field-4 entry with header 0x22 ((4<<3)|2). A
        // null list and an empty list both write no field 4.
        if (instance.ranks is { } list)
        {
            foreach (var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, source);
                // Every entry gets its own length-prefixed section, opened here and closed by the
                // paired EndSubItem after the nested Write.
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, source);
                Write(item, source);
                ProtoBuf.ProtoWriter.EndSubItem(token, source);
            }
        }
        // Extension data follows the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_BossInfo
    private static global::ixtador.S2C_BossInfo Read(global::ixtador.S2C_BossInfo instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_BossInfo: three scalar fields and a repeated nested BossRankInfo field 4.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
                            }

                            // Field 1, varint. The last occurrence wins.
                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
                            }

                            instance.bossScene = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
                            }

                            // Field 3, hp, varint. The last occurrence wins.
                            instance.hp = source.ReadInt32();
                            continue;
                        }

                case 4:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
                            }

                            // ranks entries are appended to `list`, which starts as the current
                            // ranks or a new empty list. Entries are never deduplicated.
                            var list = instance.ranks;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<global::ixtador.BossRankInfo>();
                            }

                            // The field number is saved so that consecutive field-4 entries are
                            // read in one pass of this loop.
                            int tok = source.FieldNumber;
                            do
                            {
                                // Each entry is read inside its own length bound, so the nested
                                // Read stops at the end of that entry.
                                var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each entry starts from the type's default value, so each nested
                                // Read builds a separate BossRankInfo.
                                var item = Read(default(global::ixtador.BossRankInfo), source);
                                ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(tok));

                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
                            }

                            // Unknown fields go to extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // An empty message yields a new registered object, never null.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossInfo(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_BossKilled
    private static void Write(global::ixtador.S2C_BossKilled instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_BossKilled. Derived-class instances are rejected by the exact type check.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_BossKilled)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BossKilled), instance.GetType());
        }

        {
            // sessionID is always written as field 1; bossScene follows as field 2.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            var val = instance.bossScene;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // ranks is written as field 3 (header 0x1A), one length-delimited entry per BossRankInfo.
        // A null or empty list writes nothing for field 3.
        if (instance.ranks is { } list)
        {
            foreach (var item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, source);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, source);
                Write(item, source);
                ProtoBuf.ProtoWriter.EndSubItem(token, source);
            }
        }
        // In C#, pattern variables from an if condition stay in scope for the enclosing block, so
        // this second pattern needs a name distinct from `list`.
        if (instance.killers is { } list1)
        {
            foreach (var item in list1)
            {
                {
                    var val = item;
                    // killers are written unpacked as field 4: header 0x20 before every value, so
                    // [3, 9] becomes 0x20 0x03 0x20 0x09.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, source);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
                }
            }
        }
        // Extension data is appended after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_BossKilled
    private static global::ixtador.S2C_BossKilled Read(global::ixtador.S2C_BossKilled instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_BossKilled: two scalars, a repeated nested field 3 and a repeated int field 4
        // in either packed or unpacked form.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
                            }

                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
                            }

                            // Field 2, bossScene, varint. The last occurrence wins.
                            instance.bossScene = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
                            }

                            // Field 3 entries are appended to the current ranks, or to a new list
                            // when ranks is null.
                            var list = instance.ranks;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<global::ixtador.BossRankInfo>();
                            }

                            int tok = source.FieldNumber;
                            do
                            {
                                var tmp = ProtoBuf.ProtoReader.StartSubItem(source);
                                // A fresh BossRankInfo is read for every entry inside its own
                                // sub-message bound.
                                var item = Read(default(global::ixtador.BossRankInfo), source);
                                ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(tok));

                            continue;
                        }

                case 4:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
                            }

                            // Field 4 values are appended to `list`, which starts as the current
                            // killers or a new empty list.
                            var list = instance.killers;
                            if (list is null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }

                            // Unpacked killers repeat header 0x20. A packed block uses header 0x22
                            // and goes to the else branch.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int tok = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(tok));
                            }
                            else
                            {
                                // In the packed form, one length covers all values. A length of 0
                                // adds nothing.
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }

                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }

                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
                            }

                            // Unknown fields go to extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // Guarantees a non-null result for an empty message.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossKilled(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_BossBattleError
    private static void Write(global::ixtador.S2C_BossBattleError instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_BossBattleError. Derived-class instances are rejected by the exact type
        // check.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_BossBattleError)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BossBattleError), instance.GetType());
        }

        {
            // All three fields are scalar Int32 values, always written in order 1, 2, 3, including
            // zeros.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // errCode is field 2, header 0x10. A negative code is written as a ten-byte varint.
            var val = instance.errCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            // sceneID is field 3, header 0x18.
            var val = instance.sceneID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // Extension data follows the three fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_BossBattleError
    private static global::ixtador.S2C_BossBattleError Read(global::ixtador.S2C_BossBattleError instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_BossBattleError. Each of its three scalar fields takes the last value seen on
        // the wire.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleError(), source);
                            }

                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleError(), source);
                            }

                            // Field 2, errCode, varint Int32.
                            instance.errCode = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleError(), source);
                            }

                            // Field 3, sceneID, varint Int32.
                            instance.sceneID = source.ReadInt32();
                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleError(), source);
                            }

                            // Unknown fields go to extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // An empty message still yields a new registered object.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleError(), source);
        }

        return instance;
    }

    //  original type: ixtador.S2C_BossBattleRecord
    private static void Write(global::ixtador.S2C_BossBattleRecord instance, global::ProtoBuf.ProtoWriter source)
    {
        // Writes S2C_BossBattleRecord. Derived-class instances are rejected by the exact type
        // check.
        if (!global::System.Object.ReferenceEquals(instance.GetType(), typeof(global::ixtador.S2C_BossBattleRecord)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BossBattleRecord), instance.GetType());
        }

        {
            // sessionID and sceneID, fields 1 and 2, are always written, even when they are 0.
            var val = instance.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        {
            var val = instance.sceneID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, source);
        }
        // The @ prefix makes `record` usable as an identifier. The nested message is written as
        // field 3 with header 0x1A only when it is non-null.
        if (instance.@record is { } tObj)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, source);
            // The paired StartSubItem/EndSubItem calls give the nested message its length prefix.
            // Dropping either call would leave the outer message unreadable.
            var token = ProtoBuf.ProtoWriter.StartSubItem(tObj, source);
            // This calls the Write overload for the static type of @record.
            Write(tObj, source);
            ProtoBuf.ProtoWriter.EndSubItem(token, source);
        }
        // Extension data is appended after field 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
    }

    //  original type: ixtador.S2C_BossBattleRecord
    private static global::ixtador.S2C_BossBattleRecord Read(global::ixtador.S2C_BossBattleRecord instance, global::ProtoBuf.ProtoReader source)
    {
        // Reads S2C_BossBattleRecord: two scalar fields and the nested @record message in field 3.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleRecord(), source);
                            }

                            instance.sessionID = source.ReadInt32();
                            continue;
                        }

                case 2:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleRecord(), source);
                            }

                            // Field 2, sceneID, varint Int32. The last occurrence wins.
                            instance.sceneID = source.ReadInt32();
                            continue;
                        }

                case 3:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleRecord(), source);
                            }

                            // The existing @record is passed in as the nested Read's starting
                            // instance, so a repeated field 3 is read into the same object.
                            var tmp = instance.@record;
                            var tokenTmp = ProtoBuf.ProtoReader.StartSubItem(source);
                            var obj = Read(tmp, source);
                            ProtoBuf.ProtoReader.EndSubItem(tokenTmp, source);
                            // Only a non-null result is stored. This is how a newly built record
                            // reaches the instance when @record was null.
                            if (obj != null)
                            {
                                instance.@record = obj;
                            }

                            continue;
                        }

                default:
                        {
                            if (instance is null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleRecord(), source);
                            }

                            // Unknown fields go to extension data.
                            source.AppendExtensionData(instance);
                            continue;
                        }
            }
        }

        // A message with no fields still returns a registered new object.
        if (instance is null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BossBattleRecord(), source);
        }

        return instance;
    }
}
