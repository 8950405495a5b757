/*
 * Serializes and deserializes several configuration messages and enum types with protobuf-net, as
 * one part of a TypeModel subclass spread over partial files. Each message writer checks the exact
 * runtime type, then writes each known field as a numbered header followed by its value, then
 * writes any unknown fields the object kept. Each message reader loops over field headers, creates
 * the target object lazily, and stores unrecognized fields so they survive a round trip. Enum
 * writers put field 1 and a fixed wire number per named member, and enum readers map the number
 * back; an unmapped value throws either way.
 */
using pb = global::ProtoBuf;
public sealed partial class mw_serializer0 : pb::Meta.TypeModel {
  /// <summary>
  /// Writes level as field 1 and exp as field 2, both as varints. Neither is skipped when zero, so
  /// defaults still reach the output: with level 3 and exp 0 the bytes are key 8, value 3, key 16,
  /// value 0, where each key is the field number shifted left three bits with wire type 0 in the
  /// low bits. A negative int32 takes ten bytes, because protobuf sign-extends it to 64 bits before
  /// varint encoding.
  /// </summary>
  private static void Write(global::ixtador.RestExpConfig obj, global::ProtoBuf.ProtoWriter writer) {
    // The check runs before anything is written, so a derived-type instance throws without leaving
    // partial output in the writer.
    if (obj.GetType() != typeof(global::ixtador.RestExpConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RestExpConfig), obj.GetType()); }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.exp, writer);
    // Re-emits unknown fields that an earlier Read stored on this object, after the known fields,
    // so data from a newer schema passes through unchanged.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges the input into obj, or into a new instance when obj is null. On a passed-in object,
  /// fields that are absent from the input keep their old values. A field number that repeats
  /// overwrites the earlier value: field 1 with 5 and then 7 leaves level at 7.
  /// </summary>
  private static global::ixtador.RestExpConfig Read(global::ixtador.RestExpConfig obj, global::ProtoBuf.ProtoReader reader) {
    int tag;
    // ReadFieldHeader gives the field number of the next field and 0 at the end of the message,
    // which ends the loop.
    while((tag = reader.ReadFieldHeader()) > 0) {
      switch(tag) {
        case 1:
          // The instance is made on the first field seen and registered with NoteObject so the
          // reader tracks it as the object under construction; the same guard is in every branch
          // because any field can arrive first.
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RestExpConfig(), reader);
          obj.level = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RestExpConfig(), reader);
          obj.exp = reader.ReadInt32();
          break;
        default:
          // Unknown field numbers are stored on the object, not discarded, which is what lets
          // Write put them back out.
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RestExpConfig(), reader);
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // A message with no fields at all still yields a new instance, so this method never returns
    // null.
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RestExpConfig(), reader);
    return obj;
  }
  /// <summary>
  /// Uses the same layout as the experience config: count as field 1 and rmb as field 2, both
  /// varints, both written even when zero.
  /// </summary>
  private static void Write(global::ixtador.RmbToMoneyConfig obj, global::ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ixtador.RmbToMoneyConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RmbToMoneyConfig), obj.GetType()); }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Writing count unconditionally means a reader always sees field 1, even for a default
            // object.
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.count, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rmb, writer);
    // Unknown fields kept from an earlier read go last, after both known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Keeps the same lazy-create and merge rules as the other readers: for input holding only field
  /// 2 with value 10, a new instance ends with count 0 and rmb 10.
  /// </summary>
  private static global::ixtador.RmbToMoneyConfig Read(global::ixtador.RmbToMoneyConfig obj, global::ProtoBuf.ProtoReader reader) {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0) {
      switch(tag) {
        case 1:
          // Created on the first field so that an empty input is handled by the check after the
          // loop.
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RmbToMoneyConfig(), reader);
          obj.count = reader.ReadInt32();
          break;
        case 2:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RmbToMoneyConfig(), reader);
          obj.rmb = reader.ReadInt32();
          break;
        default:
          // Any field number other than 1 or 2 is kept as extension data on the object.
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RmbToMoneyConfig(), reader);
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // Guarantees a non-null result when the input carried no fields.
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.RmbToMoneyConfig(), reader);
    return obj;
  }
  /// <summary>
  /// Writes two length-delimited string fields, word as 1 and word_eng as 2. A null string is left
  /// out entirely, header included, so a reader merging into an existing object keeps that member's
  /// old value.
  /// </summary>
  private static void Write(global::ixtador.SensitiveWordConfig obj, global::ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ixtador.SensitiveWordConfig)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SensitiveWordConfig), obj.GetType()); }
    if (obj.word != null) {
      // WireType.String marks a length-prefixed payload, which the reader needs in order to know
      // how many bytes belong to the value.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(obj.word, writer);
    }
    // Checked on its own, so either string can be present without the other.
    if (obj.word_eng != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(obj.word_eng, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Strings are read as length-delimited fields. A field that is missing leaves its member as it
  /// was, so on a fresh instance an omitted word keeps whatever value the class gives it.
  /// </summary>
  private static global::ixtador.SensitiveWordConfig Read(global::ixtador.SensitiveWordConfig obj, global::ProtoBuf.ProtoReader reader) {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0) {
      switch(tag) {
        case 1:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.SensitiveWordConfig(), reader);
          string word = reader.ReadString();
          // Assigns only a non-null result, so an existing value is never replaced with null.
          if (word != null) obj.word = word;
          break;
        case 2:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.SensitiveWordConfig(), reader);
          string wordEng = reader.ReadString();
          // Same non-null rule as word, applied to field 2.
          if (wordEng != null) obj.word_eng = wordEng;
          break;
        default:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.SensitiveWordConfig(), reader);
          // Field numbers above 2 are kept on the object as extension data.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.SensitiveWordConfig(), reader);
    return obj;
  }
  /// <summary>
  /// This type has no known fields here, so only the unknown fields it kept are written.
  /// </summary>
  private static void Write(global::ixtador.Enums obj, global::ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ixtador.Enums)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Enums), obj.GetType()); }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Every field is unknown to this reader, so all of them go into extension data and come back out
  /// through Write; an empty input still produces an instance.
  /// </summary>
  private static global::ixtador.Enums Read(global::ixtador.Enums obj, global::ProtoBuf.ProtoReader reader) {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0) {
      switch(tag) {
        default:
          if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.Enums(), reader);
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.Enums(), reader);
    return obj;
  }
  /// <summary>
  /// Writes field 1 as a varint holding the member's wire number, picked by an explicit switch and
  /// not the underlying value, so the output depends only on this mapping: Contribute goes out as
  /// 3.
  /// </summary>
  private static void Write(global::ixtador.Enums.TaskType obj, global::ProtoBuf.ProtoWriter writer) {
    // The header is written before the value is checked, so an unmapped value throws after field
    // 1's header is already in the writer.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.TaskType.RACE:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.TaskType.Hunt:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.TaskType.Arena:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.TaskType.Contribute:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.TaskType.BOSS:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      default:
        // Any value outside the five members, such as 9 cast to TaskType, throws here instead of
        // writing a number the reader could not map back.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Reads only the varint, so the caller must already have consumed the field header; the value
  /// argument is not used. Number 2 gives Arena, and any number outside 0 to 4 throws.
  /// </summary>
  private static global::ixtador.Enums.TaskType Read(global::ixtador.Enums.TaskType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.TaskType.RACE;
      case 1: return global::ixtador.Enums.TaskType.Hunt;
      case 2: return global::ixtador.Enums.TaskType.Arena;
      case 3: return global::ixtador.Enums.TaskType.Contribute;
      case 4: return global::ixtador.Enums.TaskType.BOSS;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.TaskType), number);
        // Reached only if ThrowEnumException returns; it gives this path the value the method must
        // return.
        return default(global::ixtador.Enums.TaskType);
    }
  }
  /// <summary>
  /// Maps the six positions BP0 through BP5 to wire numbers 0 through 5 in order, all under field
  /// 1.
  /// </summary>
  private static void Write(global::ixtador.Enums.BattlePos obj, global::ProtoBuf.ProtoWriter writer) {
    // As with the other enum writers, the header is written first, so a bad value throws after the
    // header.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.BattlePos.BP0:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.BattlePos.BP1:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.BattlePos.BP2:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.BattlePos.BP3:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.BattlePos.BP4:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::ixtador.Enums.BattlePos.BP5:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      default:
        // Any value outside BP0 to BP5 throws, so nothing unreadable is written.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Inverse of the writer: 3 reads as BP3, while 6 or any negative number throws.
  /// </summary>
  private static global::ixtador.Enums.BattlePos Read(global::ixtador.Enums.BattlePos value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.BattlePos.BP0;
      case 1: return global::ixtador.Enums.BattlePos.BP1;
      case 2: return global::ixtador.Enums.BattlePos.BP2;
      case 3: return global::ixtador.Enums.BattlePos.BP3;
      case 4: return global::ixtador.Enums.BattlePos.BP4;
      case 5: return global::ixtador.Enums.BattlePos.BP5;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.BattlePos), number);
        // Gives the default path a return value after the throw call.
        return default(global::ixtador.Enums.BattlePos);
    }
  }
  /// <summary>
  /// Maps the four targets to 0 through 3: ONE 0, ALL 1, SELF 2, SELF_ALL 3.
  /// </summary>
  private static void Write(global::ixtador.Enums.SkillTarget obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.SkillTarget.ONE:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.SkillTarget.ALL:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.SkillTarget.SELF:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.SkillTarget.SELF_ALL:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      default:
        // A value outside the four members throws.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Reads a bare varint after the caller has handled the header; 3 gives SELF_ALL and 4 or above
  /// throws.
  /// </summary>
  private static global::ixtador.Enums.SkillTarget Read(global::ixtador.Enums.SkillTarget value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.SkillTarget.ONE;
      case 1: return global::ixtador.Enums.SkillTarget.ALL;
      case 2: return global::ixtador.Enums.SkillTarget.SELF;
      case 3: return global::ixtador.Enums.SkillTarget.SELF_ALL;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillTarget), number);
        return default(global::ixtador.Enums.SkillTarget);
    }
  }
  /// <summary>
  /// Maps PASSIVE to 0 and ACTIVE to 1 under field 1.
  /// </summary>
  private static void Write(global::ixtador.Enums.SkillType obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.SkillType.PASSIVE:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.SkillType.ACTIVE:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      default:
        // Any other value, such as 2 cast to SkillType, throws.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Only 0 and 1 are accepted; a stored 2 throws instead of quietly becoming PASSIVE.
  /// </summary>
  private static global::ixtador.Enums.SkillType Read(global::ixtador.Enums.SkillType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.SkillType.PASSIVE;
      case 1: return global::ixtador.Enums.SkillType.ACTIVE;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.SkillType), number);
        return default(global::ixtador.Enums.SkillType);
    }
  }
  /// <summary>
  /// Maps the six equipment slots to 0 through 5, with DefaultSet at 0 and Rider at 5.
  /// </summary>
  private static void Write(global::ixtador.Enums.EquipType obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.EquipType.DefaultSet:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.EquipType.Weapon:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.EquipType.Hat:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.EquipType.Pants:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.EquipType.Gem:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::ixtador.Enums.EquipType.Rider:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      default:
        // Values outside the six slots throw before any number is written.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Inverse of the writer: 4 reads as Gem, and 6 or any negative number throws.
  /// </summary>
  private static global::ixtador.Enums.EquipType Read(global::ixtador.Enums.EquipType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.EquipType.DefaultSet;
      case 1: return global::ixtador.Enums.EquipType.Weapon;
      case 2: return global::ixtador.Enums.EquipType.Hat;
      case 3: return global::ixtador.Enums.EquipType.Pants;
      case 4: return global::ixtador.Enums.EquipType.Gem;
      case 5: return global::ixtador.Enums.EquipType.Rider;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.EquipType), number);
        return default(global::ixtador.Enums.EquipType);
    }
  }
  /// <summary>
  /// Maps twenty-one members to consecutive wire numbers 0 through 20. A new member needs a case
  /// here and in the matching reader, or writing it throws and reading its number throws.
  /// </summary>
  private static void Write(global::ixtador.Enums.CutSceneFunction obj, global::ProtoBuf.ProtoWriter writer) {
    // The header is written before the switch, so a bad value throws with field 1's header already
    // written.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.CutSceneFunction.BOSS_WARNING:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.SKIN_GOT:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.RAID_CHAT:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.PEACEOCK_CHAT:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.RAID_OPEN_BOX:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.PEACEOCK_OPEN_BOX:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.RAID_HELP_OPEN_BOX:
              global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.MEET_NPC:
              global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.SHOP_CHAT:
              global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG:
              global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.LEVEL_UP:
              global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.LIFT_UP:
              global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.UNLOCK_MODE:
              global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.SEVEN_DAY_END:
              global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.OpenFireworks:
              global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child:
              global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.ELITE_CHAT:
              global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child2:
              global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child3:
              global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child4:
              global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        break;
      case global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child5:
              global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        break;
      default:
        // Values that have no case above throw here.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Maps 0 through 20 back to members, for example 14 to OpenFireworks and 20 to STORY_MSG_Child5;
  /// 21 or above throws.
  /// </summary>
  private static global::ixtador.Enums.CutSceneFunction Read(global::ixtador.Enums.CutSceneFunction value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.CutSceneFunction.BOSS_WARNING;
      case 1: return global::ixtador.Enums.CutSceneFunction.SKIN_GOT;
      case 2: return global::ixtador.Enums.CutSceneFunction.RAID_CHAT;
      case 3: return global::ixtador.Enums.CutSceneFunction.PEACEOCK_CHAT;
      case 4: return global::ixtador.Enums.CutSceneFunction.RAID_OPEN_BOX;
      case 5: return global::ixtador.Enums.CutSceneFunction.PEACEOCK_OPEN_BOX;
      case 6: return global::ixtador.Enums.CutSceneFunction.RAID_HELP_OPEN_BOX;
      case 7: return global::ixtador.Enums.CutSceneFunction.MEET_NPC;
      case 8: return global::ixtador.Enums.CutSceneFunction.SHOP_CHAT;
      case 9: return global::ixtador.Enums.CutSceneFunction.STORY_MSG;
      case 10: return global::ixtador.Enums.CutSceneFunction.LEVEL_UP;
      case 11: return global::ixtador.Enums.CutSceneFunction.LIFT_UP;
      case 12: return global::ixtador.Enums.CutSceneFunction.UNLOCK_MODE;
      case 13: return global::ixtador.Enums.CutSceneFunction.SEVEN_DAY_END;
      case 14: return global::ixtador.Enums.CutSceneFunction.OpenFireworks;
      case 15: return global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child;
      case 16: return global::ixtador.Enums.CutSceneFunction.ELITE_CHAT;
      case 17: return global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child2;
      case 18: return global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child3;
      case 19: return global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child4;
      case 20: return global::ixtador.Enums.CutSceneFunction.STORY_MSG_Child5;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.CutSceneFunction), number);
        // Gives the throwing path the return value the method needs.
        return default(global::ixtador.Enums.CutSceneFunction);
    }
  }
  /// <summary>
  /// Maps the eight item states to 0 through 7, with Selected at 0 and NPC_welfare_nop at 7.
  /// </summary>
  private static void Write(global::ixtador.Enums.ItemType obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.ItemType.Selected:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.ItemType.Unselected:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.ItemType.Incomplete:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.ItemType.Locked:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.ItemType.NPC_Locked:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::ixtador.Enums.ItemType.NPC_welfare:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case global::ixtador.Enums.ItemType.NPC_story:
              global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case global::ixtador.Enums.ItemType.NPC_welfare_nop:
              global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      default:
        // A value outside the eight members throws here.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Inverse of the writer: 4 reads as NPC_Locked, and 8 or any negative number throws.
  /// </summary>
  private static global::ixtador.Enums.ItemType Read(global::ixtador.Enums.ItemType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.ItemType.Selected;
      case 1: return global::ixtador.Enums.ItemType.Unselected;
      case 2: return global::ixtador.Enums.ItemType.Incomplete;
      case 3: return global::ixtador.Enums.ItemType.Locked;
      case 4: return global::ixtador.Enums.ItemType.NPC_Locked;
      case 5: return global::ixtador.Enums.ItemType.NPC_welfare;
      case 6: return global::ixtador.Enums.ItemType.NPC_story;
      case 7: return global::ixtador.Enums.ItemType.NPC_welfare_nop;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.ItemType), number);
        return default(global::ixtador.Enums.ItemType);
    }
  }
  /// <summary>
  /// Maps the eight failure reasons to 0 through 7, with DEFAULT at 0.
  /// </summary>
  private static void Write(global::ixtador.Enums.FailType obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      case global::ixtador.Enums.FailType.DEFAULT:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case global::ixtador.Enums.FailType.HUNT_INSUFFICIENT:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case global::ixtador.Enums.FailType.HUNT_INTERUPTED:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case global::ixtador.Enums.FailType.HUNT_OPPONENT_WEAK:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case global::ixtador.Enums.FailType.BOSS_ATK_INSUFFICIENT:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case global::ixtador.Enums.FailType.ARENA_INSUFFICIENT:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case global::ixtador.Enums.FailType.RACE_INSUFFICIENT:
              global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case global::ixtador.Enums.FailType.ARENA_OPPONENT_WEAK:
              global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      default:
        // An unmapped failure value throws rather than being written.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Inverse of the writer: 0 reads as DEFAULT and 7 as ARENA_OPPONENT_WEAK; anything else throws.
  /// </summary>
  private static global::ixtador.Enums.FailType Read(global::ixtador.Enums.FailType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ixtador.Enums.FailType.DEFAULT;
      case 1: return global::ixtador.Enums.FailType.HUNT_INSUFFICIENT;
      case 2: return global::ixtador.Enums.FailType.HUNT_INTERUPTED;
      case 3: return global::ixtador.Enums.FailType.HUNT_OPPONENT_WEAK;
      case 4: return global::ixtador.Enums.FailType.BOSS_ATK_INSUFFICIENT;
      case 5: return global::ixtador.Enums.FailType.ARENA_INSUFFICIENT;
      case 6: return global::ixtador.Enums.FailType.RACE_INSUFFICIENT;
      case 7: return global::ixtador.Enums.FailType.ARENA_OPPONENT_WEAK;
      default:
        reader.ThrowEnumException(typeof(global::ixtador.Enums.FailType), number);
        return default(global::ixtador.Enums.FailType);
    }
  }
  /// <summary>
  /// Matches members by numeric value through casts, not by name, so any value from 0 to 9 is
  /// written as that same number under field 1.
  /// </summary>
  private static void Write(global::ixtador.Enums.NPCFuncType obj, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj) {
      // Each case is the enum value with the same number, so the wire number always equals the
      // underlying value in this range.
      case (global::ixtador.Enums.NPCFuncType)0:
              global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)1:
              global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)2:
              global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)3:
              global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)4:
              global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)5:
              global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)6:
              global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)7:
              global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)8:
              global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      case (global::ixtador.Enums.NPCFuncType)9:
              global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      default:
        // A value of 10 or more, or a negative one, lands here and throws after the header has
        // been written.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
}
