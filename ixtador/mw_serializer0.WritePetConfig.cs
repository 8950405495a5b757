/*
 * Encodes one PetConfig as protocol buffer fields onto a ProtoWriter in ascending field-number
 * order, 1 to 41, then appends any extension data the object carries. Integer fields are always
 * written, while string and TFloat fields are written only when non-null. Each TFloat goes out as
 * a length-delimited nested message whose body comes from the Write overload taking a TFloat. Each
 * nested message is bracketed by StartSubItem and EndSubItem, and the token from the first must
 * reach the matching second.
 */
using System;
using ProtoBuf.Meta;
#pragma warning disable 1591, 0612
using ixtador;
public sealed partial class mw_serializer0 : TypeModel {
    /// <summary>
    /// Writes the fields of obj to dest. obj is dereferenced at once, so a null obj fails with a
    /// NullReferenceException before anything is written. Being private, it is reachable only from
    /// within mw_serializer0.
    /// </summary>
    private static void Write(global::ixtador.PetConfig obj, ProtoBuf.ProtoWriter dest)
    {
    // Only the exact PetConfig type is accepted. An instance of a derived type is rejected through
    // ThrowUnexpectedSubtype before any byte is written, because this method writes only
    // PetConfig's own members.
    if(((object)obj.GetType() != (object)typeof(global::ixtador.PetConfig))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PetConfig), obj.GetType());
    int num000 = obj.id;
    // Each int field gets a header and then a varint value, and is written even when zero. For
    // example, field 1 with Variant gives header (1 << 3) | 0 = 8, so id = 5 becomes the two bytes
    // 0x08 0x05. A negative id is sign-extended to a ten-byte varint under the standard int32
    // encoding.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num000, dest);

    global::System.String val001 = obj.name;
    // A null string is skipped entirely, header included, so a reader sees field 2 as absent. An
    // empty string is not null and still goes out as a header plus a zero length.
    if (val001 != null)
    {
        // Strings use the length-delimited wire type. The header for field 2 is (2 << 3) | 2 = 18,
        // followed by the UTF-8 byte count and the bytes themselves.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val001, dest);
    }

    // name_eng, modelName and icon keep the same null-skip rule at fields 3, 4 and 5.
    global::System.String val002 = obj.name_eng;
    if (val002 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val002, dest);
    }

    global::System.String val003 = obj.modelName;
    if (val003 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val003, dest);
    }

    global::System.String val004 = obj.icon;
    if (val004 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val004, dest);
    }

    // petType, stageID, needFame and needMoney at fields 6 to 9 are always emitted, like id,
    // whatever their value.
    int num005 = obj.petType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num005, dest);

    int num006 = obj.stageID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num006, dest);

    int num007 = obj.needFame;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num007, dest);

    int num008 = obj.needMoney;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num008, dest);

    // The string fields 10 to 12 resume the null-skip pattern after the run of integers. Field
    // numbers stay ascending, so the output keeps canonical order.
    global::System.String val009 = obj.normalAttack1;
    if (val009 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val009, dest);
    }

    global::System.String val010 = obj.normalAttack2;
    if (val010 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val010, dest);
    }

    global::System.String val011 = obj.normalSkill;
    if (val011 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(val011, dest);
    }

    // isMagic and isLong are held and written as plain ints, not bools, so any int value, not only
    // 0 or 1, passes through unchanged as a varint.
    int num012 = obj.isMagic;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num012, dest);

    int num013 = obj.isLong;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num013, dest);

    int num014 = obj.norAtk;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num014, dest);

    int num015 = obj.norSkill;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num015, dest);

    // TFloat is a reference value here. When it is null, the whole field, header included, is left
    // out.
    global::ixtador.TFloat val016 = obj.norK;
    if (val016 != null)
    {
        // A nested message also takes the length-delimited wire type. Field 17 yields header (17
        // << 3) | 2 = 138, which exceeds 127 and so needs two varint bytes, 0x8A 0x01.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
        {
            // StartSubItem must come after the header and before the nested body. The returned
            // token marks where the body's length belongs once it is known.
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val016, dest);
            // val016 is statically typed TFloat, so overload resolution picks the Write taking a
            // TFloat here, not this method.
            Write(val016, dest);
            // EndSubItem, given the same token, closes the nested message and settles its length.
            // Without it, later fields would be written inside an unclosed nested message.
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val017 = obj.norB;
    if (val017 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val017, dest);
            Write(val017, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    // backSkill at field 19 sits between TFloat fields but is an int, so it is written
    // unconditionally and breaks the run of optional nested values.
    int num018 = obj.backSkill;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);    global::ProtoBuf.ProtoWriter.WriteInt32(num018, dest);

    // backK, backB and each later TFloat field up to 41 repeat the same header, StartSubItem,
    // Write, EndSubItem sequence. Only the source member and the field number change.
    global::ixtador.TFloat val019 = obj.backK;
    if (val019 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val019, dest);
            Write(val019, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val020 = obj.backB;
    if (val020 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val020, dest);
            Write(val020, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val021 = obj.hit;
    if (val021 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val021, dest);
            Write(val021, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val022 = obj.hitt;
    if (val022 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val022, dest);
            Write(val022, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val023 = obj.cri;
    if (val023 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val023, dest);
            Write(val023, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val024 = obj.crit;
    if (val024 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val024, dest);
            Write(val024, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val025 = obj.pen;
    if (val025 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val025, dest);
            Write(val025, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val026 = obj.pent;
    if (val026 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val026, dest);
            Write(val026, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val027 = obj.criPer;
    if (val027 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val027, dest);
            Write(val027, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    // From field 16 on, every header needs two varint bytes, since the field number shifted left
    // by 3 is at least 128. For example, baseSpd at 29 gives (29 << 3) | 2 = 234, written as 0xEA
    // 0x01.
    global::ixtador.TFloat val028 = obj.baseSpd;
    if (val028 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val028, dest);
            Write(val028, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val029 = obj.speedt;
    if (val029 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val029, dest);
            Write(val029, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val030 = obj.patk;
    if (val030 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val030, dest);
            Write(val030, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val031 = obj.patkk;
    if (val031 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val031, dest);
            Write(val031, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val032 = obj.patkb;
    if (val032 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val032, dest);
            Write(val032, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val033 = obj.patkt;
    if (val033 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val033, dest);
            Write(val033, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val034 = obj.matk;
    if (val034 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val034, dest);
            Write(val034, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val035 = obj.matkk;
    if (val035 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val035, dest);
            Write(val035, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val036 = obj.matkb;
    if (val036 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val036, dest);
            Write(val036, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val037 = obj.matkt;
    if (val037 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val037, dest);
            Write(val037, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val038 = obj.catk;
    if (val038 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val038, dest);
            Write(val038, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    global::ixtador.TFloat val039 = obj.cp1;
    if (val039 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val039, dest);
            Write(val039, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

    // Field 41 is the highest number written. Its header is (41 << 3) | 2 = 330, written as 0xCA
    // 0x02.
    global::ixtador.TFloat val040 = obj.cp2;
    if (val040 != null)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val040, dest);
            Write(val040, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
    }

        // Runs last, after every known field, and appends whatever extension data obj holds. Any
        // such fields therefore follow field 41 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}


#pragma warning restore 1591, 0612
