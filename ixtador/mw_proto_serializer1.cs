/*
 * Encodes and decodes server-to-client messages in the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each static Write emits its message's fields in
 * ascending field-number order, and for nested messages it calls the matching Write overload
 * between StartSubItem and EndSubItem, so the nested bytes get a length prefix. Each static Read
 * loops over field headers until the reader reports the end of the current message, assigning
 * scalars and appending repeated items. It creates the target object the first time it needs one
 * and registers it with NoteObject. Fields this code does not recognise are captured on read and
 * written back after the known fields.
 */
using System;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel
{
    private readonly global::System.Type[] knownTypes;
    private static void Write(global::ixtador.S2C_Chat instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects any derived type, because this method writes only the fields declared on
        // S2C_Chat. A subclass passed in throws here instead of being written with its extra data
        // dropped.
        if (instance.GetType() != typeof(global::ixtador.S2C_Chat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Chat), instance.GetType());
        global::ixtador.ChatMsg tmp11 = instance.chatMsg;
        // When chatMsg is null, field 1 is left out of the output entirely. A reader then leaves
        // chatMsg as the constructor set it.
        if(tmp11 != null)
        {
            // Field 1 is length-delimited (WireType.String is protobuf wire type 2). The tag byte
            // is (1 << 3) | 2 = 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the nested message's length, and EndSubItem fills it
            // in once the nested Write has finished. Each token must reach its own EndSubItem in
            // nesting order.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp11, dest);
            Write(tmp11, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits any unknown fields that an earlier Read stored on this instance, after all
        // known fields, so a read-then-write round trip keeps data this model does not define.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The instance argument may be null. The method then builds a new S2C_Chat, and it returns
    /// whichever object received the fields.
    /// </summary>
    private static global::ixtador.S2C_Chat Read(global::ixtador.S2C_Chat instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item. That zero ends
        // the loop, which keeps a nested Read from consuming its parent's fields.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // Creates the object on the first field it needs and registers it with
                    // NoteObject, so the reader knows about it before any nested data is read into
                    // it.
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Chat(), source);
                    var args11 = instance; global::ixtador.ChatMsg tmp11;
                    // Passes the existing chatMsg into the nested Read so that a second field-1
                    // record merges into the same object instead of replacing it.
                    var tmp13 = instance.chatMsg;
                    var token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    tmp11 = Read(tmp13, source); global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
                    // Assigns the result only when it is non-null, so a null result never clears a
                    // chatMsg that is already set.
                    if(tmp11 != null) args11.chatMsg = tmp11;
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Chat(), source);
                    // Stores the raw bytes of an unrecognised field on the instance. The
                    // AppendExtensionData call in Write can then emit them again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With empty input the loop runs zero times. This line still creates an instance, so a
        // non-null object always comes back.
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Chat(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_BroadCast instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_BroadCast)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BroadCast), instance.GetType());
        // bInit is written every time, even when it is false. For example, true encodes as 08 01
        // and false as 08 00.
        bool oval11 = instance.bInit;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(oval11, dest);
        // Each element gets its own field-2 header and length prefix, so a list of three messages
        // becomes three separate field-2 records. A null list writes nothing.
        global::System.Collections.Generic.List<global::ixtador.BroadCastMsg> list = instance.msgs;
        if(list != null)
        {
            global::System.Collections.Generic.List<global::ixtador.BroadCastMsg>.Enumerator en13 = list.GetEnumerator();
            while (en13.MoveNext())
            {
                var tmp15 = en13.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp15, dest);
                Write(tmp15, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_BroadCast Read(global::ixtador.S2C_BroadCast instance, global::ProtoBuf.ProtoReader source)
    {
        // fieldNum14 remembers which field number the repeated-element loop is collecting.
        int fieldNumber, fieldNum14;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // bInit takes the value of the last field-1 record read, since each record
                    // overwrites the previous one.
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BroadCast(), source);
                    instance.bInit = source.ReadBoolean();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BroadCast(), source);
                    var list16 = instance.msgs;
                    if(list16 is null) { list16 = new global::System.Collections.Generic.List<global::ixtador.BroadCastMsg>(); }
                    // Captures the current field number before the loop, because
                    // TryReadFieldHeader advances the reader's state.
                    fieldNum14 = source.FieldNumber;
                    // Each pass reads one length-prefixed BroadCastMsg into a fresh object, since
                    // null is passed rather than an existing item. TryReadFieldHeader then
                    // consumes the next header only if it is field 2 again, so consecutive
                    // elements are read in one go. Any other header is left for the outer while
                    // loop.
                    do { global::System.Collections.Generic.List<global::ixtador.BroadCastMsg> tmp16 = list16; var token14 = global::ProtoBuf.ProtoReader.StartSubItem(source); var tmp18 = Read((global::ixtador.BroadCastMsg)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token14, source); tmp16.Add(tmp18); } while (source.TryReadFieldHeader(fieldNum14));
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BroadCast(), source);
                    // Keeps unknown field numbers as extension data instead of discarding them.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_BroadCast(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_GMResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_GMResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_GMResponse), instance.GetType());
        var oval11 = instance.sessionID;
        // sessionID is always written as a varint. For example, 300 encodes as 08 AC 02, while a
        // negative int32 takes ten bytes in standard protobuf varint encoding.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        bool tmp11 = instance.isInit;
        // isInit is emitted only when it is true. A false value produces no field 2, so the reader
        // leaves the constructor's value in place. Contrast bInit above, which is always written.
        if(tmp11)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp11, dest);
        }
        // Writes fromGM unpacked, with one field-3 header per bool. For example, [true, false]
        // becomes 18 01 18 00.
        global::System.Collections.Generic.List<bool> list13 = instance.fromGM;
        if(list13 != null)
        {
            global::System.Collections.Generic.List<bool>.Enumerator en13 = list13.GetEnumerator();
            while (en13.MoveNext())
            {
                var tmp15 = en13.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp15, dest);
            }
        }
        // Writes each string as its own field-4 record, because protobuf strings cannot be packed.
        global::System.Collections.Generic.List<string> list16 = instance.msg;
        if(list16 != null)
        {
            global::System.Collections.Generic.List<string>.Enumerator en16 = list16.GetEnumerator();
            while (en16.MoveNext())
            {
                var tmp18 = en16.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp18, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_GMResponse Read(global::ixtador.S2C_GMResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
                    // A later field-1 record overwrites an earlier one; for a scalar the last
                    // value wins.
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
                    instance.isInit = source.ReadBoolean();
                    break;
                case 3:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
                    var list19 = instance.fromGM;
                    if(list19 is null) { list19 = new global::System.Collections.Generic.List<bool>(); }
                    // Accepts both encodings of a repeated bool. Wire type String means a packed
                    // block: [true, false] arrives as 1A 02 01 00, and HasSubValue keeps reading
                    // varints until the block's two bytes are used up.
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list19.Add(source.ReadBoolean());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token20, source);
                    }
                    else
                    {
                        // This branch handles the unpacked form, one header per element, which is
                        // what Write above produces. It keeps reading while the next header is
                        // still field 3.
                        var fieldNum20 = source.FieldNumber;
                        do { list19.Add(source.ReadBoolean()); } while (source.TryReadFieldHeader(fieldNum20));
                    }
                    break;
                case 4:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
                    var list21 = instance.msg;
                    if(list21 is null) { list21 = new global::System.Collections.Generic.List<string>(); }
                    var fieldNum21 = source.FieldNumber;
                    // Strings arrive only as repeated records, so there is no packed branch here,
                    // unlike the bool and int lists.
                    do { list21.Add(source.ReadString()); } while (source.TryReadFieldHeader(fieldNum21));
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GMResponse(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_GM_SetUids instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_GM_SetUids)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_GM_SetUids), instance.GetType());
        var oval11 = instance.sessionID;
        // sessionID and errCode are both written without a default check, so an errCode of 0 still
        // costs two bytes (10 00).
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        var oval13 = instance.errCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval13, dest);
        // uids are written unpacked under field 3, one varint per element. For example, [5, 300]
        // gives 18 05 18 AC 02.
        global::System.Collections.Generic.List<int> list15 = instance.uids;
        if(list15 != null)
        {
            global::System.Collections.Generic.List<int>.Enumerator en15 = list15.GetEnumerator();
            while (en15.MoveNext())
            {
                var tmp17 = en15.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_GM_SetUids Read(global::ixtador.S2C_GM_SetUids instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GM_SetUids(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GM_SetUids(), source);
                    instance.errCode = source.ReadInt32();
                    break;
                case 3:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GM_SetUids(), source);
                    var list20 = instance.uids;
                    if(list20 is null) { list20 = new global::System.Collections.Generic.List<int>(); }
                    // Packed input for uids is also accepted. The same [5, 300] packed arrives as
                    // 1A 03 05 AC 02, where the length 3 covers one byte for 5 and two bytes for
                    // 300.
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token21 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list20.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token21, source);
                    }
                    else
                    {
                        // This is the unpacked path. It reads one int per record and stops when
                        // the next header is not field 3.
                        var fieldNum21 = source.FieldNumber;
                        do { list20.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNum21));
                    }
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GM_SetUids(), source);
                    // Unknown fields are kept on the instance so Write can re-emit them.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_GM_SetUids(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_OpenDialog instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_OpenDialog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_OpenDialog), instance.GetType());
        var oval11 = instance.sessionID;
        // sessionID and uid are always written as fields 1 and 2, even when they are zero.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        var oval13 = instance.uid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval13, dest);
        // Each ChatMsg is written as its own length-prefixed field-3 record, with the tag byte (3
        // << 3) | 2 = 0x1A. A null list writes nothing.
        global::System.Collections.Generic.List<global::ixtador.ChatMsg> list15 = instance.chatMsgs;
        if(list15 != null)
        {
            global::System.Collections.Generic.List<global::ixtador.ChatMsg>.Enumerator en15 = list15.GetEnumerator();
            while (en15.MoveNext())
            {
                var tmp17 = en15.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp17, dest);
                Write(tmp17, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_OpenDialog Read(global::ixtador.S2C_OpenDialog instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber, fieldNum14;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_OpenDialog(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_OpenDialog(), source);
                    instance.uid = source.ReadInt32();
                    break;
                case 3:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_OpenDialog(), source);
                    var list16 = instance.chatMsgs;
                    if(list16 is null) { list16 = new global::System.Collections.Generic.List<global::ixtador.ChatMsg>(); }
                    fieldNum14 = source.FieldNumber;
                    // Each element is read into a new ChatMsg, because null is passed. This
                    // differs from S2C_Chat's field 1, which merges into the existing object. The
                    // loop keeps reading while consecutive headers are field 3.
                    do { global::System.Collections.Generic.List<global::ixtador.ChatMsg> tmp16 = list16; var token14 = global::ProtoBuf.ProtoReader.StartSubItem(source); var tmp18 = Read((global::ixtador.ChatMsg)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token14, source); tmp16.Add(tmp18); } while (source.TryReadFieldHeader(fieldNum14));
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_OpenDialog(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_OpenDialog(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_Get_Daily_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_Get_Daily_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Get_Daily_Info), instance.GetType());
        var oval11 = instance.sessionID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        // bStart is written only when it is true; false is left implicit in the same way as isInit
        // above.
        bool tmp11 = instance.bStart;
        if(tmp11)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp11, dest);
        }
        // infos become repeated field-3 sub-messages, written in list order.
        global::System.Collections.Generic.List<global::ixtador.GetDailyInfo> list13 = instance.infos;
        if(list13 != null)
        {
            global::System.Collections.Generic.List<global::ixtador.GetDailyInfo>.Enumerator en13 = list13.GetEnumerator();
            while (en13.MoveNext())
            {
                var tmp15 = en13.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp15, dest);
                Write(tmp15, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_Get_Daily_Info Read(global::ixtador.S2C_Get_Daily_Info instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber, fieldNum14;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Daily_Info(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Daily_Info(), source);
                    // A missing field 2 leaves bStart as the constructor set it, which matches
                    // Write omitting false.
                    instance.bStart = source.ReadBoolean();
                    break;
                case 3:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Daily_Info(), source);
                    var list16 = instance.infos;
                    if(list16 is null) { list16 = new global::System.Collections.Generic.List<global::ixtador.GetDailyInfo>(); }
                    fieldNum14 = source.FieldNumber;
                    // Reads consecutive field-3 records into fresh GetDailyInfo objects and
                    // appends them in arrival order.
                    do { global::System.Collections.Generic.List<global::ixtador.GetDailyInfo> tmp16 = list16; var token14 = global::ProtoBuf.ProtoReader.StartSubItem(source); var tmp18 = Read((global::ixtador.GetDailyInfo)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token14, source); tmp16.Add(tmp18); } while (source.TryReadFieldHeader(fieldNum14));
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Daily_Info(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Get_Daily_Info(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_Daily_Reward_Return instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_Daily_Reward_Return)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Daily_Reward_Return), instance.GetType());
        var oval11 = instance.sessionID;
        // sessionID, dailyType and value are written unconditionally as fields 1, 2 and 3, in that
        // order.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        var oval13 = instance.dailyType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval13, dest);
        var oval15 = instance.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval15, dest);
        // Each Reward becomes its own length-prefixed field-4 record.
        global::System.Collections.Generic.List<global::ixtador.Reward> list17 = instance.rewards;
        if(list17 != null)
        {
            global::System.Collections.Generic.List<global::ixtador.Reward>.Enumerator en17 = list17.GetEnumerator();
            while (en17.MoveNext())
            {
                var tmp19 = en17.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp19, dest);
                Write(tmp19, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        string tmp21 = instance.name;
        // name is skipped when it is null or empty, so both cases produce no field 5. A reader
        // then cannot tell them apart and keeps the constructor's value.
        if(tmp21 != null && tmp21.Length != 0)
        {
            // Field 5 is length-delimited: the tag byte 0x2A, a varint byte count, then the UTF-8
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp21, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ixtador.S2C_Daily_Reward_Return Read(global::ixtador.S2C_Daily_Reward_Return instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber, fieldNum14;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    instance.sessionID = source.ReadInt32();
                    break;
                case 2:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    instance.dailyType = source.ReadInt32();
                    break;
                case 3:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    instance.value = source.ReadInt32();
                    break;
                case 4:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    var list17 = instance.rewards;
                    if(list17 is null) { list17 = new global::System.Collections.Generic.List<global::ixtador.Reward>(); }
                    fieldNum14 = source.FieldNumber;
                    // Reads one Reward per field-4 record into a new object, and keeps reading
                    // while the next header is field 4.
                    do { global::System.Collections.Generic.List<global::ixtador.Reward> tmp16 = list17; var token14 = global::ProtoBuf.ProtoReader.StartSubItem(source); var tmp18 = Read((global::ixtador.Reward)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token14, source); tmp16.Add(tmp18); } while (source.TryReadFieldHeader(fieldNum14));
                    break;
                case 5:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    var args19 = instance; string tmp19;
                    tmp19 = source.ReadString();
                    // Assigns name only for a non-null result, so an existing name is never
                    // overwritten with null.
                    if(tmp19 != null) args19.name = tmp19;
                    break;
                default:
                    if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
                    // Unrecognised field numbers, anything other than 1 to 5, are stored as
                    // extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.S2C_Daily_Reward_Return(), source);
        return instance;
    }
    private static void Write(global::ixtador.S2C_Get_Unlock_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ixtador.S2C_Get_Unlock_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Get_Unlock_Info), instance.GetType());
        var oval11 = instance.sessionID;
        // The five stage-related ints occupy fields 1 to 5 and are always written, zeros included.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval11, dest);
        var oval13 = instance.stage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval13, dest);
        var oval15 = instance.nextStage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval15, dest);
        var oval17 = instance.eliteStage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval17, dest);
        var oval19 = instance.nextEliteStage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(oval19, dest);
        // unlocks and newUnlocks are written as two separate unpacked lists under fields 6 and 7.
        // All field-6 records come before any field-7 record.
        global::System.Collections.Generic.List<int> list21 = instance.unlocks;
        if(list21 != null)
        {
            global::System.Collections.Generic.List<int>.Enumerator en21 = list21.GetEnumerator();
            while (en21.MoveNext())
            {
                var tmp23 = en21.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp23, dest);
            }
        }
        global::System.Collections.Generic.List<int> list23 = instance.newUnlocks;
        if(list23 != null)
        {
            global::System.Collections.Generic.List<int>.Enumerator en23 = list23.GetEnumerator();
            while (en23.MoveNext())
            {
                var tmp25 = en23.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp25, dest);
            }
        }
        // Each KeyValueInt in lessons is a length-prefixed sub-message under field 8, with the tag
        // byte (8 << 3) | 2 = 0x42.
        global::System.Collections.Generic.List<global::ixtador.KeyValueInt> list25 = instance.lessons;
        if(list25 != null)
        {
            global::System.Collections.Generic.List<global::ixtador.KeyValueInt>.Enumerator en25 = list25.GetEnumerator();
            while (en25.MoveNext())
            {
                var tmp27 = en25.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp27, dest);
                Write(tmp27, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields captured on this instance are appended last, after field 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
