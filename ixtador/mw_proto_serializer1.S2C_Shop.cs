public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel {

  /// <summary>
  /// knownTypes[15..23]: the messages between S2C_BossBattleRecord and S2C_StoneClipInfo. Ints are
  /// always written; each list element is its own length-delimited record; unknown fields are kept.
  /// </summary>
  private static void Write(ixtador.S2C_BossBattleSingleInfo value, global::ProtoBuf.ProtoWriter writer) {
    // Only the declared fields are written below, so a subclass's extra state would be lost;
    // ThrowUnexpectedSubtype throws instead of writing a partial record.
    if (value.GetType() != typeof(ixtador.S2C_BossBattleSingleInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_BossBattleSingleInfo), value.GetType());
    }
    // Each field is a tag followed by a varint: field 1 with wire type Variant gives tag byte (1
    // << 3) | 0 = 8. WriteInt32 sign-extends, so a sessionID of -1 takes 10 bytes while 300 takes
    // two, 0xAC 0x02.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.bossScene, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.damage, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    // rank is written even when 0; no int in this message is skipped for being at its default.
    global::ProtoBuf.ProtoWriter.WriteInt32(value.rank, writer);
    // Fields kept from an earlier Read go out after the known ones, so a record read and written
    // back unchanged keeps data this contract does not declare.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Merges into value when one is passed; with null, as the list readers pass, it builds a new
  /// instance, and it returns the instance that received the fields.
  /// </summary>
  private static ixtador.S2C_BossBattleSingleInfo Read(ixtador.S2C_BossBattleSingleInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the current record, as bounded by StartSubItem, or
    // at the end of the stream, which ends the loop.
    while ((field = reader.ReadFieldHeader()) > 0) {
      // The instance is created on the first header and registered with the reader through
      // NoteObject before any field is stored into it.
      if (value == null) {
        value = new ixtador.S2C_BossBattleSingleInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      // Fields are matched by number, so they may arrive in any order; if a number repeats, the
      // last value read wins.
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.bossScene = reader.ReadInt32();
          break;
        case 3:
          value.damage = reader.ReadInt32();
          break;
        case 4:
          value.rank = reader.ReadInt32();
          break;
        // Unrecognised field numbers are stored in the extension object rather than skipped, and
        // Write sends them back through AppendExtensionData.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record still yields a non-null object with every field at its default, so callers
    // never receive null from this method.
    if (value == null) {
      value = new ixtador.S2C_BossBattleSingleInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_ShopReturn value, global::ProtoBuf.ProtoWriter writer) {
    // Same exact-type guard as above: a derived type is rejected before any byte is written.
    if (value.GetType() != typeof(ixtador.S2C_ShopReturn)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ShopReturn), value.GetType());
    }
    // Four required ints: errCode is field 2, so its tag byte is (2 << 3) | 0 = 16, and fields 3
    // and 4 give 24 and 32.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.errCode, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.npcType, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    // townID is always written, so a reader gets all four numbers even when they are 0.
    global::ProtoBuf.ProtoWriter.WriteInt32(value.townID, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Follows the same lazy-create and merge pattern as the read above, with errCode, npcType and
  /// townID in fields 2 to 4.
  /// </summary>
  private static ixtador.S2C_ShopReturn Read(ixtador.S2C_ShopReturn value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_ShopReturn();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.errCode = reader.ReadInt32();
          break;
        case 3:
          value.npcType = reader.ReadInt32();
          break;
        case 4:
          value.townID = reader.ReadInt32();
          break;
        // Fields this contract does not declare are kept on the instance instead of being dropped.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // No fields at all still give a fresh S2C_ShopReturn with zeros, not null.
    if (value == null) {
      value = new ixtador.S2C_ShopReturn();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// The lists are get-only on the message, so Read adds to the instance's own lists.
  /// </summary>
  private static void Write(ixtador.S2C_SecretShopInfo value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(ixtador.S2C_SecretShopInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_SecretShopInfo), value.GetType());
    }
    // Holds what StartSubItem returns for the current element; EndSubItem needs it to fill in that
    // element's length once its bytes are written.
    global::ProtoBuf.SubItemToken token;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.npcID, writer);
    // An empty list writes nothing, so zero items and a missing field look the same on the wire.
    global::System.Collections.Generic.List<ixtador.SecretItem> items = value.items;
    if (items != null) {
      foreach (ixtador.SecretItem item in items) {
        // Each item gets its own tag, so the list is not packed: field 3 with wire type String is
        // (3 << 3) | 2 = 26, followed by the item's length and bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Resolves to the SecretItem overload from the static type of item, so each element is
        // written with that type's own layout.
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Same pattern for buyDatas under field 4, whose tag byte is (4 << 3) | 2 = 34.
    global::System.Collections.Generic.List<ixtador.SecretBuyData> buyDatas = value.buyDatas;
    if (buyDatas != null) {
      foreach (ixtador.SecretBuyData item in buyDatas) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields come last, after both lists.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Elements are appended to the lists the instance already holds, so reading into a value that
  /// has entries adds to them rather than replacing them.
  /// </summary>
  private static ixtador.S2C_SecretShopInfo Read(ixtador.S2C_SecretShopInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_SecretShopInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      // repeatedField keeps the number of the field whose run of elements is being read.
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.npcID = reader.ReadInt32();
          break;
        case 3: {
          global::System.Collections.Generic.List<ixtador.SecretItem> items = value.items;
          // Captured before the loop because TryReadFieldHeader consumes the next header only when
          // it carries this same number and otherwise leaves it for the outer ReadFieldHeader.
          repeatedField = reader.FieldNumber;
          do {
            // StartSubItem reads the length prefix and limits the reader to it, so the nested Read
            // stops at the element's end; EndSubItem then restores the outer limit.
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read create a fresh SecretItem for each element.
            ixtador.SecretItem item = Read((ixtador.SecretItem)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            items.Add(item);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 4: {
          // Reads each run of field 4 into the instance's own buyDatas list, in the same way.
          global::System.Collections.Generic.List<ixtador.SecretBuyData> buyDatas = value.buyDatas;
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.SecretBuyData item = Read((ixtador.SecretBuyData)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            buyDatas.Add(item);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record yields a new S2C_SecretShopInfo with empty lists and zero ints.
    if (value == null) {
      value = new ixtador.S2C_SecretShopInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_SecretShopError value, global::ProtoBuf.ProtoWriter writer) {
    // Rejects derived types, as the other writers do.
    if (value.GetType() != typeof(ixtador.S2C_SecretShopError)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_SecretShopError), value.GetType());
    }
    // Two required ints, so even an all-zero reply encodes as four bytes: 08 00 10 00.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.errCode, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads sessionID and errCode with the same loop; no field is required to be present when
  /// reading, so missing ones stay 0.
  /// </summary>
  private static ixtador.S2C_SecretShopError Read(ixtador.S2C_SecretShopError value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_SecretShopError();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.errCode = reader.ReadInt32();
          break;
        // Unknown fields land in the instance's extension store.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // Guarantees a non-null result for an empty record.
    if (value == null) {
      value = new ixtador.S2C_SecretShopError();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_BuyBackInfo value, global::ProtoBuf.ProtoWriter writer) {
    // Same exact-type guard before any field is written.
    if (value.GetType() != typeof(ixtador.S2C_BuyBackInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_BuyBackInfo), value.GetType());
    }
    // Token for the length prefix of each Item written below.
    global::ProtoBuf.SubItemToken token;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.npcType, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.townID, writer);
    // items goes out under field 4, tag byte 34, one length-delimited record per Item, after the
    // three required ints.
    global::System.Collections.Generic.List<ixtador.Item> items = value.items;
    if (items != null) {
      foreach (ixtador.Item item in items) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Uses the Item overload; each element is bracketed by its own StartSubItem and EndSubItem
        // pair.
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Merges the three ints and appends each decoded Item to the instance's items list.
  /// </summary>
  private static ixtador.S2C_BuyBackInfo Read(ixtador.S2C_BuyBackInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_BuyBackInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.npcType = reader.ReadInt32();
          break;
        case 3:
          value.townID = reader.ReadInt32();
          break;
        case 4: {
          // The Item records of one consecutive run are read in the loop below; a later run of
          // field 4 returns here and keeps appending.
          global::System.Collections.Generic.List<ixtador.Item> items = value.items;
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // A null start value makes the Item reader build a new object for every element.
            ixtador.Item item = Read((ixtador.Item)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            items.Add(item);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record gives an instance with an empty items list.
    if (value == null) {
      value = new ixtador.S2C_BuyBackInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_ErrorCode value, global::ProtoBuf.ProtoWriter writer) {
    // S2C_ErrorCode is the contract declared in the social messages, with fields 1 and 2 required,
    // which is why both are always written here.
    if (value.GetType() != typeof(ixtador.S2C_ErrorCode)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ErrorCode), value.GetType());
    }
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.errCode, writer);
    // Calls into the class's explicit GetExtensionObject, which for a never-extended message has
    // nothing stored and adds no bytes.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the two required ints; a record that omits one still succeeds and leaves that property
  /// at 0.
  /// </summary>
  private static ixtador.S2C_ErrorCode Read(ixtador.S2C_ErrorCode value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_ErrorCode();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.errCode = reader.ReadInt32();
          break;
        default:
          // Stores the unknown field through GetExtensionObject, creating extensionObject on first
          // use.
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record still produces a non-null S2C_ErrorCode.
    if (value == null) {
      value = new ixtador.S2C_ErrorCode();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_TalentInfo value, global::ProtoBuf.ProtoWriter writer) {
    // Exact-type guard, as in every writer here.
    if (value.GetType() != typeof(ixtador.S2C_TalentInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_TalentInfo), value.GetType());
    }
    global::ProtoBuf.SubItemToken token;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    // talents is written as repeated field 2, tag byte (2 << 3) | 2 = 18, one record per
    // TalentInfo.
    global::System.Collections.Generic.List<ixtador.TalentInfo> talents = value.talents;
    if (talents != null) {
      foreach (ixtador.TalentInfo item in talents) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Merges sessionID and appends decoded TalentInfo records to talents.
  /// </summary>
  private static ixtador.S2C_TalentInfo Read(ixtador.S2C_TalentInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_TalentInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        // Each consecutive run of field 2 headers is consumed by the do/while below.
        case 2: {
          global::System.Collections.Generic.List<ixtador.TalentInfo> talents = value.talents;
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element is read with a null start value, so it is always a new TalentInfo.
            ixtador.TalentInfo item = Read((ixtador.TalentInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            talents.Add(item);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record yields a new instance with no talents.
    if (value == null) {
      value = new ixtador.S2C_TalentInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(ixtador.S2C_StoneHoleInfo value, global::ProtoBuf.ProtoWriter writer) {
    // Exact-type guard before any byte is written.
    if (value.GetType() != typeof(ixtador.S2C_StoneHoleInfo)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_StoneHoleInfo), value.GetType());
    }
    global::ProtoBuf.SubItemToken token;
    // sessionID, freeCnt, holeLevel and cmdSource are always written as fields 1 to 4, even when
    // 0.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.freeCnt, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.holeLevel, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.cmdSource, writer);
    // stones goes out as field 5, tag byte (5 << 3) | 2 = 42, one record per HoleStoneInfo.
    global::System.Collections.Generic.List<ixtador.HoleStoneInfo> stones = value.stones;
    if (stones != null) {
      foreach (ixtador.HoleStoneInfo item in stones) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Only false goes on the wire: true is the DefaultValue, which the reader's instance already holds.
    if (value.bFreeRadar != true) {
      // Tag byte for field 6 as Variant is (6 << 3) | 0 = 48; WriteBoolean then writes 0 for
      // false.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(value.bFreeRadar, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Merges the four ints, appends to stones and sets bFreeRadar only when field 6 is present.
  /// </summary>
  private static ixtador.S2C_StoneHoleInfo Read(ixtador.S2C_StoneHoleInfo value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ixtador.S2C_StoneHoleInfo();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      int repeatedField;
      global::ProtoBuf.SubItemToken token;
      switch (field) {
        case 1:
          value.sessionID = reader.ReadInt32();
          break;
        case 2:
          value.freeCnt = reader.ReadInt32();
          break;
        case 3:
          value.holeLevel = reader.ReadInt32();
          break;
        case 4:
          value.cmdSource = reader.ReadInt32();
          break;
        // Consecutive field 5 headers are read in one pass; later runs return here and keep
        // appending.
        case 5: {
          global::System.Collections.Generic.List<ixtador.HoleStoneInfo> stones = value.stones;
          repeatedField = reader.FieldNumber;
          do {
            token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            ixtador.HoleStoneInfo item = Read((ixtador.HoleStoneInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            stones.Add(item);
          } while (reader.TryReadFieldHeader(repeatedField));
          break;
        }
        case 6:
          // Reached only when field 6 was sent; otherwise bFreeRadar keeps the value the instance
          // already holds.
          value.bFreeRadar = reader.ReadBoolean();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty record returns a new S2C_StoneHoleInfo carrying its constructor defaults.
    if (value == null) {
      value = new ixtador.S2C_StoneHoleInfo();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Its Read opens mw_proto_serializer1.S2C_StoneFoster.cs.
  /// </summary>
  private static void Write(ixtador.S2C_StoneBagExtend value, global::ProtoBuf.ProtoWriter writer) {
    // Rejects derived types, matching the other writers.
    if (value.GetType() != typeof(ixtador.S2C_StoneBagExtend)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_StoneBagExtend), value.GetType());
    }
    // Both ints are written as fields 1 and 2 even when 0.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.sessionID, writer);
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(value.totalBagCount, writer);
    // Unknown fields kept from a read are written last.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
}
