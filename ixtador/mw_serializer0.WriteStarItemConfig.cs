/*
 * Encodes an ixtador.StarItemConfig as protobuf wire data through a protobuf-net ProtoWriter, as
 * one part of the partial serializer model class mw_serializer0. The single Write method emits
 * fields 1 to 22 in ascending order. Integer fields go out as varints, and string fields are
 * written only when they are not null. Three attribute slots each pair an AttrType enum, which the
 * code maps by hand to fixed wire numbers, with an optional TFloat sub-message. Each sub-message
 * is encoded by a separate Write overload of the same class inside a StartSubItem/EndSubItem pair.
 * After the known fields, any extension data carried by the object is appended.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the field headers and values of obj onto writer and does not open or close an
    /// enclosing message itself. A caller that nests this output must wrap it in
    /// StartSubItem/EndSubItem, as this method does for its own TFloat fields. The order of fields
    /// and the wire numbers chosen here make up the encoded layout, so a reader of this data
    /// depends on them staying as they are.
    /// </summary>
    private static void Write(ixtador.StarItemConfig obj, ProtoBuf.ProtoWriter writer)
    {
        // Requires the exact runtime type and not a derived one, because this layout covers only
        // StarItemConfig's own fields. A subclass would lose its extra members silently, so
        // ThrowUnexpectedSubtype raises an error instead. A null obj fails here as well, because
        // GetType is called on it.
        if (obj.GetType() != typeof(ixtador.StarItemConfig))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StarItemConfig), obj.GetType());
        }
        // These three locals are shared scratch values. intValue is reused for all fifteen int
        // fields, token for all three sub-items, and attrType for all three enum slots, so each is
        // reassigned just before use.
        int intValue;
        ProtoBuf.SubItemToken token;
        global::ixtador.Enums.AttrType attrType;
        // id is written unconditionally as field 1, even when it is zero. For example, id = 5
        // gives the header byte 0x08, which is (1 << 3) | 0 for the varint wire type, followed by
        // the byte 0x05. A negative id is written as an int32 varint, which protobuf encodes in
        // ten bytes.
        intValue = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        // The text local carries name here and is reused for icon below. When name is null, field
        // 2 is left out of the output entirely. An empty string is still written, with header
        // 0x12, which is (2 << 3) | 2, and a length prefix of 0.
        string text = obj.name;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // lockLevel is field 3 and starCount is field 4. Both are always written, with no check
        // for a default value.
        intValue = obj.lockLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.starCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        // icon is field 5 and follows the same rule as name: it is skipped when null and written
        // length-prefixed otherwise.
        text = obj.icon;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // group1 through group11 go out as fields 6 through 16, so each field number is the group
        // index plus 5. From field 16 on, the header no longer fits in one byte. For group11, (16
        // << 3) | 0 = 128 encodes as the two varint bytes 0x80 0x01.
        intValue = obj.group1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group4;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group5;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group6;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group7;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group8;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group9;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group10;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        intValue = obj.group11;
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
        // The first attribute slot uses field 17. Its varint header is written before the switch
        // picks the number, and every listed case then writes exactly one int32 after it.
        attrType = obj.attrType1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        // The number on the wire comes from this explicit table and not from the enum's own
        // integer value. Renumbering or reordering AttrType members in C# therefore leaves the
        // encoded output unchanged, while adding a member requires a new case here. Without that
        // case, the new member falls to the default branch and throws.
        switch (attrType)
        {
            // None encodes as -1. As a negative int32 varint this takes ten bytes, the largest
            // value in the slot, even though it marks the empty attribute.
            case global::ixtador.Enums.AttrType.None:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
            // From maxhp to step, the members take the consecutive wire numbers 0 through 27 in
            // the order listed.
            case global::ixtador.Enums.AttrType.maxhp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attack:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.def:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.speed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalChance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalAddition:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackRange:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.skillCD:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            // unknown1 keeps its own slot at 8 between skillCD and attackInterval. Removing this
            // case would make that member throw in the default branch rather than shift the
            // numbers that follow.
            case global::ixtador.Enums.AttrType.unknown1:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackInterval:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.moveSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.animationSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveDamageRateA:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveMagnitudeMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.chemicalResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.controlResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageReduce:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain2:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genAccumu:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genGlobalCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.foodCoinCoefficient:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackSoul:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.killRecoverHp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackType:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.step:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                }
            // The numbering jumps here: criticalAdditionNoFloat is 32, so the values 28 to 31 are
            // never written by this method.
            case global::ixtador.Enums.AttrType.criticalAdditionNoFloat:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                }
            // Another gap follows: health is 40, so 33 to 39 never appear. From health to smart,
            // the members take 40 through 45.
            case global::ixtador.Enums.AttrType.health:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.huge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniHuge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.semiSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.smart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                }
            // IndexStart is 50, which leaves 46 to 49 unused. From IndexStart to
            // CDReductionParser, the members take 50 through 55, the highest number this slot can
            // carry.
            case global::ixtador.Enums.AttrType.IndexStart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.hp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.parserHpp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.defParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.CDReductionParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                }
            // Any AttrType value with no case above ends up here, for example an integer cast to
            // AttrType that matches no listed member. ThrowEnumException raises an error, so a
            // listed member is the only way a number is written for this field.
            default:
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, attrType);
                    break;
                }
        }
        // value1 belongs with attrType1 and is field 18, written as a length-delimited
        // sub-message. When it is null, the field is omitted while field 17 is still written.
        global::ixtador.TFloat value1 = obj.value1;
        if (value1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
            // StartSubItem returns a token that marks where the nested message begins, and
            // EndSubItem with that same token closes it and settles its length prefix. The two
            // calls must pair up in this order around the nested Write; the shared token local is
            // safe to reuse only because each pair completes before the next starts.
            token = ProtoBuf.ProtoWriter.StartSubItem(value1, writer);
            // Delegates to the Write overload for TFloat in this same class, which emits the
            // TFloat's own fields inside the open sub-item.
            mw_serializer0.Write(value1, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The second attribute slot is field 19 and uses the same member-to-number table as field
        // 17. A change to the mapping has to be repeated in all three switches, or the slots will
        // encode the same member differently.
        attrType = obj.attrType2;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        // The cases are identical to the first slot's: None is -1, maxhp to step are 0 to 27, and
        // the later members are 32, 40 to 45 and 50 to 55.
        switch (attrType)
        {
            // As in field 17, None goes out as the ten-byte varint for -1.
            case global::ixtador.Enums.AttrType.None:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.maxhp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attack:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.def:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.speed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalChance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalAddition:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackRange:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.skillCD:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.unknown1:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackInterval:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.moveSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.animationSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveDamageRateA:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveMagnitudeMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.chemicalResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.controlResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageReduce:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain2:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genAccumu:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genGlobalCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.foodCoinCoefficient:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackSoul:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.killRecoverHp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackType:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.step:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                }
            // Here too 28 to 31 are skipped, so criticalAdditionNoFloat encodes as 32 in this
            // slot.
            case global::ixtador.Enums.AttrType.criticalAdditionNoFloat:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.health:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.huge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniHuge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.semiSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.smart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.IndexStart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.hp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.parserHpp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.defParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.CDReductionParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                }
            // An unlisted value in attrType2 throws here, after fields 1 to 18 have already gone
            // to the writer.
            default:
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, attrType);
                    break;
                }
        }
        // value2 is field 20 and follows the same null-skip and sub-item bracketing as value1. The
        // token local is reassigned for this pair.
        global::ixtador.TFloat value2 = obj.value2;
        if (value2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(value2, writer);
            mw_serializer0.Write(value2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The third attribute slot is field 21, again with the shared table and its header written
        // ahead of the value.
        attrType = obj.attrType3;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
        // The same mapping applies again. For example, attrType3 = defParser writes header 0xA8
        // 0x01, which is (21 << 3) | 0 = 168 as a varint, followed by the value 54.
        switch (attrType)
        {
            case global::ixtador.Enums.AttrType.None:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.maxhp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attack:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.def:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.speed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalChance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.criticalAddition:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackRange:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.skillCD:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.unknown1:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackInterval:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.moveSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.animationSpeed:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveDamageRateA:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveMagnitudeMaintain:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.chemicalResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.massiveResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.controlResistance:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageReduce:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.damageMaintain2:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genAccumu:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.genGlobalCool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.foodCoinCoefficient:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackSoul:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.killRecoverHp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackType:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.step:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                }
            // Same gap as in the earlier slots: 32 for criticalAdditionNoFloat, with 28 to 31
            // never written.
            case global::ixtador.Enums.AttrType.criticalAdditionNoFloat:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.health:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.huge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniHuge:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.miniSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.semiSmart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.smart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.IndexStart:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.hp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.parserHpp:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.attackParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.defParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                }
            case global::ixtador.Enums.AttrType.CDReductionParser:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                }
            // An unlisted value in attrType3 throws here, after fields 1 to 20 have been written.
            default:
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, attrType);
                    break;
                }
        }
        // value3 is field 22, the last known field. It is skipped when null and otherwise nested
        // through StartSubItem, the TFloat Write overload and EndSubItem.
        global::ixtador.TFloat value3 = obj.value3;
        if (value3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(value3, writer);
            mw_serializer0.Write(value3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Runs after field 22, so any extension fields that obj holds are written after all the
        // known fields. When obj holds none, the output ends with field 22, or with field 21 if
        // value3 was null.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
