/*
 * Serializes an ixtador.StoneConfig into protobuf wire format through a ProtoWriter, as one Write
 * overload of the mw_serializer0 TypeModel. Fields go out in ascending tag order from 1 to 17. The
 * int fields are written on every call. The string fields and the nested TFloat fields are written
 * only when they are non-null. The two AttrType fields are accepted only when their value is in
 * the switch's list, and any other value throws. Each TFloat is framed by StartSubItem and
 * EndSubItem around a call to the TFloat Write overload, and any extension data on the object is
 * appended after the known fields.
 */
using System;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields of one StoneConfig to the writer's current position. It does not write a
    /// header or length for the StoneConfig itself, so a caller nesting it in another message must
    /// add those. A null obj fails at the first GetType call with a NullReferenceException.
    /// </summary>
    private static void Write(ixtador.StoneConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // The type must match exactly. A subclass instance is rejected by ThrowUnexpectedSubtype
        // before any bytes are written, because it could carry fields this method never writes.
        if(obj.GetType() != typeof(ixtador.StoneConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StoneConfig), obj.GetType());
        // There is no default-value check, so id is written even when it is 0. A zero id costs two
        // bytes: header 0x08, then 0x00.
        int writeval_id = obj.id;
        // The header for field 1 with wire type Variant (0) is the single byte (1 << 3) | 0 =
        // 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_id, writer);
        // Each string field is skipped when it is null, so a reader sees it as absent. An empty
        // string is still written, as a header followed by a zero length.
        string writeval_name = obj.name;
        if(writeval_name != null)
        {
            // Field 2 with wire type String (2) gives the header byte (2 << 3) | 2 = 0x12.
            // WriteString then writes a length prefix and the UTF-8 bytes of the value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_name, writer);
        }
        // Follows the same null rule as name. It uses tag 3, so its header byte is 0x1A.
        string writeval_name_eng = obj.name_eng;
        if(writeval_name_eng != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_name_eng, writer);
        }
        // Tag 4, written only when icon is non-null.
        string writeval_icon = obj.icon;
        if(writeval_icon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_icon, writer);
        }
        // Tag 5, written only when artIcon is non-null.
        string writeval_artIcon = obj.artIcon;
        if(writeval_artIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_artIcon, writer);
        }
        // Fields 6 through 11 are plain int32 varints, each written on every call. A negative
        // int32 is sign-extended to 64 bits, so it takes ten bytes after its header. For example,
        // quality = -1 becomes header 0x30 followed by ten bytes.
        int writeval_quality = obj.quality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_quality, writer);
        // Tag 7, written whatever its value.
        int writeval_eatExp = obj.eatExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_eatExp, writer);
        // Tag 8, written whatever its value.
        int writeval_needExp = obj.needExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_needExp, writer);
        // Tag 9, written whatever its value.
        int writeval_sellPrice = obj.sellPrice;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_sellPrice, writer);
        // Tag 10, written whatever its value.
        int writeval_sellClip = obj.sellClip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_sellClip, writer);
        // Tag 11, written whatever its value.
        int writeval_needClip = obj.needClip;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(writeval_needClip, writer);
        // The enum is written as its underlying int. Only the values listed in the switch are
        // accepted: -1, 0 through 27, 32, 40 through 45, and 50 through 55, which is 42 values in
        // all.
        ixtador.Enums.AttrType writeval_attrType1 = obj.attrType1;
        // The header goes out before the switch picks a case. If the value falls to the default
        // case, the header for field 12 is already in the writer when the exception is raised.
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        // Each case writes the same number it matched on. For example, attrType1 = 7 produces
        // header 0x60 ((12 << 3) | 0 = 96) followed by 0x07.
        switch(writeval_attrType1)
        {
            // -1 is written through WriteInt32 like any negative int32, so it takes ten varint
            // bytes rather than one.
            case (ixtador.Enums.AttrType)(-1):
                ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
                break;
            case (ixtador.Enums.AttrType)0:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case (ixtador.Enums.AttrType)1:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (ixtador.Enums.AttrType)2:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (ixtador.Enums.AttrType)3:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (ixtador.Enums.AttrType)4:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case (ixtador.Enums.AttrType)5:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case (ixtador.Enums.AttrType)6:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case (ixtador.Enums.AttrType)7:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            case (ixtador.Enums.AttrType)8:
                ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                break;
            case (ixtador.Enums.AttrType)9:
                ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                break;
            case (ixtador.Enums.AttrType)10:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                break;
            case (ixtador.Enums.AttrType)11:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                break;
            case (ixtador.Enums.AttrType)12:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                break;
            case (ixtador.Enums.AttrType)13:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                break;
            case (ixtador.Enums.AttrType)14:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                break;
            case (ixtador.Enums.AttrType)15:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                break;
            case (ixtador.Enums.AttrType)16:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                break;
            case (ixtador.Enums.AttrType)17:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                break;
            case (ixtador.Enums.AttrType)18:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                break;
            case (ixtador.Enums.AttrType)19:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                break;
            case (ixtador.Enums.AttrType)20:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                break;
            case (ixtador.Enums.AttrType)21:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                break;
            case (ixtador.Enums.AttrType)22:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                break;
            case (ixtador.Enums.AttrType)23:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                break;
            case (ixtador.Enums.AttrType)24:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                break;
            case (ixtador.Enums.AttrType)25:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                break;
            case (ixtador.Enums.AttrType)26:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                break;
            case (ixtador.Enums.AttrType)27:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                break;
            // The accepted values jump from 27 to 32. A value such as 30 is not listed, so it
            // reaches the default case and throws.
            case (ixtador.Enums.AttrType)32:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                break;
            case (ixtador.Enums.AttrType)40:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                break;
            case (ixtador.Enums.AttrType)41:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                break;
            case (ixtador.Enums.AttrType)42:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                break;
            case (ixtador.Enums.AttrType)43:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                break;
            case (ixtador.Enums.AttrType)44:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                break;
            case (ixtador.Enums.AttrType)45:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                break;
            case (ixtador.Enums.AttrType)50:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                break;
            case (ixtador.Enums.AttrType)51:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                break;
            case (ixtador.Enums.AttrType)52:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                break;
            case (ixtador.Enums.AttrType)53:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                break;
            case (ixtador.Enums.AttrType)54:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                break;
            case (ixtador.Enums.AttrType)55:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                break;
            // Any value not listed above lands here, including values cast from arbitrary ints.
            default:
                // ThrowEnumException raises an error naming the rejected value. The rest of the
                // object, fields 13 onward and the extension data, is then not written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, writeval_attrType1);
                break;
        }
        // A null TFloat leaves field 13 out completely. A non-null one is written as a
        // length-delimited nested message.
        ixtador.TFloat writeval_attrValue1 = obj.attrValue1;
        if(writeval_attrValue1 != null)
        {
            // Field 13 with wire type String gives the header byte (13 << 3) | 2 = 106 = 0x6A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed frame. The returned token must go to the
            // matching EndSubItem, which is where the nested message's length is settled.
            ProtoBuf.SubItemToken token_attrValue1 = ProtoBuf.ProtoWriter.StartSubItem(writeval_attrValue1, writer);
            // This is overload resolution on ixtador.TFloat, not recursion on StoneConfig. The
            // TFloat overload writes the nested fields inside the open frame.
            Write(writeval_attrValue1, writer);
            // This must come after the nested Write. Ending the frame earlier, or skipping this
            // call, would leave the length prefix wrong for every later field.
            ProtoBuf.ProtoWriter.EndSubItem(token_attrValue1, writer);
        }
        // Same accepted value list and the same throw on unknown values as attrType1, but under
        // tag 14. Its header byte is (14 << 3) | 0 = 0x70.
        ixtador.Enums.AttrType writeval_attrType2 = obj.attrType2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        // This switch repeats the attrType1 cases one for one. A value added to one list must be
        // added to the other, or one field would accept it while the other throws.
        switch(writeval_attrType2)
        {
            // As in field 12, -1 is written as a ten-byte sign-extended varint.
            case (ixtador.Enums.AttrType)(-1):
                ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer);
                break;
            case (ixtador.Enums.AttrType)0:
                ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                break;
            case (ixtador.Enums.AttrType)1:
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (ixtador.Enums.AttrType)2:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (ixtador.Enums.AttrType)3:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (ixtador.Enums.AttrType)4:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case (ixtador.Enums.AttrType)5:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case (ixtador.Enums.AttrType)6:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case (ixtador.Enums.AttrType)7:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            case (ixtador.Enums.AttrType)8:
                ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                break;
            case (ixtador.Enums.AttrType)9:
                ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                break;
            case (ixtador.Enums.AttrType)10:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                break;
            case (ixtador.Enums.AttrType)11:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                break;
            case (ixtador.Enums.AttrType)12:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                break;
            case (ixtador.Enums.AttrType)13:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                break;
            case (ixtador.Enums.AttrType)14:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                break;
            case (ixtador.Enums.AttrType)15:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                break;
            case (ixtador.Enums.AttrType)16:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                break;
            case (ixtador.Enums.AttrType)17:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                break;
            case (ixtador.Enums.AttrType)18:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                break;
            case (ixtador.Enums.AttrType)19:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                break;
            case (ixtador.Enums.AttrType)20:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                break;
            case (ixtador.Enums.AttrType)21:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                break;
            case (ixtador.Enums.AttrType)22:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                break;
            case (ixtador.Enums.AttrType)23:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                break;
            case (ixtador.Enums.AttrType)24:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                break;
            case (ixtador.Enums.AttrType)25:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                break;
            case (ixtador.Enums.AttrType)26:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                break;
            case (ixtador.Enums.AttrType)27:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                break;
            case (ixtador.Enums.AttrType)32:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                break;
            case (ixtador.Enums.AttrType)40:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                break;
            case (ixtador.Enums.AttrType)41:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                break;
            case (ixtador.Enums.AttrType)42:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                break;
            case (ixtador.Enums.AttrType)43:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                break;
            case (ixtador.Enums.AttrType)44:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                break;
            case (ixtador.Enums.AttrType)45:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                break;
            case (ixtador.Enums.AttrType)50:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                break;
            case (ixtador.Enums.AttrType)51:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                break;
            case (ixtador.Enums.AttrType)52:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                break;
            case (ixtador.Enums.AttrType)53:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                break;
            case (ixtador.Enums.AttrType)54:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                break;
            case (ixtador.Enums.AttrType)55:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                break;
            // Rejects anything outside the listed values. Fields 12 to 14 have already been
            // written at this point.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, writeval_attrType2);
                break;
        }
        // Tag 15 follows the same null-skip and framing pattern as attrValue1. Its header byte is
        // (15 << 3) | 2 = 0x7A, the last tag that fits in one header byte.
        ixtador.TFloat writeval_attrValue2 = obj.attrValue2;
        if(writeval_attrValue2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_attrValue2 = ProtoBuf.ProtoWriter.StartSubItem(writeval_attrValue2, writer);
            Write(writeval_attrValue2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_attrValue2, writer);
        }
        // Tag 16 is the first tag whose header needs two bytes: (16 << 3) | 2 = 130 becomes the
        // varint 0x82 0x01.
        string writeval_des = obj.des;
        if(writeval_des != null)
        {
            // The string is written only when des is non-null, using the two-byte header described
            // above.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_des, writer);
        }
        // Tag 17, with the two-byte header 0x8A 0x01. It is written only when des_eng is non-null.
        string writeval_des_eng = obj.des_eng;
        if(writeval_des_eng != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(writeval_des_eng, writer);
        }
        // Writes any stored extension data on obj, such as fields kept from an earlier read that
        // this method has no code for, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
