/*
 * Serializes and deserializes two config records, NPCTalkConfig and OnlineRewardConfig, in the
 * protocol buffers wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * emits members in ascending field-number order, and the matching Read accepts fields in any order
 * by dispatching on the number it finds, so each Write/Read pair must agree on every field number
 * and wire type. Read creates its target lazily on the first field and registers it with the
 * reader. Unrecognised fields are kept as extension data that Write appends after the known ones,
 * and the static methods keep no state outside the value and the writer or reader passed in.
 */
using System;
using ProtoBuf;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes NPCTalkConfig as fields 1 to 18: ints and the two enums always, strings only when
  /// non-null, then any retained extension data. A maintainer adding a member must give it an
  /// unused field number and add the matching case to Read below.
  /// </summary>
  private static void Write(ixtador.NPCTalkConfig value, ProtoBuf.ProtoWriter writer) {
    // Only the exact NPCTalkConfig type is accepted; a derived runtime type throws, because this
    // method knows nothing about subtype fields.
    if((object)(value).GetType() != (object)typeof(ixtador.NPCTalkConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NPCTalkConfig), (value).GetType());
    int id;
    ixtador.Enums.NPCFuncType funcType1;
    ixtador.Enums.NPCFuncType funcType1Value;
    {
      id = value.id;
      // Field header for field 1 as a varint; the key on the wire is (1 << 3) | 0 = 8. The int is
      // written even when it is zero, so the default value still appears in the output.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    }
    // The enum is not cast straight to an int: each of the values 0 to 9 is matched and written as
    // that number. With funcType1 = 3, the key (2 << 3) | 0 = 16 is followed by the varint 3.
    funcType1 = value.funcType1;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    funcType1Value = funcType1;
    if(funcType1Value==(ixtador.Enums.NPCFuncType)(0)) {
      ProtoBuf.ProtoWriter.WriteInt32(0, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(1)) {
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(2)) {
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(3)) {
      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(4)) {
      ProtoBuf.ProtoWriter.WriteInt32(4, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(5)) {
      ProtoBuf.ProtoWriter.WriteInt32(5, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(6)) {
      ProtoBuf.ProtoWriter.WriteInt32(6, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(7)) {
      ProtoBuf.ProtoWriter.WriteInt32(7, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(8)) {
      ProtoBuf.ProtoWriter.WriteInt32(8, writer);
    }
    else if(funcType1Value==(ixtador.Enums.NPCFuncType)(9)) {
      ProtoBuf.ProtoWriter.WriteInt32(9, writer);
    }
    else ProtoBuf.ProtoWriter.ThrowEnumException(writer, funcType1Value);
    ixtador.Enums.NPCFuncType funcType2;
    ixtador.Enums.NPCFuncType funcType2Value;
    {
      funcType2 = value.funcType2;
      // Field 3 uses the same 0 to 9 mapping as field 2, so both enum members share the same range
      // rule.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      funcType2Value = funcType2;
      if(funcType2Value==(ixtador.Enums.NPCFuncType)(0)) {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(1)) {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(2)) {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(3)) {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(4)) {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(5)) {
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(6)) {
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(7)) {
        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(8)) {
        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
      }
      else if(funcType2Value==(ixtador.Enums.NPCFuncType)(9)) {
        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
      }
      else ProtoBuf.ProtoWriter.ThrowEnumException(writer, funcType2Value);
    }
    System.String talkContent;
    {
      talkContent = value.talkContent;
      // A null string is skipped entirely, field header included, so on reading the member keeps
      // whatever the object already held. An empty string is still written, as the key (4 << 3) |
      // 2 = 34 followed by length 0.
      if(talkContent!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(talkContent, writer);
      }
    }
    System.String talkContentEng;
    {
      talkContentEng = value.talkContent_eng;
      if(talkContentEng!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(talkContentEng, writer);
      }
    }
    System.String name;
    {
      name = value.name;
      if(name!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(name, writer);
      }
    }
    System.String nameEng;
    {
      nameEng = value.name_eng;
      if(nameEng!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(nameEng, writer);
      }
    }
    System.String headImage;
    {
      headImage = value.headImage;
      if(headImage!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(headImage, writer);
      }
    }
    int townId;
    {
      // Like id and slot, townID is written unconditionally; a negative value encodes as a 10-byte
      // varint under the protocol buffers int32 rule.
      townId = value.townID;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(townId, writer);
    }
    System.String model;
    {
      model = value.model;
      if(model!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(model, writer);
      }
    }
    int slot;
    {
      slot = value.slot;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(slot, writer);
    }
    // Fields 12 to 18 all follow the same null-skip pattern as the strings above, each with its
    // own fixed field number.
    System.String idle1;
    {
      idle1 = value.idle1;
      if(idle1!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(idle1, writer);
      }
    }
    System.String idle2;
    {
      idle2 = value.idle2;
      if(idle2!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(idle2, writer);
      }
    }
    System.String attack1;
    {
      attack1 = value.attack1;
      if(attack1!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(attack1, writer);
      }
    }
    System.String attack2;
    {
      attack2 = value.attack2;
      if(attack2!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(attack2, writer);
      }
    }
    System.String skill1;
    {
      skill1 = value.skill1;
      if(skill1!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(skill1, writer);
      }
    }
    System.String skill2;
    {
      skill2 = value.skill2;
      if(skill2!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(skill2, writer);
      }
    }
    System.String voice;
    {
      voice = value.voice;
      if(voice!=null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(voice, writer);
      }
    }
    {
      // Re-emits any unknown fields Read stored on this object, so data from fields this code does
      // not handle survives a read followed by a write.
      ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
  }
  /// <summary>
  /// Reads fields until the reader reports no further header, then returns the object. When value
  /// is non-null, the fields are merged into it: members present in the data are overwritten and
  /// the rest keep their current values. When value is null, a new instance is created.
  /// </summary>
  private static ixtador.NPCTalkConfig Read(ixtador.NPCTalkConfig value, ProtoBuf.ProtoReader reader) {
    // One local shared by cases 2 and 3; each case assigns it from the raw number before copying
    // it to its own member, so nothing carries over between the two.
    ixtador.Enums.NPCFuncType funcType = ((ixtador.Enums.NPCFuncType)0);
    int field;
    // ReadFieldHeader returns a value of 0 or less at the end of the message, which ends the loop.
    // Each case ends with continue, so fields may arrive in any order and a repeated field number
    // simply overwrites the earlier value.
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
        // The instance is created only when the first field arrives and value is still null; every
        // case repeats this check because any field may come first.
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          // Registers the new object with the reader before any member is set, as protobuf-net
          // expects for every object it creates during deserialization.
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.id = reader.ReadInt32();
        continue;
      }
    case 2: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        int raw;
          // The raw varint is checked against 0 to 9 before conversion; a raw value of 12, for
          // instance, matches no branch and throws an enum exception rather than storing an
          // undefined enum.
          raw = reader.ReadInt32();
        if(raw==(0)) {
            funcType = ((ixtador.Enums.NPCFuncType)(0));
          }
          else if(raw==(1)) {
            funcType = ((ixtador.Enums.NPCFuncType)(1));
          }
          else if(raw==(2)) {
            funcType = ((ixtador.Enums.NPCFuncType)(2));
          }
          else if(raw==(3)) {
            funcType = ((ixtador.Enums.NPCFuncType)(3));
          }
          else if(raw==(4)) {
            funcType = ((ixtador.Enums.NPCFuncType)(4));
          }
          else if(raw==(5)) {
            funcType = ((ixtador.Enums.NPCFuncType)(5));
          }
          else if(raw==(6)) {
            funcType = ((ixtador.Enums.NPCFuncType)(6));
          }
          else if(raw==(7)) {
            funcType = ((ixtador.Enums.NPCFuncType)(7));
          }
          else if(raw==(8)) {
            funcType = ((ixtador.Enums.NPCFuncType)(8));
          }
          else if(raw==(9)) {
            funcType = ((ixtador.Enums.NPCFuncType)(9));
          }
          else { reader.ThrowEnumException(typeof(ixtador.Enums.NPCFuncType), raw); funcType = default(ixtador.Enums.NPCFuncType); }
          // The mapped value goes into funcType1 only after the range check succeeds, so a failed
          // check leaves this member unchanged.
          target.funcType1 = ((ixtador.Enums.NPCFuncType)funcType);
        }
        continue;
      }
    case 3: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        int raw;
          raw = reader.ReadInt32();
        if(raw==(0)) {
            funcType = ((ixtador.Enums.NPCFuncType)(0));
          }
          else if(raw==(1)) {
            funcType = ((ixtador.Enums.NPCFuncType)(1));
          }
          else if(raw==(2)) {
            funcType = ((ixtador.Enums.NPCFuncType)(2));
          }
          else if(raw==(3)) {
            funcType = ((ixtador.Enums.NPCFuncType)(3));
          }
          else if(raw==(4)) {
            funcType = ((ixtador.Enums.NPCFuncType)(4));
          }
          else if(raw==(5)) {
            funcType = ((ixtador.Enums.NPCFuncType)(5));
          }
          else if(raw==(6)) {
            funcType = ((ixtador.Enums.NPCFuncType)(6));
          }
          else if(raw==(7)) {
            funcType = ((ixtador.Enums.NPCFuncType)(7));
          }
          else if(raw==(8)) {
            funcType = ((ixtador.Enums.NPCFuncType)(8));
          }
          else if(raw==(9)) {
            funcType = ((ixtador.Enums.NPCFuncType)(9));
          }
          else { reader.ThrowEnumException(typeof(ixtador.Enums.NPCFuncType), raw); funcType = default(ixtador.Enums.NPCFuncType); }
          // Same mapping as field 2, but the result is stored in funcType2.
          target.funcType2 = ((ixtador.Enums.NPCFuncType)funcType);
        }
        continue;
      }
    case 4: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        // A null result leaves talkContent unchanged; otherwise the text read replaces any earlier
        // value, which matches the null-skip rule in Write.
        if(text!=null) {
            target.talkContent = text;
          }
        }
        continue;
      }
    case 5: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.talkContent_eng = text;
          }
        }
        continue;
      }
    case 6: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.name = text;
          }
        }
        continue;
      }
    case 7: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.name_eng = text;
          }
        }
        continue;
      }
    case 8: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.headImage = text;
          }
        }
        continue;
      }
    case 9: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        // Int fields are assigned directly with no range check, so any int32 value from the stream
        // is accepted.
        value.townID = reader.ReadInt32();
        continue;
      }
    case 10: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.model = text;
          }
        }
        continue;
      }
    case 11: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.slot = reader.ReadInt32();
        continue;
      }
    case 12: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.idle1 = text;
          }
        }
        continue;
      }
    case 13: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.idle2 = text;
          }
        }
        continue;
      }
    case 14: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.attack1 = text;
          }
        }
        continue;
      }
    case 15: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.attack2 = text;
          }
        }
        continue;
      }
    case 16: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.skill1 = text;
          }
        }
        continue;
      }
    case 17: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.skill2 = text;
          }
        }
        continue;
      }
    case 18: {
        if(value == null) {
          ixtador.NPCTalkConfig created;
          created = new ixtador.NPCTalkConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        {
          ixtador.NPCTalkConfig target = value;
        System.String read;
          read = reader.ReadString();
        System.String text;
          text = read;
        if(text!=null) {
            target.voice = text;
          }
        }
        continue;
      }
      // Any field number without a case, such as field 19, is captured as extension data on the
      // object rather than discarded, and Write appends it again.
      default: {
          if(value == null) {
            ixtador.NPCTalkConfig created;
            created = new ixtador.NPCTalkConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = (created);
          }
          reader.AppendExtensionData(value);
          continue;
        }
    }
    // An empty message yields no fields, so the loop never creates an instance; creating it here
    // makes Read always return a non-null object.
    if(value == null) {
      ixtador.NPCTalkConfig created;
      created = new ixtador.NPCTalkConfig();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      value = (created);
    }
    return value;
  }

  /// <summary>
  /// Writes OnlineRewardConfig as nine int fields, numbered 1 to 9, each always written, followed
  /// by any retained extension data.
  /// </summary>
  private static void Write(ixtador.OnlineRewardConfig value, ProtoBuf.ProtoWriter writer) {
    // As in the other Write, a derived runtime type is rejected so that no subtype data is
    // silently lost.
    if((object)(value).GetType() != (object)typeof(ixtador.OnlineRewardConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OnlineRewardConfig), (value).GetType());
    int id;
    {
      id = value.id;
      // Every member here is an int32 varint; a value of 300 encodes as the two bytes 0xAC 0x02
      // after the key 8.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    }
    int second;
    {
      second = value.second;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(second, writer);
    }
    int money;
    {
      money = value.money;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(money, writer);
    }
    int stamina;
    {
      stamina = value.stamina;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
    }
    int fame;
    {
      fame = value.fame;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(fame, writer);
    }
    int honor;
    {
      honor = value.honor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(honor, writer);
    }
    int rmb;
    {
      rmb = value.rmb;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(rmb, writer);
    }
    int item1;
    {
      item1 = value.item1;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(item1, writer);
    }
    int item2;
    {
      item2 = value.item2;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
    }
    {
      // Appends unknown fields kept from an earlier Read, after all known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
  }

  /// <summary>
  /// Mirrors the Write above for fields 1 to 9, creating the object lazily and merging into a
  /// passed-in instance in the same way as the NPCTalkConfig reader.
  /// </summary>
  private static ixtador.OnlineRewardConfig Read(ixtador.OnlineRewardConfig value, ProtoBuf.ProtoReader reader) {
    int field;
    // The loop stops at the end of the message; the order of cases only needs to match the field
    // numbers used by Write, not the order in which fields arrive.
    while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
    case 1: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.id = reader.ReadInt32();
        continue;
      }
    case 2: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.second = reader.ReadInt32();
        continue;
      }
    case 3: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.money = reader.ReadInt32();
        continue;
      }
    case 4: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.stamina = reader.ReadInt32();
        continue;
      }
    case 5: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.fame = reader.ReadInt32();
        continue;
      }
    case 6: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.honor = reader.ReadInt32();
        continue;
      }
    case 7: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.rmb = reader.ReadInt32();
        continue;
      }
    case 8: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.item1 = reader.ReadInt32();
        continue;
      }
    case 9: {
        if(value == null) {
          ixtador.OnlineRewardConfig created;
          created = new ixtador.OnlineRewardConfig();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          value = (created);
        }
        value.item2 = reader.ReadInt32();
        continue;
      }
      // Unknown field numbers are kept as extension data on the object, so a newer message read by
      // this code still carries those fields when it is written again.
      default: {
          if(value == null) {
            ixtador.OnlineRewardConfig created;
            created = new ixtador.OnlineRewardConfig();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = (created);
          }
          reader.AppendExtensionData(value);
          continue;
        }
    }
    // An empty message still produces a new, registered instance here, so callers never get null
    // back.
    if(value == null) {
      ixtador.OnlineRewardConfig created;
      created = new ixtador.OnlineRewardConfig();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      value = (created);
    }
    return value;
  }
}
