/*
 * Serializes one TitleConfig into a protobuf stream through a ProtoWriter that the caller owns and
 * shares with the nested writes. Plain ints go out as varints, and the two strings as
 * length-prefixed UTF-8. Two enum types go through switch tables that map each member to a fixed
 * wire number. Five TFloat values are nested as length-delimited sub-messages: each is written by
 * the TFloat overload of Write between a StartSubItem and an EndSubItem call. Every field header
 * must be followed by exactly one value before the next header, so the order of calls matters, and
 * one unmapped enum value throws partway through the record.
 */
#pragma warning disable CS1591

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one TitleConfig as protobuf fields 1 to 18, in ascending field order with each
    /// attribute type followed by its value. The int fields are always written, even when zero. The
    /// two strings and the five TFloat values are left out when null. Each enum is written as the
    /// wire number chosen in its switch, not its position in the enum.
    /// </summary>
    private static void Write(global::ixtador.TitleConfig obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact TitleConfig type is accepted. A subclass would carry members this method
        // never writes, so it is rejected before any byte reaches dest.
        if (obj.GetType() != typeof(global::ixtador.TitleConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TitleConfig), obj.GetType()); }
        // Field 1 is written even when the id is 0. A reader always sees an explicit id rather
        // than falling back to its own default.
        int num = obj.id;
        // The header combines the field number and wire type into one varint tag, (field << 3) |
        // wire type. For field 1 with Variant (0) that is the single byte 0x08, so an id of 5 goes
        // out as 08 05. The writer remembers this wire type, and the following WriteInt32 uses it
        // to choose plain varint encoding.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Int32 as a varint takes more space for negative values. For example, 300 takes two
        // bytes, but -1 is sign-extended to 64 bits and takes ten.
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // The name is read once into a local so that the null test and the write below use the
        // same reference.
        string text = obj.name;
        // A null name omits field 2 entirely. An empty string is still written, as a header plus a
        // zero length, so a reader can tell an empty name from a missing one.
        if (text != null)
        {
            // WireType.String is protobuf's length-delimited wire type 2. For field 2 the tag is
            // (2 << 3) | 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // WriteString emits the UTF-8 byte count as a varint, then the bytes. For example
            // "abc" becomes 12 03 61 62 63 together with the header above.
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // As with the name, the description is read once so that the test and the write agree.
        string text2 = obj.des;
        // Same rule as the name: null omits field 3, and an empty description is still written.
        if (text2 != null)
        {
            // Field 3 as length-delimited gives the tag (3 << 3) | 2 = 0x1A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // The length prefix counts UTF-8 bytes, not characters. For example "é" has one
            // character but is written with length 2.
            global::ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        // Minutes are written as given, with no range check. A negative count is written too, at
        // the ten-byte varint cost.
        int num2 = obj.validMinute;
        // Field 4 tag is (4 << 3) | 0 = 0x20. Like every int header here, it is emitted whatever
        // the value is.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        // A positive value is split into 7-bit groups, low group first. For example 1440 becomes
        // A0 0B: the low seven bits 0x20 with the continuation bit set, then 1440 >> 7 = 11.
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // achieveCount is taken as it is, with no lower or upper bound checked here.
        int num3 = obj.achieveCount;
        // Field 5 tag is 0x28. This field is always present in the output, even for a count of
        // zero.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // Counts from 0 to 127 fit in one varint byte, so this field costs two bytes in that
        // range, tag included.
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        // quality is written unchanged as a plain int. No mapping or range check is applied to it.
        int num4 = obj.quality;
        // Field 6 tag is 0x30, which keeps the fields in ascending order after field 5.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        // The same varint rules apply as for the other ints: one byte below 128, and ten bytes for
        // any negative value.
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        // The field 7 header goes out before the switch. If the switch throws, dest already holds
        // a header with no value after it, and the stream cannot be used.
        global::ixtador.Enums.TitleType value = obj.titleType;
        // Field 7 tag is (7 << 3) | 0 = 0x38. The switch below must write exactly one varint after
        // this header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        // The case table, not the enum's own numbering, decides the wire value. General through
        // Team go out as 1 to 5. Adding a TitleType member without a case here makes every record
        // that uses it fail to write.
        switch (value)
        {
            // Placing default first does not change matching. C# tries every case label, and
            // default runs only when no label equals the value.
            default:
                // ThrowEnumException raises an exception, so this break is never reached. This
                // path catches any value without a case, such as a default 0 or an integer cast to
                // TitleType.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
            // A General title therefore ends field 7 as the two bytes 38 01.
            case global::ixtador.Enums.TitleType.General:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.TitleType.Group:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.TitleType.Season:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.TitleType.Script:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            // Team is the highest TitleType wire number, 5. Every mapped TitleType fits in one
            // varint byte.
            case global::ixtador.Enums.TitleType.Team:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
        }
        // Field 8 is always written, like the other plain ints.
        int num5 = obj.var;
        // Field 8 tag is 0x40. The field follows the title type and comes before the first
        // attribute slot.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        // var is written as a signed 32-bit varint with no transformation, so negative values take
        // the long form.
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        // Fields 9, 11, 13, 15 and 17 carry the five attribute types. Each is written even when
        // its paired value is null, so a reader can receive a type with no value.
        global::ixtador.Enums.AttrType value2 = obj.attrType1;
        // Field 9 tag is (9 << 3) | 0 = 0x48. The attribute type is written before its value in
        // field 10, and this header is not conditional on that value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        // This table maps each AttrType to its wire number. It must stay identical in all five
        // switches, and identical to whatever decodes these records, or the same attribute reads
        // back differently depending on its slot.
        switch (value2)
        {
            default:
                // An AttrType with no case throws here. By that point fields 1 to 9 are already
                // partly in dest.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value2);
                break;
            // None is the only member sent as a negative number, so it always costs ten bytes on
            // the wire. Null is sent as 0.
            case global::ixtador.Enums.AttrType.None:
                // Sign extension makes -1 the bytes FF FF FF FF FF FF FF FF FF 01, so with the tag
                // an unset attribute type costs eleven bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::ixtador.Enums.AttrType.Null:
                // Because the header is already out, Null is sent as an explicit 0 rather than
                // being skipped, unlike a null string or TFloat.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Enums.AttrType.Dmg:
                // From Dmg on, the wire numbers rise by one per case in case order, up to
                // CriDmgFire at 27.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.AttrType.Cri:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.AttrType.Def:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.AttrType.Hp:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Enums.AttrType.HitRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Enums.AttrType.Dodge:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Enums.AttrType.BlockRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::ixtador.Enums.AttrType.ResistRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::ixtador.Enums.AttrType.CounterRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::ixtador.Enums.AttrType.HitGain:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnore:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResist:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            // The numbers stay contiguous through this block: SpdDrive is 13 and SpdRank is 14.
            case global::ixtador.Enums.AttrType.SpdDrive:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdRank:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case global::ixtador.Enums.AttrType.DefPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case global::ixtador.Enums.AttrType.DefCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case global::ixtador.Enums.AttrType.DefFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case global::ixtador.Enums.AttrType.DefEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case global::ixtador.Enums.AttrType.DefNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgEnergy:
                // The wire numbers jump here: 27, then 32, then 40. Do not renumber these cases by
                // position or fill the gaps, because decoders match on these exact values.
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgNature:
                // CriDmgNature takes 40, and the DefIgnore elements that follow continue from it
                // at 41 to 45.
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnorePhysical:
                // DefIgnorePhysical through DefIgnoreNature map to 41 to 45 in the same element
                // order used by the Dmg, Def and CriDmg groups.
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            // A second gap: 45 is followed by 50 to 54, and Drive uses 55.
            case global::ixtador.Enums.AttrType.DefIgnoreResistPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case global::ixtador.Enums.AttrType.Drive:
                // Drive, at 55, is the largest AttrType wire number. Every mapping except None is
                // below 128 and fits in one byte, so attrType1 = Drive becomes 48 37.
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
        }
        // value1 goes out as field 10, a length-delimited sub-message. A null value omits the
        // field but still leaves attrType1 in field 9.
        global::ixtador.TFloat tFloat = obj.value1;
        // A null value1 skips the whole sub-message: no header, no length and no body.
        if (tFloat != null)
        {
            // Field 10 as length-delimited gives the tag (10 << 3) | 2 = 0x52.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the sub-message length. The token it returns must be
            // handed to the matching EndSubItem, which fills in that length. Mixing tokens between
            // the five values would corrupt the frame.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tFloat, dest);
            // This calls the TFloat overload of Write, chosen by the argument type. It writes only
            // the inner fields, and the framing comes from the surrounding Start and End calls.
            Write(tFloat, dest);
            // EndSubItem must pair with the token from this block's StartSubItem. If the nested
            // Write throws, this call is not reached and dest keeps a sub-item whose length was
            // never filled in.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Field 11 uses the same AttrType table as field 9. A change made in one switch must be
        // repeated in all five.
        global::ixtador.Enums.AttrType value3 = obj.attrType2;
        // Field 11 tag is 0x58. As with field 9, this header is written whether or not value2 is
        // present.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        // This switch must produce the same number for each member as the field 9 switch. For
        // example Def must give 3 here as well.
        switch (value3)
        {
            default:
                // An unmapped attrType2 throws after field 10 and the header for field 11 are
                // already in dest.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value3);
                break;
            case global::ixtador.Enums.AttrType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::ixtador.Enums.AttrType.Null:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Enums.AttrType.Dmg:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.AttrType.Cri:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.AttrType.Def:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.AttrType.Hp:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Enums.AttrType.HitRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Enums.AttrType.Dodge:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Enums.AttrType.BlockRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::ixtador.Enums.AttrType.ResistRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::ixtador.Enums.AttrType.CounterRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::ixtador.Enums.AttrType.HitGain:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnore:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResist:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdDrive:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdRank:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case global::ixtador.Enums.AttrType.DefPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case global::ixtador.Enums.AttrType.DefCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case global::ixtador.Enums.AttrType.DefFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case global::ixtador.Enums.AttrType.DefEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case global::ixtador.Enums.AttrType.DefNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnorePhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case global::ixtador.Enums.AttrType.Drive:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
        }
        // value2 is field 12 and follows the same null and framing rules as value1.
        global::ixtador.TFloat tFloat2 = obj.value2;
        // Each value slot is checked on its own, so value2 may be null while value1 and value3 are
        // present.
        if (tFloat2 != null)
        {
            // Field 12 tag is (12 << 3) | 2 = 0x62.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            // This token is a new local in this block's scope. It is independent of the token used
            // for value1.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tFloat2, dest);
            // If value1 and value2 are the same TFloat object, its contents are written twice, as
            // two separate sub-messages.
            Write(tFloat2, dest);
            // Closing here, before the field 13 header, keeps the next attribute type outside the
            // value2 frame.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Field 13 again repeats the field 9 table.
        global::ixtador.Enums.AttrType value4 = obj.attrType3;
        // Field 13 tag is (13 << 3) | 0 = 0x68.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        switch (value4)
        {
            default:
                // Reaching this default means fields 1 to 12 and the field 13 header are already
                // partly written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value4);
                break;
            case global::ixtador.Enums.AttrType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::ixtador.Enums.AttrType.Null:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Enums.AttrType.Dmg:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.AttrType.Cri:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.AttrType.Def:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.AttrType.Hp:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Enums.AttrType.HitRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Enums.AttrType.Dodge:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Enums.AttrType.BlockRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::ixtador.Enums.AttrType.ResistRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::ixtador.Enums.AttrType.CounterRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::ixtador.Enums.AttrType.HitGain:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnore:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResist:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdDrive:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdRank:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case global::ixtador.Enums.AttrType.DefPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case global::ixtador.Enums.AttrType.DefCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case global::ixtador.Enums.AttrType.DefFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case global::ixtador.Enums.AttrType.DefEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case global::ixtador.Enums.AttrType.DefNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnorePhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case global::ixtador.Enums.AttrType.Drive:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
        }
        // value3 is field 14, framed the same way as the other values.
        global::ixtador.TFloat tFloat3 = obj.value3;
        // A null value3 leaves attrType3 in field 13 with no paired value.
        if (tFloat3 != null)
        {
            // Field 14 tag is (14 << 3) | 2 = 0x72, still a single byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            // The same object is handed to StartSubItem and to the Write call below.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tFloat3, dest);
            Write(tFloat3, dest);
            // This EndSubItem closes only the value3 frame opened just above. It must come before
            // the field 15 header is written.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Field 15 again repeats the field 9 table.
        global::ixtador.Enums.AttrType value5 = obj.attrType4;
        // Field 15 tag is (15 << 3) | 0 = 0x78, the last single-byte tag in this record.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        switch (value5)
        {
            default:
                // An unmapped attrType4 stops the write after field 15's header. A stream cut here
                // cannot be completed.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value5);
                break;
            case global::ixtador.Enums.AttrType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::ixtador.Enums.AttrType.Null:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Enums.AttrType.Dmg:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.AttrType.Cri:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.AttrType.Def:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.AttrType.Hp:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Enums.AttrType.HitRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Enums.AttrType.Dodge:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Enums.AttrType.BlockRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::ixtador.Enums.AttrType.ResistRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::ixtador.Enums.AttrType.CounterRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::ixtador.Enums.AttrType.HitGain:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnore:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResist:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdDrive:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdRank:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case global::ixtador.Enums.AttrType.DefPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case global::ixtador.Enums.AttrType.DefCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case global::ixtador.Enums.AttrType.DefFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case global::ixtador.Enums.AttrType.DefEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case global::ixtador.Enums.AttrType.DefNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnorePhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case global::ixtador.Enums.AttrType.Drive:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
        }
        // value4 is field 16, framed the same way as the other values.
        global::ixtador.TFloat tFloat4 = obj.value4;
        // value4 pairs with attrType4, which is already written in field 15.
        if (tFloat4 != null)
        {
            // From here on tags need two varint bytes. Field 16 gives (16 << 3) | 2 = 130, sent as
            // 82 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tFloat4, dest);
            // The nested fields of value4 go inside the field 16 frame, whose length EndSubItem
            // below fills in.
            Write(tFloat4, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Field 17 is the last attribute type and again repeats the field 9 table.
        global::ixtador.Enums.AttrType value6 = obj.attrType5;
        // Field 17 gives (17 << 3) | 0 = 136, so the tag is 88 01. Drive here is sent as 88 01 37.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        switch (value6)
        {
            default:
                // An unmapped attrType5 fails after all earlier fields have been written, the last
                // point in the method where a switch can throw.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value6);
                break;
            case global::ixtador.Enums.AttrType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case global::ixtador.Enums.AttrType.Null:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Enums.AttrType.Dmg:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Enums.AttrType.Cri:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Enums.AttrType.Def:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Enums.AttrType.Hp:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Enums.AttrType.HitRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Enums.AttrType.Dodge:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Enums.AttrType.BlockRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::ixtador.Enums.AttrType.ResistRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::ixtador.Enums.AttrType.CounterRate:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::ixtador.Enums.AttrType.HitGain:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnore:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResist:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdDrive:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                break;
            case global::ixtador.Enums.AttrType.SpdRank:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                break;
            case global::ixtador.Enums.AttrType.DmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                break;
            case global::ixtador.Enums.AttrType.DefPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                break;
            case global::ixtador.Enums.AttrType.DefCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                break;
            case global::ixtador.Enums.AttrType.DefFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                break;
            case global::ixtador.Enums.AttrType.DefEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                break;
            case global::ixtador.Enums.AttrType.DefNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
                break;
            case global::ixtador.Enums.AttrType.CriDmgNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnorePhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistPhysical:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistCold:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistFire:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistEnergy:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
                break;
            case global::ixtador.Enums.AttrType.DefIgnoreResistNature:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
                break;
            case global::ixtador.Enums.AttrType.Drive:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
                break;
        }
        // value5 is field 18, the highest field number written here.
        global::ixtador.TFloat tFloat5 = obj.value5;
        // If value5 is null, field 18 is absent and the record's known fields end with attrType5.
        if (tFloat5 != null)
        {
            // Field 18 tag is (18 << 3) | 2 = 146, sent as 92 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tFloat5, dest);
            // Any exception from this nested write leaves the field 18 frame open, as with the
            // other values.
            Write(tFloat5, dest);
            // With this frame closed, the sub-item tokens opened in this method have all been
            // matched before the extension data is appended.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // This appends any unknown fields that an earlier read kept on obj, so they survive a read
        // and write round trip. It comes last so the known fields stay in ascending order ahead of
        // them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591
