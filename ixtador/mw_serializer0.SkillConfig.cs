/*
 * Encodes SkillConfig and SkillPlateConfig objects to the protobuf wire format and decodes them
 * back, with one static Write and one static Read per type inside the partial TypeModel class
 * mw_serializer0. Write emits each member as a tag followed by a value, in rising field-number
 * order. Int and enum members are always written; string and TFloat members are written only when
 * non-null, and each TFloat is nested as a length-prefixed sub-message through the TFloat overload
 * of Write. Read walks the incoming field headers in whatever order they arrive, creates the
 * target object lazily if the caller passed null, and merges nested TFloat payloads through the
 * TFloat overload of Read. Field numbers that Read does not recognise are kept on the object as
 * extension data and re-emitted at the end of Write, so they survive a read-then-write round trip.
 */
using ixtador;
using static ixtador.Enums;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes only the field stream for obj, with no outer tag or length, as fields 1 to 29. When obj
  /// is nested, the caller frames it. obj must not be null, because its runtime type is read before
  /// anything is written.
  /// </summary>
  private static void Write(global::ixtador.SkillConfig obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Only an exact SkillConfig is accepted, because this method writes just the members listed
    // below. An instance of a derived type is rejected by ThrowUnexpectedSubtype before any byte
    // reaches the writer, so no partial message is left behind.
    if (((object) obj).GetType() != typeof (global::ixtador.SkillConfig))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ixtador.SkillConfig), ((object) obj).GetType());
    // Int members carry no default check and are written even when zero, so field 1 is present in
    // every encoded SkillConfig. Example: id 5 becomes the tag byte 8 (field 1 shifted left three
    // bits, wire type 0 for Variant) followed by the byte 5.
    int id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // WriteInt32 under the Variant wire type uses standard protobuf int32 encoding. A small
    // non-negative value takes one byte, but a negative one such as -1 is sign-extended and takes
    // ten bytes.
    global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    string actionEffect = obj.actionEffect;
    // A null string is skipped entirely, so on reading the member keeps whatever the new object
    // starts with. An empty string is still written, as tag byte 18 ((2 << 3) | 2) followed by
    // length 0, so empty and null stay distinguishable on the wire.
    if (actionEffect != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(actionEffect, writer);
    }
    string hitEffect = obj.hitEffect;
    if (hitEffect != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(hitEffect, writer);
    }
    string name = obj.name;
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    string name_eng = obj.name_eng;
    if (name_eng != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(name_eng, writer);
    }
    // Fields 6 to 9 are plain ints written unconditionally, like id. Their relative order in the
    // stream follows the field numbers, not any grouping by meaning.
    int castDistance = obj.castDistance;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(castDistance, writer);
    int hitDamageTime = obj.hitDamageTime;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hitDamageTime, writer);
    int hitEffectTime = obj.hitEffectTime;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hitEffectTime, writer);
    int isSpecial = obj.isSpecial;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(isSpecial, writer);
    // The tag is written before the switch, so the value must be one of the cases below. Otherwise
    // the header has already gone out when ThrowEnumException stops the write.
    global::ixtador.Enums.SkillTarget skillTarget = obj.skillTarget;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    // Enum members are mapped by name to fixed wire numbers rather than cast to int, so the
    // encoded value does not depend on the numeric values declared in Enums. Example: FindTarget
    // is always sent as 3. Read uses the same table in reverse.
    switch (skillTarget)
    {
      case global::ixtador.Enums.SkillTarget.Self:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.SkillTarget.Assist:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.SkillTarget.AssistSelf:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.SkillTarget.FindTarget:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      // Any SkillTarget value outside the four named cases, for example an int cast to the enum,
      // cannot be encoded and raises an enum exception through the writer.
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) skillTarget);
        break;
    }
    global::ixtador.Enums.SkillType skillType = obj.skillType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    // SkillType has only two encodable names: Attack goes out as 0 and Ourallness as 1. Any other
    // value takes the default branch and throws.
    switch (skillType)
    {
      case global::ixtador.Enums.SkillType.Attack:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.SkillType.Ourallness:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) skillType);
        break;
    }
    int energy = obj.energy;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(energy, writer);
    // TFloat members are nested messages. The header uses wire type String, giving tag byte 106
    // for field 13 ((13 << 3) | 2). StartSubItem opens a length-prefixed frame, the TFloat
    // overload of Write fills its body, and EndSubItem closes it with the body length. The three
    // calls must stay paired in this order, or the stream is left inside an unfinished frame.
    global::ixtador.TFloat p1 = obj.p1;
    if (p1 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p1, writer);
      Write(p1, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Fields 14 to 21 repeat the same null-skip and framing pattern for p2, p3, k3, b1, k4, b2, k1
    // and k2. The field numbers follow this listed order, not any alphabetical or numeric order of
    // the names, and Read must use the same pairing.
    global::ixtador.TFloat p2 = obj.p2;
    if (p2 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p2, writer);
      Write(p2, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat p3 = obj.p3;
    if (p3 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) p3, writer);
      Write(p3, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // From field 16 on, the tag no longer fits in one byte. (16 << 3) | 2 = 130 exceeds 127, so
    // the varint tag takes two bytes, and every later field pays that extra byte.
    global::ixtador.TFloat k3 = obj.k3;
    if (k3 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) k3, writer);
      Write(k3, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat b1 = obj.b1;
    if (b1 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) b1, writer);
      Write(b1, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat k4 = obj.k4;
    if (k4 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) k4, writer);
      Write(k4, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat b2 = obj.b2;
    if (b2 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) b2, writer);
      Write(b2, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat k1 = obj.k1;
    if (k1 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) k1, writer);
      Write(k1, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat k2 = obj.k2;
    if (k2 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) k2, writer);
      Write(k2, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // buffid1 and debuffid1 are ints, so they are always written. Each is followed by its TFloat
    // time field, which is written only when non-null. Example: buffid1 = 0 still produces the
    // two-byte tag for field 22 ((22 << 3) = 176) and the value byte 0.
    int buffid1 = obj.buffid1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(buffid1, writer);
    global::ixtador.TFloat bufftime1 = obj.bufftime1;
    if (bufftime1 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bufftime1, writer);
      Write(bufftime1, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    int debuffid1 = obj.debuffid1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(debuffid1, writer);
    // A null debufftime1 omits field 25 even when debuffid1 was written just above, so a reader
    // can get the id without its time.
    global::ixtador.TFloat debufftime1 = obj.debufftime1;
    if (debufftime1 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) debufftime1, writer);
      Write(debufftime1, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Fields 26 to 29 are optional strings, handled like fields 2 to 5: null is skipped and an
    // empty string is written with length 0.
    string des = obj.des;
    if (des != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(des, writer);
    }
    string des_eng = obj.des_eng;
    if (des_eng != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(des_eng, writer);
    }
    string icon = obj.icon;
    if (icon != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(icon, writer);
    }
    string artIcon = obj.artIcon;
    if (artIcon != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(artIcon, writer);
    }
    // Re-emits any unknown fields that Read stored on obj through IExtensible. They always come
    // after field 29, so re-serialising moves them to the end whatever their position in the
    // original input. obj must implement IExtensible, or this cast throws.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Decodes one SkillConfig from the reader's current message or sub-item. If obj is passed in, it
  /// is filled in place, merging with values it already holds; if obj is null, a new instance is
  /// built. The return value is never null, because every path that reaches the end creates an
  /// object first.
  /// </summary>
  private static global::ixtador.SkillConfig Read(
    global::ixtador.SkillConfig obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. Fields may arrive in any order and may repeat. A repeated int or string overwrites
    // the earlier value, while a repeated TFloat field merges into the existing instance.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // Every case starts with the same lazy creation, so the object exists no matter which
          // field comes first. NoteObject registers the new instance with the reader before any
          // member is set on it.
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          // Ints are assigned straight from the varint. Example: bytes 8, 5 set id to 5, and a
          // later 8, 7 in the same message changes it to 7.
          obj.id = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          // The string is read into a local first and assigned only when non-null. If ReadString
          // yields null, the member keeps its current value instead of being cleared.
          global::ixtador.SkillConfig skillConfig1 = obj;
          string str1 = reader.ReadString();
          if (str1 != null)
          {
            skillConfig1.actionEffect = str1;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          // Fields 3, 4 and 5 follow the same pattern as field 2 for hitEffect, name and name_eng.
          global::ixtador.SkillConfig skillConfig2 = obj;
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            skillConfig2.hitEffect = str2;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig3 = obj;
          string str3 = reader.ReadString();
          if (str3 != null)
          {
            skillConfig3.name = str3;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig4 = obj;
          string str4 = reader.ReadString();
          if (str4 != null)
          {
            skillConfig4.name_eng = str4;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          // Fields 6 to 9 are ints decoded the same way as id, with last-one-wins on repeats.
          obj.castDistance = reader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          obj.hitDamageTime = reader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          obj.hitEffectTime = reader.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          obj.isSpecial = reader.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig5 = obj;
          // The wire number is mapped back through the same table Write uses: 0 Self, 1 Assist, 2
          // AssistSelf, 3 FindTarget. Example: a value of 4, or any negative value, falls to the
          // default branch and ThrowEnumException is called with the SkillTarget type and that raw
          // number.
          int skillTargetValue = reader.ReadInt32();
          switch (skillTargetValue)
          {
            case 0:
              skillConfig5.skillTarget = global::ixtador.Enums.SkillTarget.Self;
              continue;
            case 1:
              skillConfig5.skillTarget = global::ixtador.Enums.SkillTarget.Assist;
              continue;
            case 2:
              skillConfig5.skillTarget = global::ixtador.Enums.SkillTarget.AssistSelf;
              continue;
            case 3:
              skillConfig5.skillTarget = global::ixtador.Enums.SkillTarget.FindTarget;
              continue;
            default:
              reader.ThrowEnumException(typeof (global::ixtador.Enums.SkillTarget), skillTargetValue);
              continue;
          }
        case 11:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig6 = obj;
          // SkillType accepts only 0 for Attack and 1 for Ourallness; any other number raises an
          // enum exception. The members therefore only ever receive named values from this reader.
          int skillTypeValue = reader.ReadInt32();
          switch (skillTypeValue)
          {
            case 0:
              skillConfig6.skillType = global::ixtador.Enums.SkillType.Attack;
              continue;
            case 1:
              skillConfig6.skillType = global::ixtador.Enums.SkillType.Ourallness;
              continue;
            default:
              reader.ThrowEnumException(typeof (global::ixtador.Enums.SkillType), skillTypeValue);
              continue;
          }
        case 12:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          obj.energy = reader.ReadInt32();
          continue;
        case 13:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig7 = obj;
          // The current p1, possibly null, is passed to the TFloat overload of Read, so a repeated
          // field 13 merges into the same instance rather than building a new one. StartSubItem
          // confines that nested Read to this field's length-prefixed bytes, and EndSubItem
          // returns the reader to the outer message before the loop continues.
          global::ixtador.TFloat p1 = obj.p1;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat1 = Read(p1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          // Only a non-null result is stored, so a null from the nested Read leaves p1 as it was.
          if (tfloat1 != null)
          {
            skillConfig7.p1 = tfloat1;
            continue;
          }
          continue;
        case 14:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig8 = obj;
          // Fields 14 to 21 repeat the field 13 merge pattern for p2, p3, k3, b1, k4, b2, k1 and
          // k2, each passing its current value into the nested Read.
          global::ixtador.TFloat p2 = obj.p2;
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat2 = Read(p2, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          if (tfloat2 != null)
          {
            skillConfig8.p2 = tfloat2;
            continue;
          }
          continue;
        case 15:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig9 = obj;
          global::ixtador.TFloat p3 = obj.p3;
          global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat3 = Read(p3, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
          if (tfloat3 != null)
          {
            skillConfig9.p3 = tfloat3;
            continue;
          }
          continue;
        case 16:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig10 = obj;
          global::ixtador.TFloat k3 = obj.k3;
          global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat4 = Read(k3, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
          if (tfloat4 != null)
          {
            skillConfig10.k3 = tfloat4;
            continue;
          }
          continue;
        case 17:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig11 = obj;
          global::ixtador.TFloat b1 = obj.b1;
          global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat5 = Read(b1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
          if (tfloat5 != null)
          {
            skillConfig11.b1 = tfloat5;
            continue;
          }
          continue;
        case 18:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig12 = obj;
          global::ixtador.TFloat k4 = obj.k4;
          global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat6 = Read(k4, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token6, reader);
          if (tfloat6 != null)
          {
            skillConfig12.k4 = tfloat6;
            continue;
          }
          continue;
        case 19:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig13 = obj;
          global::ixtador.TFloat b2 = obj.b2;
          global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat7 = Read(b2, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token7, reader);
          if (tfloat7 != null)
          {
            skillConfig13.b2 = tfloat7;
            continue;
          }
          continue;
        case 20:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig14 = obj;
          global::ixtador.TFloat k1 = obj.k1;
          global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat8 = Read(k1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token8, reader);
          if (tfloat8 != null)
          {
            skillConfig14.k1 = tfloat8;
            continue;
          }
          continue;
        case 21:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig15 = obj;
          global::ixtador.TFloat k2 = obj.k2;
          global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat9 = Read(k2, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token9, reader);
          if (tfloat9 != null)
          {
            skillConfig15.k2 = tfloat9;
            continue;
          }
          continue;
        case 22:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          // buffid1 (field 22) and debuffid1 (field 24) are ints assigned directly. The two-byte
          // tags that Write produced for these numbers are handled inside ReadFieldHeader, not
          // here.
          obj.buffid1 = reader.ReadInt32();
          continue;
        case 23:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig16 = obj;
          // bufftime1 (field 23) and debufftime1 (field 25) use the same merge-into-existing
          // TFloat pattern as p1.
          global::ixtador.TFloat bufftime1 = obj.bufftime1;
          global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat10 = Read(bufftime1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token10, reader);
          if (tfloat10 != null)
          {
            skillConfig16.bufftime1 = tfloat10;
            continue;
          }
          continue;
        case 24:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          obj.debuffid1 = reader.ReadInt32();
          continue;
        case 25:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig17 = obj;
          global::ixtador.TFloat debufftime1 = obj.debufftime1;
          global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat11 = Read(debufftime1, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token11, reader);
          if (tfloat11 != null)
          {
            skillConfig17.debufftime1 = tfloat11;
            continue;
          }
          continue;
        case 26:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig18 = obj;
          // Fields 26 to 29 are optional strings assigned only when non-null, like fields 2 to 5.
          string str5 = reader.ReadString();
          if (str5 != null)
          {
            skillConfig18.des = str5;
            continue;
          }
          continue;
        case 27:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig19 = obj;
          string str6 = reader.ReadString();
          if (str6 != null)
          {
            skillConfig19.des_eng = str6;
            continue;
          }
          continue;
        case 28:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig20 = obj;
          string str7 = reader.ReadString();
          if (str7 != null)
          {
            skillConfig20.icon = str7;
            continue;
          }
          continue;
        case 29:
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          global::ixtador.SkillConfig skillConfig21 = obj;
          string str8 = reader.ReadString();
          if (str8 != null)
          {
            skillConfig21.artIcon = str8;
            continue;
          }
          continue;
        default:
          // Any field number outside 1 to 29 lands here. AppendExtensionData consumes the field
          // and keeps it on obj through IExtensible, so the loop can go on past it without losing
          // data. Write later replays these stored fields after field 29.
          if (obj == null)
          {
            global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
            obj = skillConfig;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // Reached with obj still null only when no field header was read at all, meaning an empty
    // payload and no object passed in. An empty payload therefore yields a new SkillConfig with
    // its initial member values rather than null.
    if (obj == null)
    {
      global::ixtador.SkillConfig skillConfig = new global::ixtador.SkillConfig();
      global::ProtoBuf.ProtoReader.NoteObject((object) skillConfig, reader);
      obj = skillConfig;
    }
    return obj;
  }

  /// <summary>
  /// Writes a SkillPlateConfig as six fields: jobid (1), skillID (2), action (3), the TFloat
  /// members k (4) and b (5), and stageID (6), followed by any stored extension data. The same null
  /// and type rules apply as in the SkillConfig Write.
  /// </summary>
  private static void Write(global::ixtador.SkillPlateConfig obj, global::ProtoBuf.ProtoWriter writer)
  {
    // An exact type match is required here too, and obj must not be null because GetType is called
    // on it.
    if (((object) obj).GetType() != typeof (global::ixtador.SkillPlateConfig))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::ixtador.SkillPlateConfig), ((object) obj).GetType());
    // jobid and skillID are always written. Example: skillID 12 becomes tag byte 16 ((2 << 3) | 0)
    // followed by the byte 12.
    int jobid = obj.jobid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(jobid, writer);
    int skillId = obj.skillID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
    string action = obj.action;
    // A null action omits field 3; an empty one is written as tag byte 26 ((3 << 3) | 2) with
    // length 0.
    if (action != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(action, writer);
    }
    // k and b are nested through the TFloat overload of Write, each inside its own
    // StartSubItem/EndSubItem frame, and only when non-null.
    global::ixtador.TFloat k = obj.k;
    if (k != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) k, writer);
      Write(k, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ixtador.TFloat b = obj.b;
    if (b != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) b, writer);
      Write(b, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // stageID is written last among the known fields, after the nested ones, because the stream
    // follows field-number order. It is written even when zero.
    int stageID = obj.stageID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(stageID, writer);
    // Stored unknown fields are appended after field 6, as in the SkillConfig Write.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Decodes a SkillPlateConfig in the same way as the SkillConfig Read: the object is created
  /// lazily, passed-in objects are merged, and the result is never null.
  /// </summary>
  private static global::ixtador.SkillPlateConfig Read(
    global::ixtador.SkillPlateConfig obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    // The loop ends when ReadFieldHeader returns 0 at the end of the message or the current
    // sub-item.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          // jobid, skillID and stageID are assigned directly, so the last occurrence of a repeated
          // field wins.
          obj.jobid = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          obj.skillID = reader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          global::ixtador.SkillPlateConfig skillPlateConfig1 = obj;
          string str = reader.ReadString();
          // A null string leaves action unchanged rather than clearing it.
          if (str != null)
          {
            skillPlateConfig1.action = str;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          global::ixtador.SkillPlateConfig skillPlateConfig2 = obj;
          // The existing k is handed to the nested TFloat Read, so repeated field 4 data merges
          // into one instance. A null result leaves k unchanged.
          global::ixtador.TFloat k = obj.k;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat1 = Read(k, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          if (tfloat1 != null)
          {
            skillPlateConfig2.k = tfloat1;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          global::ixtador.SkillPlateConfig skillPlateConfig3 = obj;
          // Field 5 (b) uses the same framed merge as field 4.
          global::ixtador.TFloat b = obj.b;
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          global::ixtador.TFloat tfloat2 = Read(b, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          if (tfloat2 != null)
          {
            skillPlateConfig3.b = tfloat2;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          obj.stageID = reader.ReadInt32();
          continue;
        // Unknown field numbers, here anything outside 1 to 6, are stored on obj through
        // IExtensible for Write to replay.
        default:
          if (obj == null)
          {
            global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
            global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
            obj = skillPlateConfig;
          }
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // An empty payload with no object passed in still produces a new SkillPlateConfig, so callers
    // never receive null from this method.
    if (obj == null)
    {
      global::ixtador.SkillPlateConfig skillPlateConfig = new global::ixtador.SkillPlateConfig();
      global::ProtoBuf.ProtoReader.NoteObject((object) skillPlateConfig, reader);
      obj = skillPlateConfig;
    }
    return obj;
  }
}
