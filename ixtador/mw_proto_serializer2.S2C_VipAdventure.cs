/*
 * Encodes and decodes a set of server-to-client messages in the protobuf wire format, as static
 * overloads of Read and Write on a protobuf-net TypeModel subclass. Each Write rejects subclasses,
 * emits the message's fields in ascending field-number order through ProtoWriter, writes each
 * element of a message list as its own length-delimited sub-item by calling the element type's
 * Write overload between StartSubItem and EndSubItem, and then re-emits any stored extension data.
 * Each Read loops over field headers until the reader reports 0, switches on the field number,
 * creates and registers the target instance on first need, and keeps unknown fields as extension
 * data. Nested elements are decoded by calling the element type's Read overload with a typed null,
 * so overload resolution picks the decoder. The methods share no state beyond the reader or writer
 * passed to them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ixtador;

    public sealed partial class mw_proto_serializer2 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes S2C_ShowEquipDetail from the reader's current position: fields 1 to 4 are int32
        /// values, field 5 is a string, and fields 6 to 8 are repeated sub-messages. A caller may
        /// pass an existing instance to read into; passing null makes the method build one.
        /// </summary>
        private static global::ixtador.S2C_ShowEquipDetail Read(S2C_ShowEquipDetail obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Every case must consume its field's value, or the next header
            // read would start in the middle of that value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created on the first field that arrives, and NoteObject
                        // registers it with the reader straight after construction, before any
                        // member is assigned. Every case repeats this check because fields may
                        // arrive in any order.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        obj.itemID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        obj.equipIndex = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        obj.equipLevel = source.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        obj.playerLevel = source.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        // Only a non-null result from the reader is assigned, so a null read
                        // leaves any existing username in place.
                        var str0 = source.ReadString();
                        if (str0 != null) obj.username = str0;
                        break;
                    case 6:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        var tmp0 = obj.stones;
                        if (tmp0 == null) tmp0 = new global::System.Collections.Generic.List<StoneInfo>();
                        // The current field number is kept so the do-while goes on reading
                        // elements only while the next header repeats it. Example: two stones sent
                        // as consecutive field-6 entries make the loop run twice, then
                        // TryReadFieldHeader finds field 7, declines it, and leaves it for the
                        // outer switch.
                        int num0 = source.FieldNumber;
                        do {
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes, so the nested Read stops at the element's end.
                            // The returned token must go back to EndSubItem, which returns the
                            // reader to the enclosing message.
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Casting null to StoneInfo selects the StoneInfo overload and makes
                            // it build a new instance for each element.
                            var item0 = global::mw_proto_serializer2.Read((global::ixtador.StoneInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp0.Add(item0);
                        } while (source.TryReadFieldHeader(num0));
                        break;
                    case 7:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        var tmp1 = obj.stoneEquips;
                        if (tmp1 == null) tmp1 = new global::System.Collections.Generic.List<StoneEquipInfo>();
                        // Same repeated-element pattern as field 6, here for StoneEquipInfo
                        // entries under field 7.
                        int num1 = source.FieldNumber;
                        do {
                            var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item1 = global::mw_proto_serializer2.Read((global::ixtador.StoneEquipInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                            tmp1.Add(item1);
                        } while (source.TryReadFieldHeader(num1));
                        break;
                    case 8:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        var tmp2 = obj.sinfos;
                        if (tmp2 == null) tmp2 = new global::System.Collections.Generic.List<SignInfo>();
                        // Same repeated-element pattern again, for SignInfo entries under field 8.
                        int num2 = source.FieldNumber;
                        do {
                            var tok2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item2 = global::mw_proto_serializer2.Read((global::ixtador.SignInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok2, source);
                            tmp2.Add(item2);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    default:
                        // Extension data is attached to the instance, so it must exist before
                        // unknown fields are stored.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
                        // Unrecognised field numbers are kept with the instance instead of being
                        // discarded, which lets a later Write of the same type append them to its
                        // output.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A zero-length message never enters the loop. This line still returns a new default
            // instance, so the method does not return null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_ShowEquipDetail(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_TicketReward as field 1 sessionID, field 2 errCode and a repeated field 3 of
        /// Reward sub-messages.
        /// </summary>
        private static void Write(global::ixtador.S2C_TicketReward obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance makes the model throw, because
            // this method writes only the base type's fields.
            if (obj.GetType() != typeof(global::ixtador.S2C_TicketReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_TicketReward), obj.GetType());
            int tmp1 = obj.sessionID;
            // The header combines field number and wire type as (field << 3) | type, so field 1
            // with Variant is the byte 0x08. sessionID and errCode are written unconditionally,
            // even when zero.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 uses a plain varint, so a negative value such as errCode -1 takes ten
            // bytes on the wire, while 0 takes one.
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.errCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            // A null list writes nothing for field 3. An empty list also writes nothing, so the
            // two cannot be told apart after a round trip.
            var tmp3 = obj.rewards;
            if (tmp3 != null)
            {
                var tmp4 = (global::System.Collections.Generic.List<global::ixtador.Reward>)tmp3;
                foreach (var tmp5 in tmp4)
                {
                    // Each Reward becomes its own field-3 entry with wire type String
                    // (length-delimited), tag byte (3 << 3) | 2 = 0x1A. Three rewards give three
                    // consecutive field-3 entries, which the matching Read collects with
                    // TryReadFieldHeader.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region and EndSubItem closes it once
                    // the nested Write has produced the element's bytes. The token must be passed
                    // back to EndSubItem for the outer message to continue correctly.
                    var tmp6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                    global::mw_proto_serializer2.Write(tmp5, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
                }
            }
            // Extension data kept by an earlier Read is appended after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_TicketReward with the same loop as the other readers. Field 3 is read as a
        /// run of Reward sub-messages, and unknown fields become extension data.
        /// </summary>
        private static global::ixtador.S2C_TicketReward Read(S2C_TicketReward obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_TicketReward(), source);
                        obj.sessionID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_TicketReward(), source);
                        obj.errCode = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_TicketReward(), source);
                        var tmp0 = obj.rewards;
                        if (tmp0 == null) tmp0 = new global::System.Collections.Generic.List<Reward>();
                        // Elements are read while the next header is also field 3; any other
                        // header ends the run and goes back to the outer loop.
                        int num0 = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item0 = global::mw_proto_serializer2.Read((global::ixtador.Reward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp0.Add(item0);
                        } while (source.TryReadFieldHeader(num0));
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_TicketReward(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_TicketReward(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_VipInfo as five scalar fields, numbered 1 to 5, all written unconditionally,
        /// so zero and false values still appear on the wire.
        /// </summary>
        private static void Write(global::ixtador.S2C_VipInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_VipInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_VipInfo), obj.GetType());
            int tmp1 = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.point;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            bool tmp3 = obj.bInit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            // The boolean is sent as a one-byte varint, 1 for true and 0 for false, under tag
            // 0x18.
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest);
            int tmp4 = obj.chargePoint;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
            int tmp5 = obj.addRmb;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_VipInfo. Each of fields 1 to 5 overwrites its member when present, and a
        /// member whose field is absent keeps the value the instance already had.
        /// </summary>
        private static global::ixtador.S2C_VipInfo Read(S2C_VipInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        obj.sessionID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        obj.point = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        // ReadBoolean matches WriteBoolean in the encoder, turning the varint back
                        // into a bool.
                        obj.bInit = source.ReadBoolean();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        obj.chargePoint = source.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        obj.addRmb = source.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_VipInfo(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_AdventureInfo: sessionID and point as fields 1 and 2, the infos list as
        /// repeated field 3, and refreshCount as field 4.
        /// </summary>
        private static void Write(global::ixtador.S2C_AdventureInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_AdventureInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_AdventureInfo), obj.GetType());
            int tmp1 = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.point;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            var tmp3 = obj.infos;
            if (tmp3 != null)
            {
                var tmp4 = (global::System.Collections.Generic.List<global::ixtador.AdventureInfo>)tmp3;
                foreach (var tmp5 in tmp4)
                {
                    // Each AdventureInfo element is written as a separate length-delimited field-3
                    // entry, tag byte 0x1A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var tmp6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                    global::mw_proto_serializer2.Write(tmp5, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
                }
            }
            // refreshCount is written after the list to keep ascending field-number order. The
            // reader's switch accepts fields in any order, so this order is not needed for
            // decoding.
            int tmp7 = obj.refreshCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_AdventureInfo. The list in field 3 may sit between the scalar fields, and
        /// the inner do-while hands control back to the outer loop when field 4 arrives.
        /// </summary>
        private static global::ixtador.S2C_AdventureInfo Read(S2C_AdventureInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
                        obj.sessionID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
                        obj.point = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
                        var tmp0 = obj.infos;
                        if (tmp0 == null) tmp0 = new global::System.Collections.Generic.List<AdventureInfo>();
                        // As in the other list cases, the field number is kept so only consecutive
                        // field-3 headers are gathered into this run.
                        int num0 = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item0 = global::mw_proto_serializer2.Read((global::ixtador.AdventureInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp0.Add(item0);
                        } while (source.TryReadFieldHeader(num0));
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
                        obj.refreshCount = source.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureInfo(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_AdventureReturn. sessionID and errCode are written unconditionally, mapID,
        /// blockID and petID only when non-zero, and rewards as repeated field 6.
        /// </summary>
        private static void Write(global::ixtador.S2C_AdventureReturn obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_AdventureReturn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_AdventureReturn), obj.GetType());
            int tmp1 = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.errCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            int tmp3 = obj.mapID;
            // A zero mapID is left out of the output entirely, and blockID and petID below follow
            // the same rule. Example: mapID 12 gives bytes 0x18 0x0C, and mapID 0 gives none, so a
            // reader finds no field 3 and keeps the instance's existing mapID.
            if (tmp3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            }
            int tmp4 = obj.blockID;
            if (tmp4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
            }
            int tmp5 = obj.petID;
            if (tmp5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
            }
            var tmp6 = obj.rewards;
            if (tmp6 != null)
            {
                var tmp7 = (global::System.Collections.Generic.List<global::ixtador.Reward>)tmp6;
                foreach (var tmp8 in tmp7)
                {
                    // Each Reward is a length-delimited field-6 entry, tag byte (6 << 3) | 2 =
                    // 0x32.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    var tmp9 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp8, dest);
                    global::mw_proto_serializer2.Write(tmp8, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp9, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_AdventureReturn. Because the encoder omits zero values for fields 3 to 5,
        /// those members are only assigned when their field appears in the input.
        /// </summary>
        private static global::ixtador.S2C_AdventureReturn Read(S2C_AdventureReturn obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        obj.sessionID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        obj.errCode = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        obj.mapID = source.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        obj.blockID = source.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        obj.petID = source.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        var tmp0 = obj.rewards;
                        if (tmp0 == null) tmp0 = new global::System.Collections.Generic.List<Reward>();
                        // Field 6 elements are read as consecutive Reward sub-messages until a
                        // different field number appears.
                        int num0 = source.FieldNumber;
                        do {
                            var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item0 = global::mw_proto_serializer2.Read((global::ixtador.Reward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            tmp0.Add(item0);
                        } while (source.TryReadFieldHeader(num0));
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_AdventureReturn(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_UseItemReturn as sessionID, itemID and an itemCount that is skipped at a
        /// specific value.
        /// </summary>
        private static void Write(global::ixtador.S2C_UseItemReturn obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_UseItemReturn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_UseItemReturn), obj.GetType());
            int tmp1 = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp2 = obj.itemID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            int tmp3 = obj.itemCount;
            // itemCount is omitted when it equals 1, not 0, so a count of 0 is still written.
            // Example: itemCount 5 gives 0x18 0x05, and itemCount 1 gives no bytes, leaving the
            // reader with whatever itemCount the new instance starts with.
            if (tmp3 != 1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_UseItemReturn. Field 3 is assigned only when present, which happens when the
        /// encoder saw an itemCount other than 1.
        /// </summary>
        private static global::ixtador.S2C_UseItemReturn Read(S2C_UseItemReturn obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_UseItemReturn(), source);
                        obj.sessionID = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_UseItemReturn(), source);
                        obj.itemID = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_UseItemReturn(), source);
                        obj.itemCount = source.ReadInt32();
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_UseItemReturn(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_UseItemReturn(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_LotteryInfo as an int list in field 1 and LotteryRewardInfo sub-messages in
        /// field 2.
        /// </summary>
        private static void Write(global::ixtador.S2C_LotteryInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_LotteryInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_LotteryInfo), obj.GetType());
            // remainCounts is written unpacked, each integer as its own field-1 varint entry.
            // Example: [3, 0] becomes 08 03 08 00.
            var tmp0 = obj.remainCounts;
            if (tmp0 != null)
            {
                var tmp1 = (global::System.Collections.Generic.List<int>)tmp0;
                foreach (var tmp2 in tmp1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
                }
            }
            var tmp3 = obj.rewards;
            if (tmp3 != null)
            {
                var tmp4 = (global::System.Collections.Generic.List<global::ixtador.LotteryRewardInfo>)tmp3;
                foreach (var tmp5 in tmp4)
                {
                    // Each LotteryRewardInfo is a length-delimited field-2 entry, tag byte 0x12.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var tmp6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                    global::mw_proto_serializer2.Write(tmp5, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes S2C_LotteryInfo. Field 1 is accepted in both packed and unpacked form, and field
        /// 2 is a run of LotteryRewardInfo sub-messages.
        /// </summary>
        private static global::ixtador.S2C_LotteryInfo Read(S2C_LotteryInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_LotteryInfo(), source);
                        var tmp0 = obj.remainCounts;
                        if (tmp0 == null) tmp0 = new global::System.Collections.Generic.List<int>();
                        // A packed list arrives as one length-delimited field-1 entry holding
                        // back-to-back varints, so the wire type decides the branch. Example: [3,
                        // 0] packed is 0A 02 03 00 and unpacked is 08 03 08 00, and both yield the
                        // values 3 then 0.
                        if (source.WireType == global::ProtoBuf.WireType.String)
                        {
                            // Inside the packed region HasSubValue reports whether another varint
                            // remains before the region's end, and EndSubItem then returns the
                            // reader to the outer message.
                            var tmp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) tmp0.Add(source.ReadInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp1, source);
                        }
                        else
                        {
                            // In the unpacked form the current value is read first, then further
                            // values while the next header is also field 1.
                            int num0 = source.FieldNumber;
                            do {
                                tmp0.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num0));
                        }
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_LotteryInfo(), source);
                        var tmp2 = obj.rewards;
                        if (tmp2 == null) tmp2 = new global::System.Collections.Generic.List<LotteryRewardInfo>();
                        // Field 2 elements are read with the same sub-item pattern as the other
                        // message lists.
                        int num1 = source.FieldNumber;
                        do {
                            var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item1 = global::mw_proto_serializer2.Read((global::ixtador.LotteryRewardInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                            tmp2.Add(item1);
                        } while (source.TryReadFieldHeader(num1));
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_LotteryInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.S2C_LotteryInfo(), source);
            return obj;
        }
        /// <summary>
        /// Encodes S2C_DiscountFixInfo as a single repeated field 1 of DiscountFixInfo
        /// sub-messages. A null or empty list leaves only any extension data in the output.
        /// </summary>
        private static void Write(global::ixtador.S2C_DiscountFixInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.S2C_DiscountFixInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DiscountFixInfo), obj.GetType());
            var tmp1 = obj.infos;
            if (tmp1 != null)
            {
                var tmp2 = (global::System.Collections.Generic.List<global::ixtador.DiscountFixInfo>)tmp1;
                foreach (var tmp3 in tmp2)
                {
                    // Each element is a length-delimited field-1 entry, tag byte (1 << 3) | 2 =
                    // 0x0A, written through the DiscountFixInfo overload between StartSubItem and
                    // EndSubItem.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var tmp4 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                    global::mw_proto_serializer2.Write(tmp3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp4, dest);
                }
            }
            // As in every Write here, stored unknown fields are appended last.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
