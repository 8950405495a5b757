/*
 * Serializes a CharacterConfig instance into protobuf wire format through protobuf-net's
 * ProtoWriter, as one method of a TypeModel subclass whose members are split across partial files.
 * After checking the runtime type, Write emits fields 1 through 54 in ascending order. Int members
 * are written as varints every time. String members are written only when non-null. TFloat and
 * TTFloat members are written only when non-null, as length-prefixed nested messages produced by
 * the matching Write overloads of this class, and any extension data the object holds goes last.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Writes the members of value straight into dest with no outer header or length of its own, so
    /// a caller nesting a CharacterConfig must already have written the field header and opened a
    /// sub-item. The numbers passed to WriteFieldHeader are the wire contract: renumbering or
    /// reusing one makes previously written payloads decode into the wrong members.
    /// </summary>
    private static void Write(global::ixtador.CharacterConfig value, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is exact, so an instance of a derived class is rejected here before any
        // byte reaches dest. A null value fails one step earlier, with a NullReferenceException
        // from GetType.
        if(value.GetType() != typeof(global::ixtador.CharacterConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CharacterConfig), value.GetType());
        {   // id
            int val = value.id;
            // The header is the varint of (field << 3) | wire type, so field 1 as Variant gives (1
            // << 3) | 0 = 8, a single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Int members are written even when zero, so a zero id still costs two bytes (0x08
            // 0x00). The value 150 becomes 0x96 0x01, and a negative int32 is sign-extended to the
            // full ten-byte varint.
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // isMale
            // isMale is an int, not a bool, so whatever integer it holds is written unchanged, for
            // example 2 or -1.
            int val = value.isMale;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // jobName
            string val = value.jobName;
            // A null string writes nothing at all, header included, while an empty string still
            // writes its header followed by a zero length byte, so the two states stay distinct on
            // the wire.
            if (val != null)
            {
                // The String wire type means length-delimited: the header is (3 << 3) | 2 = 26,
                // byte 0x1A, and a varint byte count follows.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // WriteString emits the UTF-8 byte length and then the bytes, so a three-character
                // ASCII value costs 0x1A, 0x03 and three payload bytes.
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // jobName_eng
            string val = value.jobName_eng;
            if (val != null)
            {
                // Same null rule as jobName, here with field 4, header (4 << 3) | 2 = 34.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // description
            string val = value.description;
            if (val != null)
            {
                // Length is counted in UTF-8 bytes, not chars, so non-ASCII text in a description
                // takes more bytes than its Length suggests.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // description_eng
            string val = value.description_eng;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // icon
            string val = value.icon;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // modelName
            string val = value.modelName;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // leftWeapon
            string val = value.leftWeapon;
            if (val != null)
            {
                // The weapon and attack names in fields 9 through 14 all follow the same
                // skip-if-null rule, so any subset of them can be absent from the output.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // rightWeapon
            string val = value.rightWeapon;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // normalAttack1
            string val = value.normalAttack1;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // normalAttack2
            string val = value.normalAttack2;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // normalSkill
            string val = value.normalSkill;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // specialSkill
            string val = value.specialSkill;
            if (val != null)
            {
                // Field 14, header (14 << 3) | 2 = 114, still fits in one header byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {   // isMagic
            int val = value.isMagic;
            // Field 15 is the last field with a one-byte header: (15 << 3) | 0 = 120.
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // isLong
            int val = value.isLong;
            // From field 16 onward the tag is at least 128, so every header takes two bytes: (16
            // << 3) | 0 = 128 is written as 0x80 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // norAtk
            int val = value.norAtk;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // norSkill
            int val = value.norSkill;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // SpeSkill
            int val = value.SpeSkill;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // hit
            // TFloat members are reference types written as nested messages, and a null member is
            // omitted exactly like a null string.
            global::ixtador.TFloat val = value.hit;
            if (val != null)
            {
                // Nested messages use the String wire type: (20 << 3) | 2 = 162, written as 0xA2
                // 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                
                // The nested length is not known until the payload has been written, so
                // StartSubItem opens the sub-message and hands back a token that identifies it.
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Overload resolution on the declared type TFloat selects this class's TFloat
                // Write, which writes only the inner fields. The header and framing come from the
                // surrounding calls.
                Write(val, dest);
                // EndSubItem must receive the token from the matching StartSubItem. It completes
                // the length prefix, and skipping it or mixing tokens leaves the stream framing
                // broken for every later field.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // cri
            global::ixtador.TFloat val = value.cri;
            if (val != null)
            {
                // Same nested pattern with field 21. Each of the stat members from hit through
                // MDEF, fields 20 to 32, uses its own StartSubItem and EndSubItem pair.
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // par
            global::ixtador.TFloat val = value.par;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // dod
            global::ixtador.TFloat val = value.dod;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // res
            global::ixtador.TFloat val = value.res;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
                
                // Field 24 header is (24 << 3) | 2 = 194, written as 0xC2 0x01.
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // pen
            global::ixtador.TFloat val = value.pen;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // criPer
            global::ixtador.TFloat val = value.criPer;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // parPer
            global::ixtador.TFloat val = value.parPer;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // baseSpd
            global::ixtador.TFloat val = value.baseSpd;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest);
                
                // baseSpd follows the same rule: it is absent from the output when null, not
                // written as zero.
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // ATK
            global::ixtador.TFloat val = value.ATK;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // DEF
            global::ixtador.TFloat val = value.DEF;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // MATK
            global::ixtador.TFloat val = value.MATK;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // MDEF
            global::ixtador.TFloat val = value.MDEF;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // HP
            // HP returns to a plain varint with field 33: (33 << 3) | 0 = 264, written as 0x88
            // 0x02. It is written even when 0.
            int val = value.HP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // strBase
            int val = value.strBase;
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
            // strBase, intBase and dexBase in fields 34 to 36 are unconditional varints like HP.
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // intBase
            int val = value.intBase;
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // dexBase
            int val = value.dexBase;
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c1
            // From here the c and x members alternate: c1 to c8 take the odd fields 37 to 51 and
            // x1 to x8 the even fields 38 to 52, so each c is immediately followed by its x.
            global::ixtador.TFloat val = value.c1;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x1
            int val = value.x1;
            // x1 is written even when its c1 was null and skipped, so an x field can appear
            // without its partner.
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c2
            global::ixtador.TFloat val = value.c2;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x2
            int val = value.x2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c3
            global::ixtador.TFloat val = value.c3;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x3
            int val = value.x3;
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c4
            global::ixtador.TFloat val = value.c4;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x4
            int val = value.x4;
            ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c5
            // c5 to c8 are declared TTFloat rather than TFloat, so Write here resolves to the
            // TTFloat overload. The header and sub-item framing are identical.
            global::ixtador.TTFloat val = value.c5;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x5
            int val = value.x5;
            // Field 46 header is (46 << 3) | 0 = 368, written as 0xF0 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c6
            global::ixtador.TTFloat val = value.c6;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x6
            int val = value.x6;
            ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c7
            global::ixtador.TTFloat val = value.c7;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x7
            int val = value.x7;
            ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // c8
            global::ixtador.TTFloat val = value.c8;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // x8
            int val = value.x8;
            ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            
        }
        {   // cp1
            // cp1 and cp2, fields 53 and 54, are nested TFloat values with no int partner
            // following them.
            global::ixtador.TFloat val = value.cp1;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {   // cp2
            global::ixtador.TFloat val = value.cp2;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.String, dest);
                
                var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                // Field 54, with header (54 << 3) | 2 = 434, is the highest known field number
                // written.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // protobuf-net writes back any unknown fields the object captured on an earlier read, when
        // it carries extension data, and writes nothing otherwise. Placing this call after field
        // 54 keeps all known fields in ascending order ahead of the retained ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
