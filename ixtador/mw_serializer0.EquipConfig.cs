/*
 * Encodes and decodes four record types, EquipConfig, ExpConfig, FailTipConfig and FosterConfig,
 * to and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as one
 * part of the partial mw_serializer0 type model. Each type has a Write that emits its fields in
 * ascending field-number order and a Read that loops over field headers until the reader reports
 * the end of the current message. Nested TFloat and TTFloat values go through the Write and Read
 * overloads for those types, bracketed by StartSubItem and EndSubItem so they travel as
 * length-prefixed sub-messages. Field numbers, wire types and the EquipType-to-integer mapping
 * must agree between each Write and its Read, since the stream records only numbers and never
 * names. Unknown field numbers met while reading are kept as extension data and written back after
 * the known fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ixtador;

    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes one EquipConfig into dest as the body of a message. obj must be non-null,
        /// because obj.GetType() is its first use. Integer and enum fields are written every time,
        /// including zero. String and nested fields are skipped when null, so a reader sees a null
        /// member exactly as it sees a field that never existed.
        /// </summary>
        private static void Write(global::ixtador.EquipConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();

            // Only an exact EquipConfig passes. An instance of any subclass goes to the else
            // branch and throws before a single byte has been written for it.
            if (type == typeof(global::ixtador.EquipConfig))
            {
                {
                    int tmp = obj.id;
                    // Field 1 with the Variant wire type gives the one-byte key (1 << 3) | 0 =
                    // 0x08, followed by the value as a varint. For example, id = 300 becomes 0xAC
                    // 0x02. A negative id is still written, as a ten-byte sign-extended varint.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                // The String wire type makes WriteString put the UTF-8 byte length before the
                // bytes. An empty name is still written with length zero, while a null name writes
                // nothing at all.
                if (obj.name != null)
                {
                    string tmp = obj.name;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                // name_eng follows the same rule as name: written on field 3 only when non-null.
                if (obj.name_eng != null)
                {
                    string tmp = obj.name_eng;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                {
                    // EquipType goes out as a fixed integer per member, Weapon 0 through Shoe 5,
                    // independent of the members' CLR values. Adding a member therefore needs a
                    // case here and a matching case in Read.
                    global::ixtador.Enums.EquipType tmp = obj.equipType;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    switch (tmp)
                    {
                        case global::ixtador.Enums.EquipType.Weapon: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                        case global::ixtador.Enums.EquipType.Assist: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                        case global::ixtador.Enums.EquipType.Finger: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                        case global::ixtador.Enums.EquipType.Neck: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                        case global::ixtador.Enums.EquipType.Belt: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                        case global::ixtador.Enums.EquipType.Shoe: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                        // A value that matches no case, such as an arbitrary integer cast to
                        // EquipType, reaches ThrowEnumException. By then the key for field 4 is
                        // already in dest.
                        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
                    }
                }
                {
                    // job, levelLimit and modelLevel on fields 5 to 7 follow the same pattern as
                    // id and are present in the output even when zero.
                    int tmp = obj.job;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.levelLimit;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.modelLevel;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                // leftWeapon, rightWeapon and icon on fields 8 to 10 are optional strings, each
                // omitted when null.
                if (obj.leftWeapon != null)
                {
                    string tmp = obj.leftWeapon;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.rightWeapon != null)
                {
                    string tmp = obj.rightWeapon;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.icon != null)
                {
                    string tmp = obj.icon;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                // Fields 11 to 18 hold base1, k1, b1, lb1, base2, k2, b2 and lb2. k1 and k2 are
                // TTFloat and the rest are TFloat. Each is skipped when null, and a reader then
                // leaves the matching member unchanged.
                if (obj.base1 != null)
                {
                    global::ixtador.TFloat tmp = obj.base1;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem frame the nested value so it is length-prefixed
                    // in the stream. The token ties the two calls together, so they must stay
                    // paired around the nested Write. Field 11 with the String wire type has key
                    // (11 << 3) | 2 = 90.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    // Overload resolution picks the TFloat Write from the static type of tmp, so
                    // that method writes the nested fields.
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.k1 != null)
                {
                    // k1 goes through the TTFloat overload of Write. Its framing is the same as
                    // for the TFloat fields.
                    global::ixtador.TTFloat tmp = obj.k1;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.b1 != null)
                {
                    global::ixtador.TFloat tmp = obj.b1;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.lb1 != null)
                {
                    global::ixtador.TFloat tmp = obj.lb1;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.base2 != null)
                {
                    global::ixtador.TFloat tmp = obj.base2;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.k2 != null)
                {
                    global::ixtador.TTFloat tmp = obj.k2;
                    // From field 16 onward the key no longer fits in seven bits. Here (16 << 3) |
                    // 2 = 130 is written as the two varint bytes 0x82 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.b2 != null)
                {
                    global::ixtador.TFloat tmp = obj.b2;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.lb2 != null)
                {
                    global::ixtador.TFloat tmp = obj.lb2;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                {
                    int tmp = obj.qiangHuaA;
                    // qiangHuaA sits on field 19 and is always written. Its key is (19 << 3) | 0 =
                    // 152, which encodes as 0x98 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                // upDiscount is the last nested TFloat, on field 20, and is skipped when null.
                if (obj.upDiscount != null)
                {
                    global::ixtador.TFloat tmp = obj.upDiscount;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                {
                    int tmp = obj.gradeUpItem;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.suitID;
                    // suitID on field 22 has key (22 << 3) | 0 = 176, encoded as 0xB0 0x01. It is
                    // the highest known field number of this type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }

                // Unknown fields captured by Read's default branch are appended after field 22.
                // They survive a read-then-write round trip, but they end up after the known
                // fields rather than in their first position.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
            else
            {
                // Reached for any runtime type other than EquipConfig itself. Nothing has been
                // written to dest at this point.
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.EquipConfig), obj.GetType());
            }
        }

        /// <summary>
        /// Fills obj from the current message in source, or creates a new EquipConfig when obj is
        /// null, and returns that instance. Passing an existing object merges into it, so fields
        /// absent from the stream keep their previous values. Fields may arrive in any order. A
        /// repeated scalar field overwrites what was read before, while a repeated nested field
        /// merges into it.
        /// </summary>
        private static global::ixtador.EquipConfig Read(global::ixtador.EquipConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Inside a nested value, the limit set by the caller's
            // StartSubItem keeps this loop from reading into the parent's fields.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // Every case repeats this check because any field can be the first one
                            // in the stream. NoteObject registers the new instance with the reader
                            // as soon as it exists, before its first value is stored.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            // A second field 1 in the stream simply overwrites this one, so the
                            // last occurrence wins.
                            obj.id = source.ReadInt32();

                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            string tmp = source.ReadString();
                            // Only a non-null result is stored, so a null from ReadString leaves
                            // the previous name in place. A zero-length string is not null and
                            // does replace it.
                            if (tmp != null) obj.name = tmp;

                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.name_eng = tmp;

                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            // tmp starts at the enum default and is replaced by the case that
                            // matches the wire integer. The mapping 0 to 5 must mirror the switch
                            // in Write, or values would change meaning across a round trip.
                            global::ixtador.Enums.EquipType tmp = default(global::ixtador.Enums.EquipType);
                            int value = source.ReadInt32();
                            switch (value)
                            {
                                case 0: tmp = global::ixtador.Enums.EquipType.Weapon; break;
                                case 1: tmp = global::ixtador.Enums.EquipType.Assist; break;
                                case 2: tmp = global::ixtador.Enums.EquipType.Finger; break;
                                case 3: tmp = global::ixtador.Enums.EquipType.Neck; break;
                                case 4: tmp = global::ixtador.Enums.EquipType.Belt; break;
                                case 5: tmp = global::ixtador.Enums.EquipType.Shoe; break;
                                // Any other integer, for example 6 or -1, goes to
                                // ThrowEnumException instead of being stored in equipType.
                                default: source.ThrowEnumException(typeof(global::ixtador.Enums.EquipType), value); break;
                            }
                            obj.equipType = tmp;
                        }
                        continue;
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.job = source.ReadInt32();

                        }
                        continue;
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.levelLimit = source.ReadInt32();

                        }
                        continue;
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.modelLevel = source.ReadInt32();

                        }
                        continue;
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.leftWeapon = tmp;

                        }
                        continue;
                    case 9:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.rightWeapon = tmp;

                        }
                        continue;
                    case 10:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.icon = tmp;

                        }
                        continue;
                    case 11:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            // The current base1 is handed to the TFloat Read, so a second field 11
                            // in the stream merges into the same object instead of replacing it.
                            global::ixtador.TFloat tmp2 = obj.base1;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. EndSubItem with the same token checks that the nested
                            // read consumed exactly those bytes and restores the outer limit, so
                            // the two must stay paired around the nested Read.
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            // A null result leaves base1 as it was. Otherwise the returned
                            // instance becomes the member.
                            if (tmp != null) obj.base1 = tmp;

                        }
                        continue;
                    case 12:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            // k1 is read with the TTFloat overload of Read, chosen by the static
                            // type of tmp2. It merges into the existing k1 the same way base1
                            // does.
                            global::ixtador.TTFloat tmp2 = obj.k1;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.k1 = tmp;

                        }
                        continue;
                    case 13:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TFloat tmp2 = obj.b1;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.b1 = tmp;

                        }
                        continue;
                    case 14:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TFloat tmp2 = obj.lb1;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.lb1 = tmp;

                        }
                        continue;
                    case 15:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TFloat tmp2 = obj.base2;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.base2 = tmp;

                        }
                        continue;
                    case 16:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TTFloat tmp2 = obj.k2;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.k2 = tmp;

                        }
                        continue;
                    case 17:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TFloat tmp2 = obj.b2;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.b2 = tmp;

                        }
                        continue;
                    case 18:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            global::ixtador.TFloat tmp2 = obj.lb2;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.lb2 = tmp;

                        }
                        continue;
                    case 19:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.qiangHuaA = source.ReadInt32();

                        }
                        continue;
                    case 20:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            // upDiscount uses the same merge-and-keep-if-null handling as the
                            // other TFloat fields.
                            global::ixtador.TFloat tmp2 = obj.upDiscount;
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            if (tmp != null) obj.upDiscount = tmp;

                        }
                        continue;
                    case 21:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.gradeUpItem = source.ReadInt32();

                        }
                        continue;
                    case 22:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            obj.suitID = source.ReadInt32();

                        }
                        continue;
                    // An unrecognised field number is copied into the object's extension data
                    // instead of being dropped, and Write later appends it. The break leaves only
                    // the switch, so the loop goes on to the next header just as the continue
                    // statements do.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
                            source.AppendExtensionData(obj);

                        }
                        break;
                }

            }
            // An empty message, such as a sub-item of length zero, never enters a case. This line
            // still produces a new EquipConfig, so the method never returns null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.EquipConfig(), source);
            return obj;
        }

        /// <summary>
        /// Serializes ExpConfig as three varint fields that are always present: level, needExp and
        /// addHp on numbers 1 to 3. For example, level 5, needExp 100 and addHp 20 give the bytes
        /// 08 05 10 64 18 14, followed by any extension data.
        /// </summary>
        private static void Write(global::ixtador.ExpConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            // As in the EquipConfig writer, obj must be non-null and of exactly this type. A
            // subclass is rejected before anything is written.
            global::System.Type type = obj.GetType();

            if (type == typeof(global::ixtador.ExpConfig))
            {
                {
                    int tmp = obj.level;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.needExp;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.addHp;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }

                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ExpConfig), obj.GetType());
            }
        }

        /// <summary>
        /// Uses the same loop shape as the EquipConfig reader. Fields merge into obj, an absent
        /// field keeps its earlier or default value, and a stream with none of the three still
        /// yields a new instance.
        /// </summary>
        private static global::ixtador.ExpConfig Read(global::ixtador.ExpConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // The loop stops when ReadFieldHeader returns 0 at the end of the message or of the
            // enclosing sub-item.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ExpConfig(), source);
                            obj.level = source.ReadInt32();

                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ExpConfig(), source);
                            obj.needExp = source.ReadInt32();

                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ExpConfig(), source);
                            obj.addHp = source.ReadInt32();

                        }
                        continue;
                    // Field numbers other than 1 to 3 are stored as extension data, and the loop
                    // continues with the next header.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ExpConfig(), source);
                            source.AppendExtensionData(obj);

                        }
                        break;
                }

            }
            // Reached with obj still null only when the message held no fields at all. A new
            // default ExpConfig is returned in that case.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.ExpConfig(), source);
            return obj;
        }

        /// <summary>
        /// Writes id on field 1 unconditionally, then four optional strings, des, des_eng,
        /// designDes and designDes_eng, on fields 2 to 5, each only when non-null. A record with
        /// every string null encodes as just the id key and value.
        /// </summary>
        private static void Write(global::ixtador.FailTipConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();

            // Only an exact FailTipConfig is written. Any subclass throws through
            // ThrowUnexpectedSubtype.
            if (type == typeof(global::ixtador.FailTipConfig))
            {
                {
                    int tmp = obj.id;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                if (obj.des != null)
                {
                    string tmp = obj.des;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.des_eng != null)
                {
                    string tmp = obj.des_eng;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.designDes != null)
                {
                    string tmp = obj.designDes;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.designDes_eng != null)
                {
                    string tmp = obj.designDes_eng;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }

                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.FailTipConfig), obj.GetType());
            }
        }

        /// <summary>
        /// Restores the same five fields in whatever order they arrive. Each string assignment is
        /// guarded, so a null from ReadString keeps the value already in obj, while an empty string
        /// replaces it.
        /// </summary>
        private static global::ixtador.FailTipConfig Read(global::ixtador.FailTipConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // Ends on a zero field header, which marks the end of this message.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            obj.id = source.ReadInt32();

                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.des = tmp;

                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.des_eng = tmp;

                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.designDes = tmp;

                        }
                        continue;
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.designDes_eng = tmp;

                        }
                        continue;
                    // Unknown field numbers go to extension data so that Write can emit them again
                    // after field 5.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
                            source.AppendExtensionData(obj);

                        }
                        break;
                }

            }
            // Returns a new default FailTipConfig for an empty message, so callers never receive
            // null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FailTipConfig(), source);
            return obj;
        }

        /// <summary>
        /// Writes six integer fields that are always present (id, then needRmb, needMoneyByLevel,
        /// minVal, maxK and maxB on 4 to 8). It also writes two optional strings on 2 and 3 and an
        /// optional nested TFloat maxP on field 9.
        /// </summary>
        private static void Write(global::ixtador.FosterConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type type = obj.GetType();

            if (type == typeof(global::ixtador.FosterConfig))
            {
                {
                    int tmp = obj.id;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                if (obj.name != null)
                {
                    string tmp = obj.name;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                if (obj.name_eng != null)
                {
                    string tmp = obj.name_eng;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
                {
                    // needRmb through maxB are written even when zero. Reading the result into an
                    // existing object therefore overwrites all five of them.
                    int tmp = obj.needRmb;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.needMoneyByLevel;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.minVal;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.maxK;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                {
                    int tmp = obj.maxB;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                }
                if (obj.maxP != null)
                {
                    global::ixtador.TFloat tmp = obj.maxP;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    // maxP is framed as a length-prefixed sub-item with key (9 << 3) | 2 = 74, the
                    // same way EquipConfig writes its TFloat fields. StartSubItem and EndSubItem
                    // must stay paired around the nested Write.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }

                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
            else
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.FosterConfig), obj.GetType());
            }
        }

        /// <summary>
        /// Fills or creates a FosterConfig from the current message. The integers overwrite, the
        /// strings replace only on a non-null read, and maxP merges into any existing instance.
        /// </summary>
        private static global::ixtador.FosterConfig Read(global::ixtador.FosterConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // Ends on a zero field header at the end of the message or sub-item.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.id = source.ReadInt32();

                        }
                        continue;
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.name = tmp;

                        }
                        continue;
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            string tmp = source.ReadString();
                            if (tmp != null) obj.name_eng = tmp;

                        }
                        continue;
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.needRmb = source.ReadInt32();

                        }
                        continue;
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.needMoneyByLevel = source.ReadInt32();

                        }
                        continue;
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.minVal = source.ReadInt32();

                        }
                        continue;
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.maxK = source.ReadInt32();

                        }
                        continue;
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            obj.maxB = source.ReadInt32();

                        }
                        continue;
                    case 9:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            // The existing maxP is passed in so that its values are merged rather
                            // than discarded.
                            global::ixtador.TFloat tmp2 = obj.maxP;
                            // The token from StartSubItem must be given back to EndSubItem after
                            // the nested Read, which confirms the sub-item was read to its exact
                            // length.
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp = Read(tmp2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                            // A null result from the TFloat Read leaves maxP unchanged.
                            if (tmp != null) obj.maxP = tmp;

                        }
                        continue;
                    // Unrecognised fields are kept as extension data. The break exits only the
                    // switch, so reading continues with the next header.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
                            source.AppendExtensionData(obj);

                        }
                        break;
                }

            }
            // An empty message still yields a new FosterConfig with default members rather than
            // null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.FosterConfig(), source);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
