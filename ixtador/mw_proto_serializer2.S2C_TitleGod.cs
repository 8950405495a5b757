/*
 * Encodes and decodes a set of game protocol messages in protocol buffer wire format, as one slice
 * of a partial TypeModel whose Write and Read overloads are chosen by the message's static type.
 * Each Write first checks that the object is exactly the declared type, then emits its fields in
 * ascending field-number order, recursing through StartSubItem and EndSubItem for nested messages,
 * and finally replays any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the current message. It creates the target object on
 * the first field and registers it with the reader, and it routes unrecognised fields into
 * extension data. Repeated fields are read as runs of entries that share one field number, and
 * each nested entry is decoded by the matching Read overload between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class mw_proto_serializer2 : TypeModel
{
    /// <summary>
    /// Decodes the title message: field 1 is a plain int, while fields 2 and 3 are repeated nested
    /// entries. Passing null as value makes the method allocate the result, and passing an instance
    /// overwrites its fields with whatever the stream carries.
    /// </summary>
    private static ixtador.S2C_TitleInfo Read(ixtador.S2C_TitleInfo value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 once the current message or sub-item is used up, so the loop
        // stops at this message's boundary instead of reading into a parent's remaining bytes.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The object is created only when a field actually arrives. NoteObject registers
                // the new instance with the reader before any child is read, and the same guard
                // repeats in every case.
                case 1: if(value == null) {value = new ixtador.S2C_TitleInfo(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_TitleInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_titles_value = value.titles;
                    if(tmp_titles_value == null) tmp_titles_value = new System.Collections.Generic.List<ixtador.UnlockTitleInfo>();
                    {int newFieldNumber = source.FieldNumber;
                    // Reads one nested entry per pass. TryReadFieldHeader consumes the next header
                    // only if it carries the same field number, so a run of back-to-back field-2
                    // entries is drained here while any other header is left for the outer loop.
                    do { 
                        var __pbn__tmp_titles_value_0 = tmp_titles_value;
                        // StartSubItem limits the reader to the entry's length prefix, so the
                        // nested Read sees its own end as field 0; EndSubItem must follow to
                        // restore the outer limit.
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        // A null instance makes the nested Read allocate a fresh entry for every
                        // element.
                        var read = Read((ixtador.UnlockTitleInfo)null, source);
                        ProtoReader.EndSubItem(subToken, source);
                        __pbn__tmp_titles_value_0.Add(read);
                    } while (source.TryReadFieldHeader(newFieldNumber));}
                    break;
                case 3: if(value == null) {value = new ixtador.S2C_TitleInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_waitTitles_value = value.waitTitles;
                    if(tmp_waitTitles_value == null) tmp_waitTitles_value = new System.Collections.Generic.List<ixtador.WaitTitleInfo>();
                    {int newFieldNumber = source.FieldNumber;
                    do { 
                        var __pbn__tmp_waitTitles_value_0 = tmp_waitTitles_value;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        var read = Read((ixtador.WaitTitleInfo)null, source);
                        ProtoReader.EndSubItem(subToken, source);
                        __pbn__tmp_waitTitles_value_0.Add(read);
                    } while (source.TryReadFieldHeader(newFieldNumber));}
                    break;
                // Unknown field numbers are kept as extension data on the object, so a later Write
                // can emit them again instead of dropping them.
                default:
                    if(value == null) {value = new ixtador.S2C_TitleInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields at all, such as a zero-length payload, still returns a new
        // instance here rather than null.
        if(value == null) {value = new ixtador.S2C_TitleInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Both fields are written unconditionally, so zero values still take space: a sessionID of 0
    /// costs the header byte 0x08 plus one zero byte.
    /// </summary>
    private static void Write(ixtador.S2C_SelectTitleInfo obj, ProtoWriter dest)
    {
        // Only the exact declared type is accepted, and an instance of a derived class throws
        // here. A null obj fails at GetType with a NullReferenceException.
        if(((object)obj).GetType() != typeof(ixtador.S2C_SelectTitleInfo)) {ThrowUnexpectedSubtype(typeof(ixtador.S2C_SelectTitleInfo), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            // The header for field 1 with varint wire type is (1 << 3) | 0 = 0x08; a sessionID of
            // 150 then follows as the varint bytes 0x96 0x01.
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            num = obj.titleID;
            ProtoWriter.WriteFieldHeader(  2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields captured by a previous Read are appended after the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Uses the same create-on-first-field loop with two scalar fields; if a field number appears
    /// twice, the last value read wins.
    /// </summary>
    private static ixtador.S2C_SelectTitleInfo Read(ixtador.S2C_SelectTitleInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.S2C_SelectTitleInfo(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_SelectTitleInfo(); ProtoReader.NoteObject(value, source); }
                    value.titleID = source.ReadInt32();
                    break;
                default:
                    if(value == null) {value = new ixtador.S2C_SelectTitleInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.S2C_SelectTitleInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Several fields are skipped when they hold a marker value: subRound, ownState and guessUid at
    /// -1, ownFirst at true, bRegister at false and guessType at 0. On read, an absent field leaves
    /// whatever the new object already holds, so a round trip reproduces these markers only if the
    /// type starts out with the same values.
    /// </summary>
    private static void Write(ixtador.S2C_GodInfo obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.S2C_GodInfo)) {ThrowUnexpectedSubtype(typeof(ixtador.S2C_GodInfo), ((object)obj).GetType());}
        int num;
        {
            // sessionID and state are always written, even when they are 0 or negative.
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            num = obj.state;
            ProtoWriter.WriteFieldHeader(  2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            num = obj.subRound;
            // Skipping -1 saves space because a negative int32 is sign-extended to a ten-byte
            // varint, so an omitted -1 saves eleven bytes including the header.
            if(num != -1)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            num = obj.ownState;
            if(num != -1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            bool b = obj.ownFirst;
            // ownFirst is the one flag whose skipped value is true. Only false reaches the wire,
            // as header 0x28 (field 5, varint) followed by 0x00.
            if(b != true)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(b, dest);
            }
        }
        {
            // bRegister is written only when true, as header 0x30 (field 6) followed by 0x01.
            bool b = obj.bRegister;
            if(b != default(bool))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(b, dest);
            }
        }
        {
            num = obj.guessUid;
            if(num != -1)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            // guessType's skipped value is 0, unlike the -1 used for the neighbouring numeric
            // fields.
            num = obj.guessType;
            if(num != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            }
        }
        // varList is written unpacked, so every element gets its own header 0x48 (field 9, varint)
        // and three items cost three headers. A null list and an empty list both write nothing.
        var tmp_varList_value = obj.varList;
        if(tmp_varList_value != null)
        {
            foreach(var item in (List<System.Int32>)tmp_varList_value)
            {
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads each scalar field whenever its number appears, and field 9 collects integers from
    /// either list encoding.
    /// </summary>
    private static ixtador.S2C_GodInfo Read(ixtador.S2C_GodInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.state = source.ReadInt32();
                    break;
                case 3: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.subRound = source.ReadInt32();
                    break;
                case 4: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.ownState = source.ReadInt32();
                    break;
                case 5: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.ownFirst = source.ReadBoolean();
                    break;
                case 6: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.bRegister = source.ReadBoolean();
                    break;
                case 7: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.guessUid = source.ReadInt32();
                    break;
                case 8: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    value.guessType = source.ReadInt32();
                    break;
                case 9: if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_varList_value = value.varList;
                    if(tmp_varList_value == null) tmp_varList_value = new System.Collections.Generic.List<System.Int32>();
                    // WireType.String here means a packed block (header 0x4A for field 9): one
                    // length prefix followed by varints back to back. Any other wire type is a
                    // single element, and the field-9 entries that follow are drained by
                    // TryReadFieldHeader.
                    if(source.WireType != WireType.String)
                    {
                        int newFieldNumber = source.FieldNumber;
                        do { tmp_varList_value.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(newFieldNumber));
                    }
                    else
                    {
                        // HasSubValue keeps yielding varints until the block's length is used up;
                        // a block of length 3 holding 01 02 03, for example, adds 1, 2 and 3.
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) tmp_varList_value.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(subToken, source);
                    }
                    break;
                default:
                    if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.S2C_GodInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Each list element becomes its own length-delimited field-2 entry, written in list order, and
    /// the reader adds them back in that same order.
    /// </summary>
    private static void Write(ixtador.S2C_GodOwnInfo obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.S2C_GodOwnInfo)) {ThrowUnexpectedSubtype(typeof(ixtador.S2C_GodOwnInfo), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        var tmp_infos_value = obj.infos;
        if(tmp_infos_value != null)
        {
            foreach(var item in (List<ixtador.GodOwnInfo>)tmp_infos_value)
            {
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                    // nested Write has produced the entry's bytes, so these three calls must stay
                    // paired in this order.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the Write for the element's static type.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.S2C_GodOwnInfo Read(ixtador.S2C_GodOwnInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.S2C_GodOwnInfo(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_GodOwnInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_infos_value = value.infos;
                    if(tmp_infos_value == null) tmp_infos_value = new System.Collections.Generic.List<ixtador.GodOwnInfo>();
                    {int newFieldNumber = source.FieldNumber;
                    do { 
                        var __pbn__tmp_infos_value_0 = tmp_infos_value;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        var read = Read((ixtador.GodOwnInfo)null, source);
                        ProtoReader.EndSubItem(subToken, source);
                        __pbn__tmp_infos_value_0.Add(read);
                    } while (source.TryReadFieldHeader(newFieldNumber));}
                    break;
                default:
                    if(value == null) {value = new ixtador.S2C_GodOwnInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.S2C_GodOwnInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Unlike the god-state message, bInner and bFirst are written even when false, so each always
    /// costs two bytes. The whole cups list goes out under field 4 before the players list under
    /// field 5.
    /// </summary>
    private static void Write(ixtador.S2C_GodCupInfo obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.S2C_GodCupInfo)) {ThrowUnexpectedSubtype(typeof(ixtador.S2C_GodCupInfo), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            bool b = obj.bInner;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(b, dest);
        }
        {
            bool b = obj.bFirst;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(b, dest);
        }
        var tmp_cups_value = obj.cups;
        if(tmp_cups_value != null)
        {
            foreach(var item in (List<ixtador.GodCupInfo>)tmp_cups_value)
            {
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        var tmp_players_value = obj.players;
        if(tmp_players_value != null)
        {
            foreach(var item in (List<ixtador.GodPlayerInfo>)tmp_players_value)
            {
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// The reader does not depend on field order: each cups or players entry is handled by
    /// whichever case matches its header, so interleaved runs are each drained separately.
    /// </summary>
    private static ixtador.S2C_GodCupInfo Read(ixtador.S2C_GodCupInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    value.bInner = source.ReadBoolean();
                    break;
                case 3: if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    value.bFirst = source.ReadBoolean();
                    break;
                case 4: if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_cups_value = value.cups;
                    if(tmp_cups_value == null) tmp_cups_value = new System.Collections.Generic.List<ixtador.GodCupInfo>();
                    {int newFieldNumber = source.FieldNumber;
                    do { 
                        var __pbn__tmp_cups_value_0 = tmp_cups_value;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        var read = Read((ixtador.GodCupInfo)null, source);
                        ProtoReader.EndSubItem(subToken, source);
                        __pbn__tmp_cups_value_0.Add(read);
                    } while (source.TryReadFieldHeader(newFieldNumber));}
                    break;
                case 5: if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    var tmp_players_value = value.players;
                    if(tmp_players_value == null) tmp_players_value = new System.Collections.Generic.List<ixtador.GodPlayerInfo>();
                    {int newFieldNumber = source.FieldNumber;
                    do { 
                        var __pbn__tmp_players_value_0 = tmp_players_value;
                        SubItemToken subToken = ProtoReader.StartSubItem(source);
                        var read = Read((ixtador.GodPlayerInfo)null, source);
                        ProtoReader.EndSubItem(subToken, source);
                        __pbn__tmp_players_value_0.Add(read);
                    } while (source.TryReadFieldHeader(newFieldNumber));}
                    break;
                default:
                    if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.S2C_GodCupInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// A null transactionID writes no field 2, but an empty string still writes header 0x12 (field
    /// 2, length-delimited) and a zero length byte.
    /// </summary>
    private static void Write(ixtador.S2C_AppStoreTransactionID obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.S2C_AppStoreTransactionID)) {ThrowUnexpectedSubtype(typeof(ixtador.S2C_AppStoreTransactionID), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            System.String str = obj.transactionID;
            if(str != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.S2C_AppStoreTransactionID Read(ixtador.S2C_AppStoreTransactionID value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.S2C_AppStoreTransactionID(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.S2C_AppStoreTransactionID(); ProtoReader.NoteObject(value, source); }
                    {
                        System.String str = source.ReadString();
                        // A null result leaves any transactionID already on the object in place.
                        if(str != null) value.transactionID = str;
                    }
                    break;
                default:
                    if(value == null) {value = new ixtador.S2C_AppStoreTransactionID(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.S2C_AppStoreTransactionID(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Carries only the session id, so the body is the header 0x08 plus the id's varint, followed
    /// by any extension data.
    /// </summary>
    private static void Write(ixtador.C2S_HeartBeat obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.C2S_HeartBeat)) {ThrowUnexpectedSubtype(typeof(ixtador.C2S_HeartBeat), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.C2S_HeartBeat Read(ixtador.C2S_HeartBeat value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.C2S_HeartBeat(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                default:
                    if(value == null) {value = new ixtador.C2S_HeartBeat(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.C2S_HeartBeat(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// The job enum is written as a fixed number per member, Warrior 1 through Monk 4. Any other
    /// value, such as an undefined integer cast to JobType, goes to ThrowEnumException instead of
    /// being written as a raw number.
    /// </summary>
    private static void Write(ixtador.C2S_CreateCharacter obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.C2S_CreateCharacter)) {ThrowUnexpectedSubtype(typeof(ixtador.C2S_CreateCharacter), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            ixtador.JobType enumVal = obj.job;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch(enumVal)
            {
                case ixtador.JobType.Warrior: ProtoWriter.WriteInt32(1, dest); break;
                case ixtador.JobType.Mage: ProtoWriter.WriteInt32(2, dest); break;
                case ixtador.JobType.Taoist: ProtoWriter.WriteInt32(3, dest); break;
                case ixtador.JobType.Monk: ProtoWriter.WriteInt32(4, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, enumVal); break;
            }
        }
        {
            System.String str = obj.username;
            if(str != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.C2S_CreateCharacter Read(ixtador.C2S_CreateCharacter value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: if(value == null) {value = new ixtador.C2S_CreateCharacter(); ProtoReader.NoteObject(value, source); }
                    value.sessionID = source.ReadInt32();
                    break;
                case 2: if(value == null) {value = new ixtador.C2S_CreateCharacter(); ProtoReader.NoteObject(value, source); }
                    {
                        ixtador.JobType val;
                        // The reader matches the raw number against the enum members' own numeric
                        // values, while the writer emits the literals 1 to 4, so the two agree
                        // only while the members carry those numbers.
                        int rawEnumValue = source.ReadInt32();
                        switch(rawEnumValue)
                        {
                            case (int)ixtador.JobType.Warrior: val = ixtador.JobType.Warrior; break;
                            case (int)ixtador.JobType.Mage: val = ixtador.JobType.Mage; break;
                            case (int)ixtador.JobType.Taoist: val = ixtador.JobType.Taoist; break;
                            case (int)ixtador.JobType.Monk: val = ixtador.JobType.Monk; break;
                            // ThrowEnumException handles a number with no matching member; the
                            // assignment after it only gives val a value on every path.
                            default: source.ThrowEnumException(typeof(ixtador.JobType), rawEnumValue); val = default(ixtador.JobType); break;
                        }
                        value.job = val;
                    }
                    break;
                case 3: if(value == null) {value = new ixtador.C2S_CreateCharacter(); ProtoReader.NoteObject(value, source); }
                    {
                        System.String str = source.ReadString();
                        // A null string leaves the current username untouched.
                        if(str != null) value.username = str;
                    }
                    break;
                default:
                    if(value == null) {value = new ixtador.C2S_CreateCharacter(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) {value = new ixtador.C2S_CreateCharacter(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the session id, then point as a nested message under field 2, which is skipped
    /// entirely when point is null.
    /// </summary>
    private static void Write(ixtador.C2S_Walk obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.C2S_Walk)) {ThrowUnexpectedSubtype(typeof(ixtador.C2S_Walk), ((object)obj).GetType());}
        int num;
        {
            num = obj.sessionID;
            ProtoWriter.WriteFieldHeader(  1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        {
            var tmp = obj.point;
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
        // Picks the Write overload that matches point's declared type, and the nested bytes are
        // framed by the surrounding StartSubItem and EndSubItem.
        Write( tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
