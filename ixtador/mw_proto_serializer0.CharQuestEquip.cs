/*
 * Converts game data objects (character stats, another character's profile, quests, quest rewards,
 * equipment and equipment slots) to and from the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload loops over field headers until
 * the reader reports 0, dispatches on the field number, and merges values into the object it was
 * given or into one it creates on the first field it sees; unrecognised field numbers are kept as
 * extension data. Each Write overload rejects subtypes, emits its known fields in ascending
 * field-number order and then appends any stored extension data, so unknown fields survive a
 * read-then-write round trip. Nested messages and list elements are bracketed by
 * StartSubItem/EndSubItem and handed to the matching overload of this same partial class, chosen
 * by the static type of the child.
 */
using System;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer0: ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a CharInfo message: fields 1–8, 15 and 19 are plain varint integers, while fields 9–14,
  /// 16, 17 and 18 are nested t_float messages that are merged into the value the object already
  /// holds. Passing a non-null obj merges the stream into it instead of starting fresh.
  /// </summary>
  static ixtador.CharInfo Read(ixtador.CharInfo obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number and 0 once the current message or sub-item
    // ends, which is what stops this loop; a field number that appears twice is simply handled
    // twice, so for scalar fields the last value wins.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        // The object is created only when the first field arrives, so a caller-supplied instance
        // is reused; NoteObject registers the new instance with the reader right away, before any
        // nested sub-items are read.
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.uid = reader.ReadInt32();
        break;
      case 2:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.STR = reader.ReadInt32();
        break;
      case 3:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.DEX = reader.ReadInt32();
        break;
      case 4:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.INT = reader.ReadInt32();
        break;
      case 5:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.PATK = reader.ReadInt32();
        break;
      case 6:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.PDEF = reader.ReadInt32();
        break;
      case 7:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.MATK = reader.ReadInt32();
        break;
      case 8:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.MDEF = reader.ReadInt32();
        break;
      case 9:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The current HIT value is passed into the nested Read so that a partial t_float on the
        // wire is merged into it; the result is stored only when non-null, so a null result leaves
        // the existing value in place.
        ixtador.CharInfo _obj4 = obj;
        ixtador.t_float __v4 = obj.HIT;
        // StartSubItem reads the length prefix of the nested message and limits the reader to it;
        // EndSubItem must follow with the same token, or the outer loop would go on reading the
        // child's bytes as its own fields.
        ProtoBuf.SubItemToken t4 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read4 = mw_proto_serializer0.Read(__v4, reader);
        ProtoBuf.ProtoReader.EndSubItem(t4, reader);
        if(read4 != null)
          _obj4.HIT = read4;
        break;
      case 10:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj5 = obj;
        ixtador.t_float __v5 = obj.DOD;
        ProtoBuf.SubItemToken t5 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read5 = mw_proto_serializer0.Read(__v5, reader);
        ProtoBuf.ProtoReader.EndSubItem(t5, reader);
        if(read5 != null)
          _obj5.DOD = read5;
        break;
      case 11:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj6 = obj;
        ixtador.t_float __v6 = obj.CRI;
        ProtoBuf.SubItemToken t6 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read6 = mw_proto_serializer0.Read(__v6, reader);
        ProtoBuf.ProtoReader.EndSubItem(t6, reader);
        if(read6 != null)
          _obj6.CRI = read6;
        break;
      case 12:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj7 = obj;
        ixtador.t_float __v7 = obj.PAR;
        ProtoBuf.SubItemToken t7 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read7 = mw_proto_serializer0.Read(__v7, reader);
        ProtoBuf.ProtoReader.EndSubItem(t7, reader);
        if(read7 != null)
          _obj7.PAR = read7;
        break;
      case 13:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj8 = obj;
        ixtador.t_float __v8 = obj.RES;
        ProtoBuf.SubItemToken t8 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read8 = mw_proto_serializer0.Read(__v8, reader);
        ProtoBuf.ProtoReader.EndSubItem(t8, reader);
        if(read8 != null)
          _obj8.RES = read8;
        break;
      case 14:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj9 = obj;
        ixtador.t_float __v9 = obj.PEN;
        ProtoBuf.SubItemToken t9 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read9 = mw_proto_serializer0.Read(__v9, reader);
        ProtoBuf.ProtoReader.EndSubItem(t9, reader);
        if(read9 != null)
          _obj9.PEN = read9;
        break;
      case 15:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Field 15 sits between the t_float fields but is a plain integer, so it is read directly
        // rather than through a sub-item.
        obj.maxHP = reader.ReadInt32();
        break;
      case 16:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj11 = obj;
        ixtador.t_float __v11 = obj.attackSpeed;
        ProtoBuf.SubItemToken t11 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read11 = mw_proto_serializer0.Read(__v11, reader);
        ProtoBuf.ProtoReader.EndSubItem(t11, reader);
        if(read11 != null)
          _obj11.attackSpeed = read11;
        break;
      case 17:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj12 = obj;
        ixtador.t_float __v12 = obj.CRIX;
        ProtoBuf.SubItemToken t12 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read12 = mw_proto_serializer0.Read(__v12, reader);
        ProtoBuf.ProtoReader.EndSubItem(t12, reader);
        if(read12 != null)
          _obj12.CRIX = read12;
        break;
      case 18:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.CharInfo _obj13 = obj;
        ixtador.t_float __v13 = obj.PARX;
        ProtoBuf.SubItemToken t13 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.t_float read13 = mw_proto_serializer0.Read(__v13, reader);
        ProtoBuf.ProtoReader.EndSubItem(t13, reader);
        if(read13 != null)
          _obj13.PARX = read13;
        break;
      case 19:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.level = reader.ReadInt32();
        break;
      // Any field number not listed above is not skipped but copied into the object's extension
      // data, which the matching Write can later emit unchanged.
      default:
        if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // An empty message (no fields at all) still yields a registered, default-constructed object,
    // so this method never returns null.
    if (obj == null) { obj = new ixtador.CharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes an OtherCharInfo. jobid is always written; name and pet only when non-null; the two
  /// skill ids only when non-zero; and each of the five lists as repeated length-delimited entries,
  /// one header per element, in field order 6 to 10.
  /// </summary>
  static void Write(ixtador.OtherCharInfo obj, ProtoBuf.ProtoWriter writer)
  {
    // The check is on the exact runtime type: a subclass instance throws here, because this method
    // only knows the fields of OtherCharInfo itself.
    if((object)obj.GetType() != typeof(ixtador.OtherCharInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OtherCharInfo), obj.GetType());
    // jobid has no default check, so a value of 0 still costs a header byte plus a one-byte
    // varint.
    int num = obj.jobid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    string str = obj.name;
    if(str != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(str, writer);
    }
    // The pet is a nested message: wire type String means length-delimited (tag byte (3<<3)|2 =
    // 26), and the StartSubItem/EndSubItem pair lets the writer fill in the length once the child
    // has been written.
    ixtador.Pet subitem = obj.pet;
    if (subitem != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subitem, writer);
      mw_proto_serializer0.Write(subitem, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Zero is treated as the default and omitted; on reading, an omitted field leaves norSkillID
    // at whatever the object already holds.
    int num2 = obj.norSkillID;
    if(num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    int num3 = obj.speSkillID;
    if(num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    }
    // A null list writes nothing, and so does an empty list; the two cannot be told apart on the
    // wire. Elements are not packed: each one gets its own field-6 header and length prefix.
    List<ixtador.TalentInfo> talents = obj.talents;
    if (talents != null)
    {
      // The explicit enumerator with Dispose in finally is the same pattern foreach expands to;
      // changing the list while it is being written makes List's enumerator throw.
      List<ixtador.TalentInfo>.Enumerator enumerator = talents.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.TalentInfo talent = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(talent, writer);
          mw_proto_serializer0.Write(talent, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    List<ixtador.EquipData> equips = obj.equips;
    if (equips != null)
    {
      List<ixtador.EquipData>.Enumerator enumerator = equips.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.EquipData equip = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
          mw_proto_serializer0.Write(equip, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    List<ixtador.StoneInfo> stones = obj.stones;
    if (stones != null)
    {
      List<ixtador.StoneInfo>.Enumerator enumerator = stones.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.StoneInfo stone = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stone, writer);
          mw_proto_serializer0.Write(stone, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    List<ixtador.StoneEquipInfo> stoneEquips = obj.stoneEquips;
    if (stoneEquips != null)
    {
      List<ixtador.StoneEquipInfo>.Enumerator enumerator = stoneEquips.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.StoneEquipInfo stoneEquip = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stoneEquip, writer);
          mw_proto_serializer0.Write(stoneEquip, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    List<ixtador.SignInfo> sinfos = obj.sinfos;
    if (sinfos != null)
    {
      List<ixtador.SignInfo>.Enumerator enumerator = sinfos.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.SignInfo sinfo = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sinfo, writer);
          mw_proto_serializer0.Write(sinfo, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // Extension data captured by an earlier Read is written after all known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads an OtherCharInfo, merging into obj when it is given. Scalar fields overwrite, pet is
  /// merged into its current value, and the list fields read each element as a fresh object.
  /// </summary>
  static ixtador.OtherCharInfo Read(ixtador.OtherCharInfo obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.jobid = reader.ReadInt32();
        break;
      case 2:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.OtherCharInfo _obj4 = obj;
        // ReadString result is stored only when non-null, so the current name is kept otherwise.
        string val4 = reader.ReadString();
        if(val4 != null)
          _obj4.name = val4;
        break;
      case 3:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ixtador.OtherCharInfo _obj6 = obj;
        // As with the t_float fields, the existing pet is passed in so the nested message merges
        // into it rather than replacing it.
        ixtador.Pet __v4 = obj.pet;
        ProtoBuf.SubItemToken t4 = ProtoBuf.ProtoReader.StartSubItem(reader);
        ixtador.Pet __res4 = mw_proto_serializer0.Read(__v4, reader);
        ProtoBuf.ProtoReader.EndSubItem(t4, reader);
        if(__res4 != null)
          _obj6.pet = __res4;
        break;
      case 4:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.norSkillID = reader.ReadInt32();
        break;
      case 5:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.speSkillID = reader.ReadInt32();
        break;
      case 6:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A list-valued case reads one element, then keeps reading while the very next header
        // carries the same field number.
        List<ixtador.TalentInfo> talents = obj.talents;
        if (talents == null)
          talents = new List<ixtador.TalentInfo>();
        do {
          ProtoBuf.SubItemToken t6 = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each element is read with a null target, so every entry is a new TalentInfo rather
          // than a merge into an existing one.
          ixtador.TalentInfo val6 = mw_proto_serializer0.Read((ixtador.TalentInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t6, reader);
          talents.Add(val6);
        } while (reader.TryReadFieldHeader(num));
        break;
      case 7:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        List<ixtador.EquipData> equips = obj.equips;
        if (equips == null)
          equips = new List<ixtador.EquipData>();
        do {
          ProtoBuf.SubItemToken t7 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.EquipData val7 = mw_proto_serializer0.Read((ixtador.EquipData) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t7, reader);
          equips.Add(val7);
        } while (reader.TryReadFieldHeader(num));
        break;
      case 8:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        List<ixtador.StoneInfo> stones = obj.stones;
        if (stones == null)
          stones = new List<ixtador.StoneInfo>();
        do {
          ProtoBuf.SubItemToken t8 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.StoneInfo val8 = mw_proto_serializer0.Read((ixtador.StoneInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t8, reader);
          stones.Add(val8);
        } while (reader.TryReadFieldHeader(num));
        break;
      case 9:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        List<ixtador.StoneEquipInfo> stoneEquips = obj.stoneEquips;
        if (stoneEquips == null)
          stoneEquips = new List<ixtador.StoneEquipInfo>();
        do {
          ProtoBuf.SubItemToken t9 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.StoneEquipInfo val9 = mw_proto_serializer0.Read((ixtador.StoneEquipInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t9, reader);
          stoneEquips.Add(val9);
        } while (reader.TryReadFieldHeader(num));
        break;
      case 10:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        List<ixtador.SignInfo> sinfos = obj.sinfos;
        if (sinfos == null)
          sinfos = new List<ixtador.SignInfo>();
        do {
          ProtoBuf.SubItemToken t10 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.SignInfo val10 = mw_proto_serializer0.Read((ixtador.SignInfo) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t10, reader);
          sinfos.Add(val10);
        } while (reader.TryReadFieldHeader(num));
        break;
      default:
        if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == null) { obj = new ixtador.OtherCharInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a Quest: questID and state are always written as varints, even when zero, followed by
  /// each QuestVar as its own field-3 sub-message, then extension data.
  /// </summary>
  static void Write(ixtador.Quest obj, ProtoBuf.ProtoWriter writer)
  {
    if((object)obj.GetType() != typeof(ixtador.Quest))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Quest), obj.GetType());
    int num = obj.questID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.state;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    // Element order in the list is kept on the wire, one length-delimited field-3 entry per
    // QuestVar.
    List<ixtador.QuestVar> questVar = obj.questVar;
    if (questVar != null)
    {
      List<ixtador.QuestVar>.Enumerator enumerator = questVar.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.QuestVar variable = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(variable, writer);
          mw_proto_serializer0.Write(variable, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a Quest, merging into obj when given. Fields 1 and 2 overwrite questID and state; field
  /// 3 runs of QuestVar entries are read back-to-back.
  /// </summary>
  static ixtador.Quest Read(ixtador.Quest obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) { obj = new ixtador.Quest(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.questID = reader.ReadInt32();
        break;
      case 2:
        if (obj == null) { obj = new ixtador.Quest(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.state = reader.ReadInt32();
        break;
      case 3:
        if (obj == null) { obj = new ixtador.Quest(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Same repeated-field pattern as the OtherCharInfo lists: adjacent field-3 entries are
        // consumed by the do/while, each as a new QuestVar.
        List<ixtador.QuestVar> questVar = obj.questVar;
        if (questVar == null)
          questVar = new List<ixtador.QuestVar>();
        do {
          ProtoBuf.SubItemToken t3 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.QuestVar val3 = mw_proto_serializer0.Read((ixtador.QuestVar) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t3, reader);
          questVar.Add(val3);
        } while (reader.TryReadFieldHeader(num));
        break;
      default:
        if (obj == null) { obj = new ixtador.Quest(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == null) { obj = new ixtador.Quest(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a QuestReward, whose only known field is the repeated reward list at field 1; with a
  /// null or empty list only extension data, if any, is written, which may be nothing at all.
  /// </summary>
  static void Write(ixtador.QuestReward obj, ProtoBuf.ProtoWriter writer)
  {
    if((object)obj.GetType() != typeof(ixtador.QuestReward))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.QuestReward), obj.GetType());
    List<ixtador.Reward> rewards = obj.rewards;
    if (rewards != null)
    {
      List<ixtador.Reward>.Enumerator enumerator = rewards.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          ixtador.Reward reward = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
          mw_proto_serializer0.Write(reward, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a QuestReward. Field 1 entries are read as new Reward objects; any other field number
  /// goes to extension data.
  /// </summary>
  static ixtador.QuestReward Read(ixtador.QuestReward obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) { obj = new ixtador.QuestReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        List<ixtador.Reward> rewards = obj.rewards;
        if (rewards == null)
          rewards = new List<ixtador.Reward>();
        // The do/while always reads at least one element, because entering case 1 already means
        // one field-1 header was consumed.
        do {
          ProtoBuf.SubItemToken t3 = ProtoBuf.ProtoReader.StartSubItem(reader);
          ixtador.Reward val3 = mw_proto_serializer0.Read((ixtador.Reward) null, reader);
          ProtoBuf.ProtoReader.EndSubItem(t3, reader);
          rewards.Add(val3);
        } while (reader.TryReadFieldHeader(num));
        break;
      default:
        if (obj == null) { obj = new ixtador.QuestReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // An empty QuestReward message, possible when its list was null or empty, still produces an
    // object here.
    if (obj == null) { obj = new ixtador.QuestReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes an EquipData with all three fields always present. Example: index 2, equipID 1001,
  /// equipLv 0 gives bytes 08 02, 10 E9 07, 18 00, since 1001 is split into 7-bit groups 0x69 (with
  /// the continue bit, 0xE9) and 0x07.
  /// </summary>
  static void Write(ixtador.EquipData obj, ProtoBuf.ProtoWriter writer)
  {
    if((object)obj.GetType() != typeof(ixtador.EquipData))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.EquipData), obj.GetType());
    int num = obj.index;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.equipID;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    int num3 = obj.equipLv;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads an EquipData; the three fields are plain varints, and a missing field leaves the
  /// corresponding member as it was on the object being merged into.
  /// </summary>
  static ixtador.EquipData Read(ixtador.EquipData obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) { obj = new ixtador.EquipData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.index = reader.ReadInt32();
        break;
      case 2:
        if (obj == null) { obj = new ixtador.EquipData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.equipID = reader.ReadInt32();
        break;
      case 3:
        if (obj == null) { obj = new ixtador.EquipData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.equipLv = reader.ReadInt32();
        break;
      default:
        if (obj == null) { obj = new ixtador.EquipData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == null) { obj = new ixtador.EquipData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes an EquipSlotData: slot is always written, index only when it is not -1.
  /// </summary>
  static void Write(ixtador.EquipSlotData obj, ProtoBuf.ProtoWriter writer)
  {
    if((object)obj.GetType() != typeof(ixtador.EquipSlotData))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.EquipSlotData), obj.GetType());
    int num = obj.slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int num2 = obj.index;
    // -1 is the value treated as absent here. Leaving it out also avoids the ten-byte varint that
    // protobuf uses for any negative int32.
    if(num2 != -1)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads an EquipSlotData; when field 2 is absent, index is not assigned here and keeps whatever
  /// the object held before.
  /// </summary>
  static ixtador.EquipSlotData Read(ixtador.EquipSlotData obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) { obj = new ixtador.EquipSlotData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.slot = reader.ReadInt32();
        break;
      case 2:
        if (obj == null) { obj = new ixtador.EquipSlotData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Any index on the wire is taken as is; a -1 written by some other encoder would also be
        // read back as -1.
        obj.index = reader.ReadInt32();
        break;
      default:
        if (obj == null) { obj = new ixtador.EquipSlotData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == null) { obj = new ixtador.EquipSlotData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
}
