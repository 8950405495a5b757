/*
 * Converts three config record types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, as static Write/Read pairs on the partial mw_serializer0 type
 * model. Each Write rejects subclasses and emits every integer member under a fixed field number,
 * even when the value is zero. It emits string members only when they are non-null, and it
 * finishes by replaying any unknown fields held as extension data. Each Read walks field headers
 * until none remain, creating the target on the first field or at the end and registering it with
 * NoteObject. It assigns known field numbers to members and stores unknown ones as extension data,
 * so a Write and its Read must keep identical field numbers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Serializes a TreasureConfig as fields 1 to 15 in ascending order. Integer fields use varint
    /// encoding, and des uses length-delimited encoding. All fifteen numbers are below 16, so each
    /// field tag fits in one byte: the tag is (field &lt;&lt; 3) | wire type, for example (1
    /// &lt;&lt; 3) | 0 = 0x08 for id.
    /// </summary>
    private static void Write(ixtador.TreasureConfig obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws before any bytes are
        // written, because this writer knows only TreasureConfig's own members and would silently
        // drop a subclass's extra state.
        if(obj.GetType()!= typeof(ixtador.TreasureConfig))
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TreasureConfig), obj.GetType());
        int valueToField = obj.id;
        // Integer fields are written unconditionally. A money of 0 still costs two bytes, the tag
        // 0x18 followed by the value 0x00, so readers always see every numeric field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 uses a plain varint. Small non-negative values are short (150 becomes 0x96
        // 0x01), but any negative int32 is sign-extended to 64 bits and always takes ten bytes.
        ProtoWriter.WriteInt32(valueToField, writer);
        int num1 = obj.needLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.money;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.honor;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.fame;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.randomScroll;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num5, writer);
        int num6 = obj.randomDrugLevel;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
        // itemID1 through itemID7 take consecutive field numbers 8 to 14. Read must map the same
        // numbers back to the same members, or item slots would be shuffled on a round trip.
        int num7 = obj.itemID1;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num7, writer);
        int num8 = obj.itemID2;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num8, writer);
        int num9 = obj.itemID3;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num9, writer);
        int num10 = obj.itemID4;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num10, writer);
        int num11 = obj.itemID5;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num11, writer);
        int num12 = obj.itemID6;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num12, writer);
        int num13 = obj.itemID7;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
        string str = obj.des;
        // A null des is omitted entirely rather than written as an empty string. On read, the
        // member then keeps whatever value the object already had.
        if(str == null)
            {}
        else
        {
            // Field 15 with the length-delimited wire type gives tag (15 << 3) | 2 = 0x7A. The
            // string bytes follow, prefixed by their length.
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        // Re-emits fields that an earlier Read did not recognise and stored on the object. Newer
        // data therefore survives a read-then-write cycle through this code. The cast requires
        // TreasureConfig to implement IExtensible.
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Fills obj, or a new TreasureConfig if obj is null, from the reader's current message. When
    /// obj is passed in, fields absent from the stream keep their existing values, so reading
    /// merges the stream into obj rather than resetting it.
    /// </summary>
    private static ixtador.TreasureConfig Read(ixtador.TreasureConfig obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero once the message or stream ends.
        // The loop therefore consumes exactly one field per iteration until the data runs out.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // Every case creates the instance lazily on the first field it meets.
                    // NoteObject registers the new object with the reader as soon as it exists,
                    // before any member is filled.
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // If field 1 appears more than once, each later value overwrites the earlier
                    // one, so the last occurrence wins.
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.needLevel = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.money = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.honor = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.fame = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.randomScroll = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.randomDrugLevel = reader.ReadInt32();
                    break;
                case 8:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID1 = reader.ReadInt32();
                    break;
                case 9:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID2 = reader.ReadInt32();
                    break;
                case 10:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID3 = reader.ReadInt32();
                    break;
                case 11:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID4 = reader.ReadInt32();
                    break;
                case 12:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID5 = reader.ReadInt32();
                    break;
                case 13:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID6 = reader.ReadInt32();
                    break;
                case 14:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.itemID7 = reader.ReadInt32();
                    break;
                case 15:
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The object is captured in a local so the string can be assigned after
                    // ReadString has consumed the field's bytes.
                    ixtador.TreasureConfig targetObj = obj;
                    string as6 = reader.ReadString();
                    // A null result leaves des unchanged instead of clearing a value that a
                    // passed-in obj may already hold.
                    if(as6 != null)
                        targetObj.des = as6;
                    else
                        {}
                    // Using continue here has the same effect as break in the other cases. Both go
                    // straight to reading the next field header.
                    continue;
                default:
                    // Any field number from 16 upward, or one not listed, lands here. Unknown
                    // fields still create the object, so a message holding only unknown fields
                    // yields a non-null result.
                    if(obj == null)
                    {
                        obj = new ixtador.TreasureConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Copies the unrecognised field's raw bytes onto the object's extension
                    // storage. The matching Write can then append them again.
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // An empty message (zero fields) never entered a case, so the object is created here.
        // Callers always receive a non-null instance.
        if(obj == null)
        {
            obj = new ixtador.TreasureConfig();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes a UILockConfig. Field 1 is the lockType enum, fields 2 to 4 and 8 to 9 are
    /// integers, and fields 5 to 7 and 10 to 11 are optional strings.
    /// </summary>
    private static void Write(ixtador.UILockConfig obj, ProtoWriter writer)
    {
        if(obj.GetType()!= typeof(ixtador.UILockConfig))
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UILockConfig), obj.GetType());
        // The enum is written as its underlying integer with varint encoding. Only the values 0
        // through 29 are accepted, and the switch maps each one to the identical number.
        ixtador.Enums.UILockType valueToField = obj.lockType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ixtador.Enums.UILockType num = valueToField;
        // For example, lockType (UILockType)7 is written as the tag 0x08 followed by 0x07. A value
        // such as (UILockType)30 has no case and falls to the default branch.
        switch(num)
        {
            case (ixtador.Enums.UILockType) 0:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 1:
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 2:
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 3:
                {
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 4:
                {
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 5:
                {
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 6:
                {
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 7:
                {
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 8:
                {
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 9:
                {
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 10:
                {
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 11:
                {
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 12:
                {
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 13:
                {
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 14:
                {
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 15:
                {
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 16:
                {
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 17:
                {
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 18:
                {
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 19:
                {
                    ProtoWriter.WriteInt32(19, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 20:
                {
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 21:
                {
                    ProtoWriter.WriteInt32(21, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 22:
                {
                    ProtoWriter.WriteInt32(22, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 23:
                {
                    ProtoWriter.WriteInt32(23, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 24:
                {
                    ProtoWriter.WriteInt32(24, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 25:
                {
                    ProtoWriter.WriteInt32(25, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 26:
                {
                    ProtoWriter.WriteInt32(26, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 27:
                {
                    ProtoWriter.WriteInt32(27, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 28:
                {
                    ProtoWriter.WriteInt32(28, writer);
                    break;
                }
            case (ixtador.Enums.UILockType) 29:
                {
                    ProtoWriter.WriteInt32(29, writer);
                    break;
                }
            default:
                {
                    // Any lockType outside 0 to 29 makes the writer throw, so an undeclared enum
                    // value can never be serialized.
                    ProtoWriter.ThrowEnumException(writer, (object) num);
                    break;
                }
        }
        // stageID, finishQuestID and acceptQuestID are written even when zero. This matches the
        // unconditional integer handling used for every numeric field in these records.
        int num1 = obj.stageID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.finishQuestID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.acceptQuestID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        // Each of the four descriptive strings and screenShot is emitted only when non-null. Field
        // numbers are kept fixed, so an omitted field leaves no gap marker in the output.
        string str = obj.screenShot;
        if(str == null)
            {}
        else
        {
            // Field 5 as a string gives tag (5 << 3) | 2 = 0x2A.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        string str1 = obj.desc;
        if(str1 == null)
            {}
        else
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        string str2 = obj.desc_eng;
        if(str2 == null)
            {}
        else
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        // The prompt integers sit at fields 8 and 9, after the strings at 5 to 7. Write order is
        // numeric order, but Read's switch accepts the fields in any order.
        int num4 = obj.prompt_stageID;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.prompt_QuestID;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num5, writer);
        string str3 = obj.prompt_desc;
        if(str3 == null)
            {}
        else
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(str3, writer);
        }
        string str4 = obj.prompt_desc_eng;
        if(str4 == null)
            {}
        else
        {
            // Field 11 as a string gives tag (11 << 3) | 2 = 0x5A.
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(str4, writer);
        }
        // Unknown fields kept from a previous read are appended last, after all known fields.
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads a UILockConfig, merging into obj when one is supplied, with the same lazy creation and
    /// end-of-message handling as the other readers. It differs in validating the lockType enum.
    /// </summary>
    private static ixtador.UILockConfig Read(ixtador.UILockConfig obj, ProtoReader reader)
    {
        // Holds the decoded enum between the range check and the assignment. It starts at the
        // enum's zero value and is overwritten on each field-1 occurrence, so a repeated field 1
        // leaves the last valid value.
        ixtador.Enums.UILockType valueToMember = new ixtador.Enums.UILockType();
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.UILockConfig targetObj = obj;
                    // The wire value is read as a plain int32 and only then checked against the
                    // allowed range. For example, 12 becomes (UILockType)12.
                    int enumValue = reader.ReadInt32();
                    switch(enumValue)
                    {
                        case 0:
                            valueToMember = (ixtador.Enums.UILockType) 0;
                            break;
                        case 1:
                            valueToMember = (ixtador.Enums.UILockType) 1;
                            break;
                        case 2:
                            valueToMember = (ixtador.Enums.UILockType) 2;
                            break;
                        case 3:
                            valueToMember = (ixtador.Enums.UILockType) 3;
                            break;
                        case 4:
                            valueToMember = (ixtador.Enums.UILockType) 4;
                            break;
                        case 5:
                            valueToMember = (ixtador.Enums.UILockType) 5;
                            break;
                        case 6:
                            valueToMember = (ixtador.Enums.UILockType) 6;
                            break;
                        case 7:
                            valueToMember = (ixtador.Enums.UILockType) 7;
                            break;
                        case 8:
                            valueToMember = (ixtador.Enums.UILockType) 8;
                            break;
                        case 9:
                            valueToMember = (ixtador.Enums.UILockType) 9;
                            break;
                        case 10:
                            valueToMember = (ixtador.Enums.UILockType) 10;
                            break;
                        case 11:
                            valueToMember = (ixtador.Enums.UILockType) 11;
                            break;
                        case 12:
                            valueToMember = (ixtador.Enums.UILockType) 12;
                            break;
                        case 13:
                            valueToMember = (ixtador.Enums.UILockType) 13;
                            break;
                        case 14:
                            valueToMember = (ixtador.Enums.UILockType) 14;
                            break;
                        case 15:
                            valueToMember = (ixtador.Enums.UILockType) 15;
                            break;
                        case 16:
                            valueToMember = (ixtador.Enums.UILockType) 16;
                            break;
                        case 17:
                            valueToMember = (ixtador.Enums.UILockType) 17;
                            break;
                        case 18:
                            valueToMember = (ixtador.Enums.UILockType) 18;
                            break;
                        case 19:
                            valueToMember = (ixtador.Enums.UILockType) 19;
                            break;
                        case 20:
                            valueToMember = (ixtador.Enums.UILockType) 20;
                            break;
                        case 21:
                            valueToMember = (ixtador.Enums.UILockType) 21;
                            break;
                        case 22:
                            valueToMember = (ixtador.Enums.UILockType) 22;
                            break;
                        case 23:
                            valueToMember = (ixtador.Enums.UILockType) 23;
                            break;
                        case 24:
                            valueToMember = (ixtador.Enums.UILockType) 24;
                            break;
                        case 25:
                            valueToMember = (ixtador.Enums.UILockType) 25;
                            break;
                        case 26:
                            valueToMember = (ixtador.Enums.UILockType) 26;
                            break;
                        case 27:
                            valueToMember = (ixtador.Enums.UILockType) 27;
                            break;
                        case 28:
                            valueToMember = (ixtador.Enums.UILockType) 28;
                            break;
                        case 29:
                            valueToMember = (ixtador.Enums.UILockType) 29;
                            break;
                        default:
                            // Values outside 0 to 29, such as 42 or -1, make the reader throw with
                            // the enum type and the offending number. lockType is therefore never
                            // set to an undeclared value.
                            reader.ThrowEnumException(typeof (ixtador.Enums.UILockType), enumValue);
                            break;
                    }
                    // The assignment happens only after the range switch. A rejected value throws
                    // first and never reaches the object.
                    targetObj.lockType = valueToMember;
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.stageID = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.finishQuestID = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.acceptQuestID = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The string is read fully before the assignment. A null result leaves
                    // screenShot at its current value, which is how a merged obj keeps its
                    // existing text.
                    ixtador.UILockConfig targetObj1 = obj;
                    string as5 = reader.ReadString();
                    if(as5 != null)
                        targetObj1.screenShot = as5;
                    else
                        {}
                    break;
                case 6:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.UILockConfig targetObj2 = obj;
                    string as6 = reader.ReadString();
                    if(as6 != null)
                        targetObj2.desc = as6;
                    else
                        {}
                    break;
                case 7:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.UILockConfig targetObj3 = obj;
                    string as7 = reader.ReadString();
                    if(as7 != null)
                        targetObj3.desc_eng = as7;
                    else
                        {}
                    break;
                case 8:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The prompt_stageID and prompt_QuestID members are read the same way as the
                    // other integers, with the last occurrence of each field winning.
                    obj.prompt_stageID = reader.ReadInt32();
                    break;
                case 9:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.prompt_QuestID = reader.ReadInt32();
                    break;
                case 10:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.UILockConfig targetObj4 = obj;
                    string as10 = reader.ReadString();
                    if(as10 != null)
                        targetObj4.prompt_desc = as10;
                    else
                        {}
                    break;
                case 11:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.UILockConfig targetObj5 = obj;
                    string as11 = reader.ReadString();
                    if(as11 != null)
                        targetObj5.prompt_desc_eng = as11;
                    else
                        {}
                    break;
                // Field numbers 12 and up, or any unlisted number, are kept as extension data so
                // that Write can reproduce them.
                default:
                    if(obj == null)
                    {
                        obj = new ixtador.UILockConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData((IExtensible) obj);
                    break;
            }
        }
        // With no fields at all, a default UILockConfig is created and registered. Its lockType is
        // whatever the type's own constructor sets, because the local enum is only copied inside
        // case 1.
        if(obj == null)
        {
            obj = new ixtador.UILockConfig();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes a VIPRightConfig. It writes two integers, level and num, at fields 1 and 2, then
    /// the optional des and des_eng strings at fields 3 and 4, then any stored extension data.
    /// </summary>
    private static void Write(ixtador.VIPRightConfig obj, ProtoWriter writer)
    {
        // As with the other writers, only the exact type is accepted, and a subclass instance
        // throws before anything is written.
        if(obj.GetType()!= typeof(ixtador.VIPRightConfig))
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.VIPRightConfig), obj.GetType());
        // For example, level 5 becomes the tag 0x08 followed by 0x05, and num 0 becomes 0x10 0x00.
        // Both integers are always present in the output.
        int valueToField = obj.level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(valueToField, writer);
        int num1 = obj.num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        // Null strings are skipped, so a record with neither description serializes to just the
        // two integer fields plus any extension data.
        string str = obj.des;
        if(str == null)
            {}
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
        string str1 = obj.des_eng;
        if(str1 == null)
            {}
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        // Unknown fields retained on the object are written after field 4, preserving them across
        // a round trip.
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads a VIPRightConfig using the same header loop as the other readers. Known fields 1 to 4
    /// are assigned by number in whatever order they arrive, and all others become extension data.
    /// </summary>
    private static ixtador.VIPRightConfig Read(ixtador.VIPRightConfig obj, ProtoReader reader)
    {
        int num;
        // The loop ends when ReadFieldHeader reports no further field, which bounds the read to
        // the current message.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null)
                    {
                        obj = new ixtador.VIPRightConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.level = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        obj = new ixtador.VIPRightConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.num = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        obj = new ixtador.VIPRightConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A null string from the reader leaves des untouched, so an existing value on
                    // a supplied obj survives.
                    ixtador.VIPRightConfig targetObj = obj;
                    string as3 = reader.ReadString();
                    if(as3 != null)
                        targetObj.des = as3;
                    else
                        {}
                    break;
                case 4:
                    if(obj == null)
                    {
                        obj = new ixtador.VIPRightConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    ixtador.VIPRightConfig targetObj1 = obj;
                    string as4 = reader.ReadString();
                    if(as4 != null)
                        targetObj1.des_eng = as4;
                    else
                        {}
                    break;
                // Any unrecognised field still forces creation of the instance before its bytes
                // are stored as extension data.
                default:
                    if(obj == null)
                    {
                        obj = new ixtador.VIPRightConfig();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData((IExtensible) obj);
                    break;
            }
        }
        // An empty message still produces a registered, default-constructed VIPRightConfig, so the
        // return value is never null.
        if(obj == null)
        {
            obj = new ixtador.VIPRightConfig();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
