/*
 * Turns a global::ixtador.BuffConfig into protobuf bytes and back, field by field, through
 * protobuf-net's ProtoWriter and ProtoReader. Write emits fields 1 to 29 in ascending order. The
 * four int members always go out as varints. Strings go out as length-delimited text, and the
 * TFloat and TTFloat members go out as nested messages, both only when non-null. Read loops over
 * whatever field headers arrive, in any order, and builds the object lazily on the first one. It
 * merges each value into that object, and fields it does not know are kept as extension data. Both
 * directions use the same field numbers, so a number must change in both methods together.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Serializes one BuffConfig into the current message of writer. Field headers carry the number
    /// and wire type, and the values follow. Nested TFloat and TTFloat values are delegated to
    /// their own Write overloads inside a sub-item, so the whole object becomes one flat sequence
    /// of tagged fields. The caller owns writer and any framing around this message.
    /// </summary>
    private static void Write(global::ixtador.BuffConfig obj, ProtoWriter writer)
    {
        // Only the exact BuffConfig type is accepted; a derived instance would have members this
        // method cannot write, so it throws rather than silently dropping them.
        if(obj.GetType() != typeof(global::ixtador.BuffConfig))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BuffConfig), obj.GetType());
        {
            // id is written unconditionally, even when zero. A reader therefore always sees field
            // 1. The tag is (1 << 3) | 0 = 8, a single byte, followed by the varint value; for
            // example, id 300 encodes as the bytes 0xAC 0x02.
            int var = obj.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(var, writer);
        }
        {
            // The cast to object makes this a reference comparison with null. A null name is
            // simply absent from the output, and Read then leaves the target's name untouched.
            string var = obj.name;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                // Field 2 with the length-delimited wire type gives the tag (2 << 3) | 2 = 18.
                // WriteString then emits the UTF-8 byte length as a varint before the bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        {
            // name_eng is handled exactly like name but under field 3, so the two can be present
            // or absent independently of each other.
            string var = obj.name_eng;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        {
            // Like id, isDebuff is always written, zero included. Under the protobuf varint rules
            // a negative int32 is sign-extended to 64 bits, so a value such as -1 takes ten bytes
            // on the wire, while 0 or 1 take one.
            int var = obj.isDebuff;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(var, writer);
        }
        {
            // A null strBuff writes nothing at all for field 5, so no empty sub-message appears. A
            // non-null one becomes a nested message whose contents come from the TFloat overload
            // of Write.
            global::ixtador.TFloat var = obj.strBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem opens a length-delimited region for the nested message. The token
                // it returns must be handed to the matching EndSubItem after the nested Write, and
                // no other field may be written in between, or the length prefix would not cover
                // the right bytes.
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // dexBuff follows the same null-skip and sub-item pattern as strBuff, under field 6.
            global::ixtador.TFloat var = obj.dexBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // intBuff, field 7, uses the same TFloat sub-item pattern; its tag (7 << 3) | 2 = 58
            // still fits in one byte.
            global::ixtador.TFloat var = obj.intBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // hpBuff is a plain int and, unlike the TFloat members around it, is written even when
            // zero, so field 8 is always present.
            int var = obj.hpBuff;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(var, writer);
        }
        {
            // From here through field 18, every member is a TFloat written as an optional nested
            // message under its own field number. Only the number in the header differs from block
            // to block.
            global::ixtador.TFloat var = obj.atkBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.matkBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.defBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.mdefBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // hitBuff, field 13, is skipped when null like the others; if it is present, the
            // nested Write fills its sub-item.
            global::ixtador.TFloat var = obj.hitBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.criBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.parBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Field 16 is the first whose tag no longer fits in one byte: (16 << 3) | 2 = 130 is
            // encoded as the varint bytes 0x82 0x01. Every header from here to field 29 costs two
            // bytes.
            global::ixtador.TFloat var = obj.dodBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.resBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.penBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // aspdBuff is of type TTFloat, not TFloat, so overload resolution sends it to the
            // TTFloat Write. On the wire it is still an ordinary length-delimited nested message
            // under field 19.
            global::ixtador.TTFloat var = obj.aspdBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // damBuff, healBuff and damReviseBuff (fields 20 to 22) repeat the TFloat sub-item
            // pattern unchanged.
            global::ixtador.TFloat var = obj.damBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.healBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TFloat var = obj.damReviseBuff;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // dotTime, field 23, is a TFloat nested message like the stat members before it and is
            // omitted when null.
            global::ixtador.TFloat var = obj.dotTime;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // k5 is written as a TFloat sub-item under field 24 and is skipped when null.
            global::ixtador.TFloat var = obj.k5;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // b3 is written as a TFloat sub-item under field 25 and is skipped when null.
            global::ixtador.TFloat var = obj.b3;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(var, writer);
                Write(var, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Fields 26 to 29 are plain strings again. Each is written only when non-null, with
            // the same tag-then-length-prefixed layout as name.
            string var = obj.dotHitEffect;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        {
            string var = obj.buffIcon;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        {
            string var = obj.artIcon;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        {
            string var = obj.buffEffect;
            if(var == (object)null) { /* don't write defaults or nulls */ }
            else
            {
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                ProtoWriter.WriteString(var, writer);
            }
        }
        // Writes back any unknown fields that Read stored on this object. Without this step, data
        // under field numbers this code does not handle would be lost on a read-then-write round
        // trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserializes fields from the current message into obj, or into a new BuffConfig when obj is
    /// null, and returns the object actually filled. Passing an existing instance merges into it.
    /// Fields absent from the input keep their current values, and present ones overwrite or merge.
    /// The caller must use the returned reference, since it differs from the argument whenever obj
    /// was null.
    /// </summary>
    private static global::ixtador.BuffConfig Read(global::ixtador.BuffConfig obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number. It returns zero or less when the current
        // message or sub-item is exhausted, which ends the loop; this is what keeps a nested read
        // from running past its own length.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            // Fields may arrive in any order and may repeat, so each one is dispatched on its
            // number alone. Numbers not listed fall to the default branch rather than failing.
            switch (field)
            {
                case 1:
                    // Every branch repeats this lazy creation, because any field may be the first
                    // to arrive. The object is allocated only once some field has been seen, and
                    // the one after the loop covers input with no fields at all.
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        // Registers the new instance with the reader before any member is filled,
                        // so the reader's object tracking sees it as soon as it exists.
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // Each occurrence of field 1 overwrites id. If the stream carries the field
                    // twice, for example 5 and then 9, id ends up as 9.
                    obj.id = (int)(reader.ReadInt32());
                    break;
                case 2:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // A string read here replaces the previous name. The null test keeps the
                        // existing value if ReadString yields null.
                        string var = reader.ReadString();
                        if(var != null) _s.name = var;
                    }
                    break;
                case 3:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // name_eng, field 3, is read and assigned exactly like name.
                        string var = reader.ReadString();
                        if(var != null) _s.name_eng = var;
                    }
                    break;
                case 4:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // isDebuff takes whatever int32 the varint holds. A ten-byte negative encoding
                    // written by Write reads back to the same negative value.
                    obj.isDebuff = (int)(reader.ReadInt32());
                    break;
                case 5:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // The current strBuff is passed into the nested Read so that a non-null
                        // instance is merged into rather than replaced. If it is null, the nested
                        // Read is expected to supply a fresh one.
                        global::ixtador.TFloat var = obj.strBuff;
                        // The token limits the reader to the sub-message's length prefix.
                        // EndSubItem must follow the nested Read with the same token, so the outer
                        // loop resumes exactly after the nested bytes.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The member is assigned only when the nested Read returns non-null, so a
                        // null result never clears a value already present.
                        if(tmp != null) _s.strBuff = tmp;
                    }
                    break;
                case 6:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // dexBuff, field 6, merges into the existing instance the same way as
                        // strBuff.
                        global::ixtador.TFloat var = obj.dexBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.dexBuff = tmp;
                    }
                    break;
                case 7:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.intBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.intBuff = tmp;
                    }
                    break;
                case 8:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // hpBuff, field 8, is a plain int overwritten on each occurrence, like id.
                    obj.hpBuff = (int)(reader.ReadInt32());
                    break;
                case 9:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // Fields 9 to 18 repeat the merge-into-existing TFloat pattern, each for
                        // its own member.
                        global::ixtador.TFloat var = obj.atkBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.atkBuff = tmp;
                    }
                    break;
                case 10:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.matkBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.matkBuff = tmp;
                    }
                    break;
                case 11:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.defBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.defBuff = tmp;
                    }
                    break;
                case 12:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // mdefBuff is merged under field 12 using the same start, read, end and
                        // assign-if-non-null sequence.
                        global::ixtador.TFloat var = obj.mdefBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.mdefBuff = tmp;
                    }
                    break;
                case 13:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.hitBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.hitBuff = tmp;
                    }
                    break;
                case 14:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.criBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.criBuff = tmp;
                    }
                    break;
                case 15:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.parBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.parBuff = tmp;
                    }
                    break;
                case 16:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // dodBuff arrives under field 16, whose header is two bytes on the wire.
                        // The reader handles that inside ReadFieldHeader, so the branch looks the
                        // same as the one-byte cases.
                        global::ixtador.TFloat var = obj.dodBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.dodBuff = tmp;
                    }
                    break;
                case 17:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.resBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.resBuff = tmp;
                    }
                    break;
                case 18:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.penBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.penBuff = tmp;
                    }
                    break;
                case 19:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // aspdBuff is read through the TTFloat overload of Read, matching the
                        // TTFloat Write used for field 19.
                        global::ixtador.TTFloat var = obj.aspdBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TTFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.aspdBuff = tmp;
                    }
                    break;
                case 20:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // Fields 20 to 25 return to the TFloat merge pattern.
                        global::ixtador.TFloat var = obj.damBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.damBuff = tmp;
                    }
                    break;
                case 21:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.healBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.healBuff = tmp;
                    }
                    break;
                case 22:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        global::ixtador.TFloat var = obj.damReviseBuff;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.damReviseBuff = tmp;
                    }
                    break;
                case 23:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // dotTime, field 23, is merged through the TFloat Read like the other
                        // TFloat members.
                        global::ixtador.TFloat var = obj.dotTime;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.dotTime = tmp;
                    }
                    break;
                case 24:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // k5, field 24, is read through the TFloat Read and is replaced only by a
                        // non-null result.
                        global::ixtador.TFloat var = obj.k5;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.k5 = tmp;
                    }
                    break;
                case 25:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // b3, field 25, is read through the TFloat Read and is replaced only by a
                        // non-null result.
                        global::ixtador.TFloat var = obj.b3;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ixtador.TFloat tmp = Read(var, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(tmp != null) _s.b3 = tmp;
                    }
                    break;
                case 26:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        // Fields 26 to 29 are plain strings, each replaced only by a non-null
                        // read, like name.
                        string var = reader.ReadString();
                        if(var != null) _s.dotHitEffect = var;
                    }
                    break;
                case 27:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        string var = reader.ReadString();
                        if(var != null) _s.buffIcon = var;
                    }
                    break;
                case 28:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        string var = reader.ReadString();
                        if(var != null) _s.artIcon = var;
                    }
                    break;
                case 29:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    {
                        global::ixtador.BuffConfig _s = obj;
                        string var = reader.ReadString();
                        if(var != null) _s.buffEffect = var;
                    }
                    break;
                // An unrecognised field number still forces the object into existence. Its raw
                // value is then kept as extension data on obj, which the AppendExtensionData call
                // at the end of Write emits again.
                default:
                    if(obj == null) // hit on first member; typical path
                    {
                        global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the loop saw no field at all, for example an empty sub-message. The caller
        // still gets a new default BuffConfig rather than null.
        if(obj == null) // nothing, not even the constructor
        {
            global::ixtador.BuffConfig tmp = new global::ixtador.BuffConfig();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        // This is either the caller's own instance, merged in place, or the one created here; in
        // both cases it carries every field read from this message.
        return obj;
    }
}
