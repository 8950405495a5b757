/*
 * Turns a protocol-buffer stream into StarItemConfig and StarUseConfig objects, and writes
 * StarUseConfig back out. Each Read loops over field headers from the shared ProtoReader and
 * switches on the field number to pick the member to fill. Fields may therefore arrive in any
 * order, and unknown numbers are kept as extension data. The nested TFloat values of
 * StarItemConfig are read by passing the same reader to the TFloat overload of Read, between
 * StartSubItem and EndSubItem. The StarUseConfig Write emits fields 1 to 3 with the numbers its
 * Read expects, followed by any kept extension data, so reading and then writing keeps unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
using global::System;

using scg = global::System.Collections.Generic;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the given StarItemConfig from the reader's current message and returns it, creating a
    /// new one when null is passed. Fields map as 1 id, 2 name, 3 lockLevel, 4 starCount, 5 icon
    /// and 6 to 16 group1 to group11. The odd numbers 17, 19 and 21 carry attrType1 to attrType3,
    /// and the even numbers 18, 20 and 22 carry value1 to value3.
    /// </summary>
    private static global::ixtador.StarItemConfig Read(global::ixtador.StarItemConfig __pb__this, global::ProtoBuf.ProtoReader source) {
        // Shared by the three attribute fields; it keeps its last accepted value, but since every
        // unlisted number throws before the assignment, each attrType field only ever receives the
        // number just read.
        global::ixtador.Enums.AttrType __pb__global_mw_Enums_AttrType = default(global::ixtador.Enums.AttrType);
        // num holds the field number of the header just read. ReadFieldHeader yields zero when the
        // current message or sub-item has no more fields, which ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            // Every case repeats the null check before touching __pb__this, because any field can
            // be the first one seen; whichever case runs first creates the instance.
            switch (num) {
                case 1:
                    // The instance is created lazily on the first field, so a caller-supplied
                    // object is filled in place; NoteObject registers the new instance with the
                    // reader right away so reference tracking sees it before any nested reads.
                    if (__pb__this == null) {
                        // A new StarItemConfig is built only when the caller passed null. Once it
                        // exists, later cases see a non-null __pb__this and skip this block.
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // A repeated field simply overwrites the earlier value: if id arrives as 5 and
                    // later as 7, the object ends with 7.
                    __pb__this.id = source.ReadInt32();
                    break;
                case 2:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        // If field 2 arrives before field 1, this block creates the object
                        // instead, so creation does not depend on id being present.
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        // __pb__this_local refers to the same object as __pb__this, so the
                        // assignment below writes into the instance being filled.
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // A null string from the reader leaves the existing name untouched instead
                        // of clearing it, so a merge into an existing object keeps its old value.
                        string tmpValue = source.ReadString();
                        if (tmpValue != null) {
                            __pb__this_local.name = tmpValue;
                        }
                    }
                    break;
                case 3:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // lockLevel, like starCount below, takes the raw int32 with no range check, so
                    // negative values are stored exactly as read.
                    __pb__this.lockLevel = source.ReadInt32();
                    break;
                case 4:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.starCount = source.ReadInt32();
                    break;
                case 5:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // As with name, a null result does not overwrite an icon already on the
                        // object.
                        string tmpValue = source.ReadString();
                        if (tmpValue != null) {
                            __pb__this_local.icon = tmpValue;
                        }
                    }
                    break;
                case 6:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // Fields 6 to 16 map to group1 to group11 in order, so the group index is the
                    // field number minus 5. For example, field 10 fills group5 and field 16 fills
                    // group11.
                    __pb__this.group1 = source.ReadInt32();
                    break;
                case 7:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group2 = source.ReadInt32();
                    break;
                case 8:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group3 = source.ReadInt32();
                    break;
                case 9:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group4 = source.ReadInt32();
                    break;
                case 10:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group5 = source.ReadInt32();
                    break;
                case 11:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group6 = source.ReadInt32();
                    break;
                case 12:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // group7 comes from field 12 and group8 from field 13 under the same
                    // field-minus-5 rule.
                    __pb__this.group7 = source.ReadInt32();
                    break;
                case 13:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group8 = source.ReadInt32();
                    break;
                case 14:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group9 = source.ReadInt32();
                    break;
                case 15:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.group10 = source.ReadInt32();
                    break;
                case 16:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // group11 at field 16 is the last group; field 17 begins the attribute
                    // entries.
                    __pb__this.group11 = source.ReadInt32();
                    break;
                case 17:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // The raw number is read first and checked before any conversion, so an
                        // unlisted value never reaches attrType1.
                        int enumValue = source.ReadInt32();
                        // Only these numbers are accepted as AttrType: -1 through 27, 32, 40 to 45
                        // and 50 to 55. Any other number, such as 28 or 46, throws through
                        // ThrowEnumException rather than being stored. Adding a new AttrType
                        // member means adding its number to all three lists here, or data carrying
                        // it will fail to load.
                        switch (enumValue) {
                            default:
                                // When this throws, neither the shared AttrType local nor
                                // attrType1 changes for this field.
                                source.ThrowEnumException(typeof(global::ixtador.Enums.AttrType), enumValue);
                                break;
                            case -1:
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 32:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                                // The cast is reached only for listed numbers; for example, 41
                                // becomes the AttrType whose numeric value is 41.
                                __pb__global_mw_Enums_AttrType = ((global::ixtador.Enums.AttrType)enumValue);
                                break;
                        }
                        __pb__this_local.attrType1 = __pb__global_mw_Enums_AttrType;
                    }
                    break;
                case 18:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // The current value1 is passed in so the nested reader can merge into it
                        // instead of always allocating; if it is null the nested Read creates a
                        // new TFloat.
                        global::ixtador.TFloat subBuffer = __pb__this.value1;
                        // StartSubItem and EndSubItem must bracket the nested read so the reader
                        // knows where the length-prefixed TFloat ends; reading without them would
                        // run into the following fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // This call resolves to the TFloat overload of Read from the type of
                        // subBuffer, so it is a nested read of a different type rather than a call
                        // back into this method.
                        global::ixtador.TFloat tmpValue = global::mw_serializer0.Read(subBuffer, source);
                        // After EndSubItem the reader is back at the StarItemConfig level, so the
                        // next ReadFieldHeader returns this message's following field rather than
                        // one inside the TFloat.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The existing value1 is only replaced when the nested read produced an
                        // object.
                        if (tmpValue != null) {
                            __pb__this_local.value1 = tmpValue;
                        }
                    }
                    break;
                case 19:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // attrType2 is checked against the same list as attrType1, so a number
                        // accepted for one slot is accepted for all three.
                        int enumValue = source.ReadInt32();
                        switch (enumValue) {
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.Enums.AttrType), enumValue);
                                break;
                            case -1:
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 32:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                                __pb__global_mw_Enums_AttrType = ((global::ixtador.Enums.AttrType)enumValue);
                                break;
                        }
                        // attrType2 takes the shared local, which the switch above has just set to
                        // this field's number.
                        __pb__this_local.attrType2 = __pb__global_mw_Enums_AttrType;
                    }
                    break;
                case 20:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // Same merge pattern as value1: the existing TFloat is reused and only
                        // replaced by a non-null result.
                        global::ixtador.TFloat subBuffer = __pb__this.value2;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ixtador.TFloat tmpValue = global::mw_serializer0.Read(subBuffer, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmpValue != null) {
                            __pb__this_local.value2 = tmpValue;
                        }
                    }
                    break;
                case 21:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // This third copy of the AttrType check guards attrType3 at field 21.
                        int enumValue = source.ReadInt32();
                        switch (enumValue) {
                            default:
                                source.ThrowEnumException(typeof(global::ixtador.Enums.AttrType), enumValue);
                                break;
                            case -1:
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 32:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                                __pb__global_mw_Enums_AttrType = ((global::ixtador.Enums.AttrType)enumValue);
                                break;
                        }
                        __pb__this_local.attrType3 = __pb__global_mw_Enums_AttrType;
                    }
                    break;
                case 22:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    {
                        global::ixtador.StarItemConfig __pb__this_local = __pb__this;
                        // Same merge pattern as value1 and value2.
                        global::ixtador.TFloat subBuffer = __pb__this.value3;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // value3 at field 22 is read through the same TFloat overload and sub-item
                        // bracketing as value1 and value2.
                        global::ixtador.TFloat tmpValue = global::mw_serializer0.Read(subBuffer, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmpValue != null) {
                            __pb__this_local.value3 = tmpValue;
                        }
                    }
                    break;
                // Field numbers other than 1 to 22 are kept as extension data rather than dropped,
                // so they can be written back out unchanged.
                default:
                    // Even an unknown field forces the instance into existence, because the
                    // extension data has to be stored on an object.
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarItemConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // AppendExtensionData consumes the unknown field's payload from the reader and
                    // attaches it to the instance. Consuming it lets the next ReadFieldHeader
                    // start at a real header instead of inside that payload.
                    source.AppendExtensionData(__pb__this);
                    break;
            }
        }
        // An empty message with no fields still yields a fresh, registered instance, so callers
        // never get null back from this method.
        if (__pb__this == null) {
            __pb__this = new global::ixtador.StarItemConfig();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
        }
        // When the caller supplied a non-null instance, the returned object is that same instance.
        return __pb__this;
    }

    /// <summary>
    /// Writes all three fields every time, including zeros, as varints with field numbers 1 to 3;
    /// these numbers must match the cases in the StarUseConfig Read below.
    /// </summary>
    private static void Write(global::ixtador.StarUseConfig __pb__this, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact StarUseConfig type is handled; a derived instance throws instead of being
        // written without its extra members.
        if ((((object)__pb__this).GetType() != typeof(global::ixtador.StarUseConfig))) {
            // The check runs before any header is written, so a rejected object puts nothing of
            // itself into dest.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StarUseConfig), ((object)__pb__this).GetType());
        }
        {
            // Each value is copied into a local before its header is written, and the header
            // always comes just before the value it labels.
            int tmpValue = __pb__this.id;
            // The Variant wire type matches the ReadInt32 calls in the StarUseConfig Read below; a
            // header with a different wire type would not be read back as this int.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
        }

        {
            // costRmb is written even when it is 0. A zero still costs a one-byte header and a
            // one-byte varint, two bytes in total.
            int tmpValue = __pb__this.costRmb;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
        }

        {
            // coolDown takes field 3. Its header fits in one byte, as does the header of every
            // field number up to 15 with the Variant wire type.
            int tmpValue = __pb__this.coolDown;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmpValue, dest);
        }

        // Unknown fields collected during reading are written after the known ones, so
        // round-tripping keeps data this version does not understand.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(__pb__this, dest);
    }

    /// <summary>
    /// Reads id, costRmb and coolDown by field number 1 to 3, in any order; a field that repeats
    /// overwrites the earlier value.
    /// </summary>
    private static global::ixtador.StarUseConfig Read(global::ixtador.StarUseConfig __pb__this, global::ProtoBuf.ProtoReader source) {
        int num;
        // The loop ends on a zero field number, the same end condition as in the StarItemConfig
        // Read above.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarUseConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // id, costRmb and coolDown all take the raw int32 with no range check.
                    __pb__this.id = source.ReadInt32();
                    break;
                case 2:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarUseConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.costRmb = source.ReadInt32();
                    break;
                case 3:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarUseConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    __pb__this.coolDown = source.ReadInt32();
                    break;
                // Unrecognised field numbers are kept as extension data, matching what Write
                // appends back.
                default:
                    if (__pb__this == null) {
                        __pb__this = new global::ixtador.StarUseConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
                    }
                    // The stored unknown field stays on the instance, so the Write above can
                    // append it again after field 3.
                    source.AppendExtensionData(__pb__this);
                    break;
            }
        }
        // An empty message still produces a registered StarUseConfig with default values rather
        // than null.
        if (__pb__this == null) {
            __pb__this = new global::ixtador.StarUseConfig();
            global::ProtoBuf.ProtoReader.NoteObject(__pb__this, source);
        }
        // Returns the caller's object when one was passed in, otherwise the one created during the
        // loop or just above.
        return __pb__this;
    }

}

#pragma warning restore 1591, 0612, 3021
