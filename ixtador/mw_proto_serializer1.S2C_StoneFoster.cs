public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel {

  /// <summary>
  /// Builds a S2C_StoneBagExtend from the reader's current message, looping until ReadFieldHeader
  /// returns 0 at the end of the message or sub-item. The incoming value may be null. The object is
  /// created only when the first field arrives, so an instance passed in by the caller is filled in
  /// place rather than replaced.
  /// </summary>
  private static ixtador.S2C_StoneBagExtend Read(ixtador.S2C_StoneBagExtend value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_StoneBagExtend();
        // NoteObject registers the new object with the reader right after it is created and before
        // any field is read, so protobuf-net reference tracking can resolve later references to
        // it.
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.totalBagCount = reader.ReadInt32();
          break;
        // Unknown tags are kept, not dropped. AppendExtensionData stores their raw bytes on the
        // object, and the Write overloads replay them through ProtoWriter.AppendExtensionData, so
        // fields from a newer schema survive a read-then-write round trip.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty message never enters the loop body, so this fallback still hands back a fresh,
    // registered object instead of null. Callers can therefore rely on a non-null result.
    if (value == null) {
      value = new ixtador.S2C_StoneBagExtend();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes tags 1 and 2 as varints, matching the case labels in the Read overload for the same
  /// type.
  /// </summary>
  private static void Write(ixtador.S2C_StoneClipInfo value, global::ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted. A derived instance could carry members this method does not
    // write, so it fails through ThrowUnexpectedSubtype instead of silently dropping them.
    if (value.GetType() != typeof(ixtador.S2C_StoneClipInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_StoneClipInfo), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    // Both ints are written even when zero. A negative value such as -1 takes ten bytes on the
    // wire, because WriteInt32 under the Variant wire type sign-extends to 64 bits.
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.count, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Same loop shape as the S2C_StoneBagExtend reader, except that tag 2 lands in count rather than
  /// totalBagCount. Which member a value fills is decided by the tag number, never by its position
  /// in the stream.
  /// </summary>
  private static ixtador.S2C_StoneClipInfo Read(ixtador.S2C_StoneClipInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_StoneClipInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.count = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ixtador.S2C_StoneClipInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// After three scalar varints, each list is written as one length-delimited field per element
  /// rather than as a single packed block. Three stones, for example, produce three separate tag-4
  /// entries.
  /// </summary>
  private static void Write(ixtador.S2C_StoneTotalInfo value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_StoneTotalInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_StoneTotalInfo), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.totalBagCount, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.clipCnt, writer);
    global::ProtoBuf.SubItemToken token;
    global::System.Collections.Generic.List<ixtador.StoneInfo> stones = value.stones;
    // A null list writes nothing, exactly like an empty list, so a reader cannot tell the two
    // apart.
    if (stones != null) {
      foreach (ixtador.StoneInfo stone in stones) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves a length prefix and EndSubItem fills it in once the nested Write
        // overload has produced the element's bytes. The token from each StartSubItem must go to
        // its own EndSubItem, so these three calls stay together for every element.
        token = global::ProtoBuf.ProtoWriter.StartSubItem(stone, writer);
        Write(stone, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::System.Collections.Generic.List<ixtador.StoneSlotInfo> bags = value.bags;
    if (bags != null) {
      foreach (ixtador.StoneSlotInfo bag in bags) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(bag, writer);
        Write(bag, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Equips use tag 6 here but tag 4 in S2C_StoneInfo, so the tag for an element type depends on
    // the enclosing message. Each Write must keep agreeing with its own Read.
    global::System.Collections.Generic.List<ixtador.StoneEquipInfo> equips = value.equips;
    if (equips != null) {
      foreach (ixtador.StoneEquipInfo equip in equips) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
        Write(equip, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data is written after the known fields, so preserved unknown tags follow tag 6 in
    // the output.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads S2C_StoneTotalInfo. A scalar tag seen twice simply overwrites the member, so the last
  /// occurrence wins.
  /// </summary>
  private static ixtador.S2C_StoneTotalInfo Read(ixtador.S2C_StoneTotalInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_StoneTotalInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.totalBagCount = reader.ReadInt32();
          break;
        case 3:
          value.clipCnt = reader.ReadInt32();
          break;
        case 4: {
          global::System.Collections.Generic.List<ixtador.StoneInfo> stones = value.stones ?? new global::System.Collections.Generic.List<ixtador.StoneInfo>();
          // FieldNumber still holds the tag just consumed (4 here). It is kept so the loop below
          // can recognise further elements of the same field.
          repeatedField = reader.FieldNumber;
          // This is a do-while because the outer ReadFieldHeader has already consumed the first
          // element's header. Each pass brackets one length-delimited StoneInfo between
          // StartSubItem and EndSubItem, passing null so the nested Read creates a new element.
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneInfo stone = Read((ixtador.StoneInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            stones.Add(stone);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 5: {
          // Bags follow the same pattern: the tag is remembered, and consecutive tag-5 entries are
          // read as StoneSlotInfo sub-items until a different tag appears.
          global::System.Collections.Generic.List<ixtador.StoneSlotInfo> bags = value.bags ?? new global::System.Collections.Generic.List<ixtador.StoneSlotInfo>();
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneSlotInfo bag = Read((ixtador.StoneSlotInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            bags.Add(bag);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 6: {
          global::System.Collections.Generic.List<ixtador.StoneEquipInfo> equips = value.equips ?? new global::System.Collections.Generic.List<ixtador.StoneEquipInfo>();
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneEquipInfo equip = Read((ixtador.StoneEquipInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            equips.Add(equip);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        default:
          // Extension data is appended whichever member the known tags filled, and the unknown
          // tags may appear anywhere among the known ones.
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ixtador.S2C_StoneTotalInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Same list layout as S2C_StoneTotalInfo, but with no bag count or clip count. The three lists
  /// therefore move down to tags 2, 3 and 4, after sessionID at tag 1.
  /// </summary>
  private static void Write(ixtador.S2C_StoneInfo value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_StoneInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_StoneInfo), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.SubItemToken token;
    global::System.Collections.Generic.List<ixtador.StoneInfo> stones = value.stones;
    if (stones != null) {
      foreach (ixtador.StoneInfo stone in stones) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(stone, writer);
        Write(stone, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // A null bags list is skipped without writing anything, just like stones above and equips
    // below.
    global::System.Collections.Generic.List<ixtador.StoneSlotInfo> bags = value.bags;
    if (bags != null) {
      foreach (ixtador.StoneSlotInfo bag in bags) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(bag, writer);
        Write(bag, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::System.Collections.Generic.List<ixtador.StoneEquipInfo> equips = value.equips;
    if (equips != null) {
      foreach (ixtador.StoneEquipInfo equip in equips) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(equip, writer);
        Write(equip, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Mirrors its Write overload: tag 2 holds StoneInfo elements, tag 3 StoneSlotInfo and tag 4
  /// StoneEquipInfo. Data written by the S2C_StoneTotalInfo writer would be misread here, because
  /// the same tags mean different things.
  /// </summary>
  private static ixtador.S2C_StoneInfo Read(ixtador.S2C_StoneInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_StoneInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2: {
          global::System.Collections.Generic.List<ixtador.StoneInfo> stones = value.stones ?? new global::System.Collections.Generic.List<ixtador.StoneInfo>();
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneInfo stone = Read((ixtador.StoneInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            stones.Add(stone);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 3: {
          global::System.Collections.Generic.List<ixtador.StoneSlotInfo> bags = value.bags ?? new global::System.Collections.Generic.List<ixtador.StoneSlotInfo>();
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneSlotInfo bag = Read((ixtador.StoneSlotInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            bags.Add(bag);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 4: {
          global::System.Collections.Generic.List<ixtador.StoneEquipInfo> equips = value.equips ?? new global::System.Collections.Generic.List<ixtador.StoneEquipInfo>();
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.StoneEquipInfo equip = Read((ixtador.StoneEquipInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            equips.Add(equip);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ixtador.S2C_StoneInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// The four ints at tags 1 to 4 are always written, while the two flags at tags 5 and 6 are
  /// optional.
  /// </summary>
  private static void Write(ixtador.S2C_FosterInfo value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_FosterInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_FosterInfo), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrStr, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrDex, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrInt, writer);
    // A flag is emitted only when true, so false costs no bytes and a reader sees tag 5 only for
    // true. When the tag is absent, the Read overload leaves the member as the newly created
    // object had it.
    bool freePlayerFoster = value.bFreePlayerFoster;
    if (freePlayerFoster) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(freePlayerFoster, writer);
    }
    // Same rule for the pet flag at tag 6: when both flags are false, the message holds only the
    // four int fields.
    bool freePetFoster = value.bFreePetFoster;
    if (freePetFoster) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(freePetFoster, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  private static ixtador.S2C_FosterInfo Read(ixtador.S2C_FosterInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_FosterInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.attrStr = reader.ReadInt32();
          break;
        case 3:
          value.attrDex = reader.ReadInt32();
          break;
        case 4:
          value.attrInt = reader.ReadInt32();
          break;
        case 5:
          // ReadBoolean decodes the varint that WriteBoolean produced. Given the writer above,
          // tags 5 and 6 arrive only when their flags were true.
          value.bFreePlayerFoster = reader.ReadBoolean();
          break;
        case 6:
          value.bFreePetFoster = reader.ReadBoolean();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ixtador.S2C_FosterInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// All five ints are written unconditionally, including fosterLevel at tag 5. In S2C_FosterInfo,
  /// tag 5 is a bool, so these two messages are not interchangeable even though tags 1 to 4 match.
  /// </summary>
  private static void Write(ixtador.S2C_FosterReturn value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_FosterReturn)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_FosterReturn), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrStr, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrDex, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrInt, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.fosterLevel, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the five ints in whatever order they arrive, since the switch dispatches on the tag
  /// rather than the position. A missing tag leaves that member as the constructor set it.
  /// </summary>
  private static ixtador.S2C_FosterReturn Read(ixtador.S2C_FosterReturn value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_FosterReturn();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.attrStr = reader.ReadInt32();
          break;
        case 3:
          value.attrDex = reader.ReadInt32();
          break;
        case 4:
          value.attrInt = reader.ReadInt32();
          break;
        case 5:
          // Tag 5 is read as an int here, in contrast to the bool that the S2C_FosterInfo reader
          // expects at the same tag.
          value.fosterLevel = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ixtador.S2C_FosterReturn();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes nine int fields at tags 1 to 9, each unconditionally. A zero attribute still costs two
  /// bytes: one header byte, since (9 &lt;&lt; 3) | 0 = 72 fits in one varint byte, and one value
  /// byte.
  /// </summary>
  private static void Write(ixtador.S2C_PetFosterReturn value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_PetFosterReturn)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_PetFosterReturn), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.petID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.fosterLevel, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrPATK, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrMATK, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrHIT, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrCRI, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrPEN, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.attrSpeed, writer);
    // Any extension data stored on the object follows tag 9, keeping unknown tags that were picked
    // up when the message was read.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
}
