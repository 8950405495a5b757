/*
 * Serializes and deserializes the pet, skill-plate, ranking, setting and RewardType values to and
 * from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message
 * type has a Write overload and a Read overload. Write emits the fields in ascending field-number
 * order and ends with any retained extension data. Read loops over field headers, creates the
 * instance lazily, and keeps unknown fields so the next Write can emit them again. Nested messages
 * and repeated fields are handed to the matching overload inside a StartSubItem/EndSubItem pair,
 * so every start must be matched by its end on the same writer or reader. Enums are mapped
 * explicitly to wire numbers, and an unmapped value throws in both directions.
 */
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    #region Nested serializer implementations
    // DTO:SkillPlateData
    private static void Write(ixtador.SkillPlateData obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here, because this method
        // writes only the fields listed below.
        if (obj.GetType() != typeof(ixtador.SkillPlateData)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SkillPlateData), obj.GetType());
        int num;
        // skillID is written even when it is 0, so field 1 is always on the wire. Its header is (1
        // << 3) | 0 = 8, a varint field.
        num = obj.skillID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 writes a varint. A negative value is sign-extended, so for example -1 takes
        // ten bytes, while 5 takes one.
        ProtoWriter.WriteInt32(num, dest);
        num = obj.skillLevel;
        // skillLevel is omitted when 0. A reader that sees no field 2 keeps whatever value the
        // instance already holds.
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields captured by an earlier Read are written back after the known ones. This
        // lets a read-then-write pass keep fields that this code does not map.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.SkillPlateData Read(ixtador.SkillPlateData obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order. A scalar field that appears twice is overwritten,
        // so the last value wins.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created on the first field rather than up front. A
                    // caller-supplied obj is filled in place, and a new one is only built when obj
                    // is null.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.SkillPlateData(), source);
                    obj.skillID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.SkillPlateData(), source);
                    obj.skillLevel = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.SkillPlateData(), source);
                    // Fields with numbers not handled above are stored on the object rather than
                    // dropped. This is the data that AppendExtensionData in Write re-emits.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still yields a new instance, so Read never returns null.
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.SkillPlateData(), source);
        return obj;
    }
    // DTO:Pet
    private static void Write(ixtador.Pet obj, ProtoWriter dest)
    {
        // Same exact-type rule as the other Write overloads: a subtype of Pet throws before
        // anything is written.
        if (obj.GetType() != typeof(ixtador.Pet)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Pet), obj.GetType());
        int num;
        // petID, lv and exp are all written unconditionally, even when they are 0.
        num = obj.petID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.lv;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        Pet.PetState writeEnum;
        writeEnum = obj.state;
        // The field 4 header is written before the value is chosen. The switch then maps each
        // PetState member to a fixed wire number instead of using the enum's underlying value, so
        // reordering the enum members would not change the encoding.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        switch (writeEnum)
        {
            case Pet.PetState.Idle:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Pet.PetState.Battle:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Pet.PetState.Counter:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Pet.PetState.Relive:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // A PetState value outside the four mapped members, such as an integer cast to the
                // enum, raises an error here instead of writing an unknown number.
                ProtoWriter.ThrowEnumException(dest, writeEnum);
                break;
        }
        // norSkillLv and backSkillLv are always written, like the first three fields.
        num = obj.norSkillLv;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.backSkillLv;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.attrPATK;
        // The six attribute fields (7 to 12) are each skipped when 0. For example, a pet with only
        // attrHIT = 5 writes header 72 ((9 << 3) | 0) and the value 5, and nothing for fields 7,
        // 8, 10, 11 and 12.
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.attrMATK;
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.attrHIT;
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.attrCRI;
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.attrPEN;
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = obj.attrSpeed;
        if (num != default(int)) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.Pet Read(ixtador.Pet obj, ProtoReader source)
    {
        // an1 lives outside the loop. It is reassigned from the wire number each time field 4
        // appears, and is then stored on state.
        Pet.PetState an1 = default(Pet.PetState);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.petID = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.lv = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.exp = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    // readEnum refers to the same object as obj; state is assigned only after the
                    // switch has mapped the number.
                    var readEnum = obj;
                    int num = source.ReadInt32();
                    // Wire numbers 0 to 3 map back to Idle, Battle, Counter and Relive, mirroring
                    // Write. For example, 2 becomes Counter.
                    switch (num)
                    {
                        case 0:
                            an1 = Pet.PetState.Idle;
                            break;
                        case 1:
                            an1 = Pet.PetState.Battle;
                            break;
                        case 2:
                            an1 = Pet.PetState.Counter;
                            break;
                        case 3:
                            an1 = Pet.PetState.Relive;
                            break;
                        default:
                            // Any other number, such as 4, throws instead of being kept as
                            // extension data.
                            source.ThrowEnumException(typeof(Pet.PetState), num);
                            break;
                    }
                    readEnum.state = an1;
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.norSkillLv = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.backSkillLv = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrPATK = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrMATK = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrHIT = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrCRI = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrPEN = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    obj.attrSpeed = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.Pet(), source);
        return obj;
    }
    // DTO:RankDteailInfo
    private static void Write(ixtador.RankDteailInfo obj, ProtoWriter dest)
    {
        // Exact-type check again: a subclass of RankDteailInfo throws before any field is written.
        if (obj.GetType() != typeof(ixtador.RankDteailInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RankDteailInfo), obj.GetType());
        int num;
        // uid, rank and challengeCnt are written even when 0.
        num = obj.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.challengeCnt;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ixtador.t_float writeObj;
        writeObj = obj.challengeCoolDown;
        // challengeCoolDown is a nested message and is written only when non-null. It goes under a
        // length-delimited header ((4 << 3) | 2 = 34), and its body comes from the t_float
        // overload of Write. StartSubItem and EndSubItem around that call supply the length
        // prefix.
        if (writeObj != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(writeObj, dest);
            Write(writeObj, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // winCnt is always written and sits between the nested field 4 and the repeated field 6.
        num = obj.winCnt;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<ixtador.RecentBattle> battles = obj.battles;
        // Each element of battles gets its own field-6 header and sub-item, in list order. A list
        // of three produces three consecutive length-delimited entries. A null or empty list
        // writes nothing for field 6.
        if (battles != null)
        {
            List<ixtador.RecentBattle> repeated = battles;
            foreach (ixtador.RecentBattle x in repeated)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(x, dest);
                Write(x, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.RankDteailInfo Read(ixtador.RankDteailInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    obj.uid = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    obj.rank = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    obj.challengeCnt = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    // The current challengeCoolDown, if any, is passed to the t_float Read so that
                    // incoming fields are merged into it. A null result leaves the existing value
                    // untouched.
                    var readObj = obj;
                    ixtador.t_float an1 = obj.challengeCoolDown;
                    // StartSubItem limits the nested Read to this entry's length. The same token
                    // must then go to EndSubItem to return the reader to the enclosing message.
                    SubItemToken an2 = ProtoReader.StartSubItem(source);
                    ixtador.t_float an3 = Read(an1, source);
                    ProtoReader.EndSubItem(an2, source);
                    if(an3 != null)
                        readObj.challengeCoolDown = an3;
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    obj.winCnt = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    List<ixtador.RecentBattle> an4 = obj.battles ?? new List<ixtador.RecentBattle>();
                    // fieldNumber is captured so the do/while can keep reading consecutive field-6
                    // entries. TryReadFieldHeader consumes the next header only when it matches,
                    // and otherwise leaves it for the outer ReadFieldHeader. With headers 6, 6, 5,
                    // the inner loop reads two battles and field 5 is handled on the next outer
                    // pass.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<ixtador.RecentBattle> write = an4;
                        SubItemToken an5 = ProtoReader.StartSubItem(source);
                        // Each element is read into a fresh instance (null is passed in) and then
                        // appended. Entries already in the list stay, and new ones go at the end
                        // in wire order.
                        ixtador.RecentBattle an6 = Read((ixtador.RecentBattle)null, source);
                        ProtoReader.EndSubItem(an5, source);
                        write.Add(an6);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.RankDteailInfo(), source);
        return obj;
    }
    // DTO:RankSimpleInfo
    private static void Write(ixtador.RankSimpleInfo obj, ProtoWriter dest)
    {
        // Subtypes of RankSimpleInfo are rejected here, before any bytes are written.
        if (obj.GetType() != typeof(ixtador.RankSimpleInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RankSimpleInfo), obj.GetType());
        int num;
        num = obj.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.rank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string str;
        str = obj.name;
        // name is the only string field. A null name writes no field 3, while an empty string
        // writes the header followed by a zero length.
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // level and jobID are written even when 0, so only name can be absent among the mapped
        // fields.
        num = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.jobID;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.RankSimpleInfo Read(ixtador.RankSimpleInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    obj.uid = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    obj.rank = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    var readObj = obj;
                    string an1 = source.ReadString();
                    // A null from ReadString leaves any existing name unchanged.
                    if(an1 != null)
                        readObj.name = an1;
                    break;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    obj.jobID = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.RankSimpleInfo(), source);
        return obj;
    }
    // DTO:RankFirstInfo
    private static void Write(ixtador.RankFirstInfo obj, ProtoWriter dest)
    {
        // Subtypes of RankFirstInfo are rejected, as in the other message overloads.
        if (obj.GetType() != typeof(ixtador.RankFirstInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RankFirstInfo), obj.GetType());
        int num;
        // num is always written. Field 2 then repeats RecentBattle entries in the same layout that
        // RankDteailInfo uses for its field 6.
        num = obj.num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<ixtador.RecentBattle> battles = obj.battles;
        if (battles != null)
        {
            List<ixtador.RecentBattle> repeated = battles;
            foreach (ixtador.RecentBattle x in repeated)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(x, dest);
                Write(x, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.RankFirstInfo Read(ixtador.RankFirstInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankFirstInfo(), source);
                    obj.num = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankFirstInfo(), source);
                    // This reads consecutive field-2 entries the same way: it reuses the existing
                    // battles list, appends each freshly read element, and stops at the first
                    // header with another number.
                    List<ixtador.RecentBattle> an1 = obj.battles ?? new List<ixtador.RecentBattle>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<ixtador.RecentBattle> write = an1;
                        SubItemToken an2 = ProtoReader.StartSubItem(source);
                        ixtador.RecentBattle an3 = Read((ixtador.RecentBattle)null, source);
                        ProtoReader.EndSubItem(an2, source);
                        write.Add(an3);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankFirstInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.RankFirstInfo(), source);
        return obj;
    }
    // DTO:RankTopInfo
    private static void Write(ixtador.RankTopInfo obj, ProtoWriter dest)
    {
        // Subtypes of RankTopInfo are rejected before writing.
        if (obj.GetType() != typeof(ixtador.RankTopInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RankTopInfo), obj.GetType());
        int num;
        num = obj.num;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Each tops entry is a RankSimpleInfo message, written through the RankSimpleInfo overload
        // above as its own field-2 sub-item, in list order.
        List<ixtador.RankSimpleInfo> tops = obj.tops;
        if (tops != null)
        {
            List<ixtador.RankSimpleInfo> repeated = tops;
            foreach (ixtador.RankSimpleInfo x in repeated)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(x, dest);
                Write(x, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.RankTopInfo Read(ixtador.RankTopInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankTopInfo(), source);
                    obj.num = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankTopInfo(), source);
                    // Consecutive field-2 entries are read by the RankSimpleInfo Read and
                    // appended, so the order on the wire becomes the list order.
                    List<ixtador.RankSimpleInfo> an1 = obj.tops ?? new List<ixtador.RankSimpleInfo>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<ixtador.RankSimpleInfo> write = an1;
                        SubItemToken an2 = ProtoReader.StartSubItem(source);
                        ixtador.RankSimpleInfo an3 = Read((ixtador.RankSimpleInfo)null, source);
                        ProtoReader.EndSubItem(an2, source);
                        write.Add(an3);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.RankTopInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.RankTopInfo(), source);
        return obj;
    }
    // ENUM:RewardType
    private static void Write(ixtador.Reward.RewardType EnumNumber_, ProtoWriter dest)
    {
        // Unlike the message overloads, this writes a field header itself, always numbered 1,
        // before the mapped value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Members map to 0 through 7 in the order listed here, not by their underlying values. For
        // example, ITEM4444 goes out as 3.
        switch(EnumNumber_)
        {
            case ixtador.Reward.RewardType.ITEM33333:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case ixtador.Reward.RewardType.ITEM34555:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case ixtador.Reward.RewardType.ITEM65333:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case ixtador.Reward.RewardType.ITEM4444:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case ixtador.Reward.RewardType.ITEM223:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case ixtador.Reward.RewardType.ITEM999:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case ixtador.Reward.RewardType.ITEM222:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case ixtador.Reward.RewardType.ITEM232:
                ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                // A value that is none of the eight listed members throws, after the field 1
                // header has already been written.
                ProtoWriter.ThrowEnumException(dest, EnumNumber_);
                break;
        }
    }
    /// <summary>
    /// The EnumNumber_ argument is not used. The result comes only from the next varint, so the
    /// field header must already have been consumed by the caller.
    /// </summary>
    private static ixtador.Reward.RewardType Read(ixtador.Reward.RewardType EnumNumber_, ProtoReader source)
    {
        ixtador.Reward.RewardType an1 = default(ixtador.Reward.RewardType);
        int num = source.ReadInt32();
        // This is the inverse of the Write mapping: 0 gives ITEM33333 and 7 gives ITEM232. Numbers
        // outside 0 to 7 go to ThrowEnumException.
        switch (num)
        {
            case 0:
                an1 = ixtador.Reward.RewardType.ITEM33333;
                break;
            case 1:
                an1 = ixtador.Reward.RewardType.ITEM34555;
                break;
            case 2:
                an1 = ixtador.Reward.RewardType.ITEM65333;
                break;
            case 3:
                an1 = ixtador.Reward.RewardType.ITEM4444;
                break;
            case 4:
                an1 = ixtador.Reward.RewardType.ITEM223;
                break;
            case 5:
                an1 = ixtador.Reward.RewardType.ITEM999;
                break;
            case 6:
                an1 = ixtador.Reward.RewardType.ITEM222;
                break;
            case 7:
                an1 = ixtador.Reward.RewardType.ITEM232;
                break;
            default:
                source.ThrowEnumException(typeof(ixtador.Reward.RewardType), num);
                break;
        }
        return an1;
    }
    // DTO:Setting
    private static void Write(ixtador.Setting obj, ProtoWriter dest)
    {
        // Subtypes of Setting are rejected before writing.
        if (obj.GetType() != typeof(ixtador.Setting)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Setting), obj.GetType());
        int num;
        // key and value are both written even when 0. A Setting therefore always encodes as
        // exactly two varint fields, plus any extension data.
        num = obj.key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = obj.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.Setting Read(ixtador.Setting obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Field 1 fills key and field 2 fills value. Either may repeat, and the last
                // occurrence wins.
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Setting(), source);
                    obj.key = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Setting(), source);
                    obj.value = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new ixtador.Setting(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new ixtador.Setting(), source);
        return obj;
    }
    #endregion
}
