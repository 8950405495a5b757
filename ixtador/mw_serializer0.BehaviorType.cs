/*
 * Reads and writes a set of protobuf messages and enums with the protobuf-net ProtoReader and
 * ProtoWriter APIs, using hand-written field-number and enum-value tables in place of reflection.
 * ServerBehaviorData is read field by field, and an unknown field number is routed into the
 * object's extension data so it is kept for later writes. Each enum gets a Write that emits field
 * 1 and then the mapped integer, and a Read that maps an integer back and throws through the
 * reader on any value outside its table. Sheet1 has no declared fields and passes everything
 * through extension data. ShopConfig's Write emits its shop type, town and thirty item ids as
 * fields 1 to 32.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
  /// <summary>
  /// Pulls fields until ReadFieldHeader returns 0 at the end of the message. Field 1 is time, 2
  /// uid, 3 type, 4 value1, 5 value2, 6 consumeType, 7 consumeNum and 8 cmd, and any other number
  /// goes to extension data. A scalar field that appears twice keeps its last value: two field-4
  /// entries holding 3 and then 9 leave value1 at 9. If obj is null it is created on the first
  /// field and registered with NoteObject before any member is set, so the reader's reference
  /// tracking sees the same instance that is returned.
  /// </summary>
  private static ixtador.ServerBehaviorData Read(ixtador.ServerBehaviorData obj, ProtoReader reader)
  {
    // Declared outside the loop and only assigned in the field-3 branch, where it holds the enum
    // decoded from the wire before that enum is stored on the object.
    ixtador.ServerBehaviorType serverBehaviorType = default (ixtador.ServerBehaviorType);
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    if (num != 8)
                    {
                      // Any field number outside 1 to 8 ends up here. The object still has to
                      // exist before AppendExtensionData can store the raw field on it.
                      if (obj == null)
                      {
                        ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                        ProtoReader.NoteObject((object) serverBehaviorData, reader);
                        obj = serverBehaviorData;
                      }
                      // Keeps the unrecognised field in the object's IExtensible store instead of
                      // dropping it, so a later write that appends extension data can emit it
                      // again.
                      reader.AppendExtensionData((IExtensible) obj);
                    }
                    else
                    {
                      if (obj == null)
                      {
                        ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                        ProtoReader.NoteObject((object) serverBehaviorData, reader);
                        obj = serverBehaviorData;
                      }
                      ixtador.ServerBehaviorData serverBehaviorData1 = obj;
                      // AppendBytes is handed the current cmd, so a repeated field 8 is appended
                      // to the bytes already held rather than replacing them.
                      byte[] buffer = ProtoReader.AppendBytes(obj.cmd, reader);
                      // The assignment is skipped when AppendBytes gives back null, which leaves
                      // cmd unchanged.
                      if (buffer != null)
                        serverBehaviorData1.cmd = buffer;
                    }
                  }
                  else
                  {
                    if (obj == null)
                    {
                      ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                      ProtoReader.NoteObject((object) serverBehaviorData, reader);
                      obj = serverBehaviorData;
                    }
                    // Field 7 is read as a signed 32-bit varint, and a later occurrence overwrites
                    // this value.
                    obj.consumeNum = reader.ReadInt32();
                  }
                }
                else
                {
                  if (obj == null)
                  {
                    ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                    ProtoReader.NoteObject((object) serverBehaviorData, reader);
                    obj = serverBehaviorData;
                  }
                  // Field 6, consumeType, is a plain int on the object and is not mapped through
                  // any enum table.
                  obj.consumeType = reader.ReadInt32();
                }
              }
              else
              {
                if (obj == null)
                {
                  ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                  ProtoReader.NoteObject((object) serverBehaviorData, reader);
                  obj = serverBehaviorData;
                }
                obj.value2 = reader.ReadInt32();
              }
            }
            else
            {
              if (obj == null)
              {
                ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
                ProtoReader.NoteObject((object) serverBehaviorData, reader);
                obj = serverBehaviorData;
              }
              // Fields 4 and 5 fill value1 and value2 the same way, one signed 32-bit read each.
              obj.value1 = reader.ReadInt32();
            }
          }
          else
          {
            if (obj == null)
            {
              ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
              ProtoReader.NoteObject((object) serverBehaviorData, reader);
              obj = serverBehaviorData;
            }
            ixtador.ServerBehaviorData serverBehaviorData1 = obj;
            // The enum is decoded inline with the same table as the standalone ServerBehaviorType
            // Read below. 1 to 5, 100 to 103 and 200 are the only accepted wire values, so for
            // example 102 becomes SERVER_BEHAVIOR_MSGBOX_MARQUEE.
            int typeValue = reader.ReadInt32();
            if (typeValue != 1)
            {
              if (typeValue != 2)
              {
                if (typeValue != 3)
                {
                  if (typeValue != 4)
                  {
                    if (typeValue != 5)
                    {
                      if (typeValue != 100)
                      {
                        if (typeValue != 101)
                        {
                          if (typeValue != 102)
                          {
                            if (typeValue != 103)
                            {
                              // A value outside the table, such as 6 or 150, is reported through
                              // ThrowEnumException naming ServerBehaviorType.
                              if (typeValue != 200)
                                reader.ThrowEnumException(typeof (ixtador.ServerBehaviorType), typeValue);
                              else
                                serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CHANGE_GUILD_NAME_OR_ICON;
                            }
                            else
                              serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_CROSS_FUNCTION;
                          }
                          else
                            serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_MARQUEE;
                        }
                        else
                          serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_ALERT;
                      }
                      else
                        serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX;
                    }
                    else
                      serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_REWARD;
                  }
                  else
                    serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CONSUME;
                }
                else
                  serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_ADD_COIN;
              }
              else
                serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN_LIMIT_CARD;
            }
            else
              serverBehaviorType = ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN;
            // The decoded enum is only stored once a value has matched an entry in the table.
            serverBehaviorData1.type = serverBehaviorType;
          }
        }
        else
        {
          if (obj == null)
          {
            ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
            ProtoReader.NoteObject((object) serverBehaviorData, reader);
            obj = serverBehaviorData;
          }
          // Field 2, uid, is read as a signed 32-bit int, unlike time in field 1, which is read
          // unsigned.
          obj.uid = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
          ProtoReader.NoteObject((object) serverBehaviorData, reader);
          obj = serverBehaviorData;
        }
        // Field 1 is read with ReadUInt32, so values above int.MaxValue fit in time without
        // wrapping negative.
        obj.time = reader.ReadUInt32();
      }
    }
    // An empty message, where the loop never runs, still yields a new registered instance, so a
    // call that starts with obj null never gets null back.
    if (obj == null)
    {
      ixtador.ServerBehaviorData serverBehaviorData = new ixtador.ServerBehaviorData();
      ProtoReader.NoteObject((object) serverBehaviorData, reader);
      obj = serverBehaviorData;
    }
    return obj;
  }

  /// <summary>
  /// Writes field header 1 as a varint and then the enum's wire number, 0 to 6 in declaration
  /// order, for example GAME_BEHAVIOR_LEVEL_UP as 3.
  /// </summary>
  private static void Write(ixtador.GameBehaviorType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_MOVE:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_KILL_MONSTER:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_KILL_BOSS:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_LEVEL_UP:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_ITEM:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_HEART:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_APPOINT_ITEM:
        ProtoWriter.WriteInt32(6, writer);
        break;
      // Any value not listed, such as an out-of-range cast, is passed to ThrowEnumException, and
      // nothing after the field header is written for it.
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Reads only a varint value and does no field-header read of its own. It inverts the table in
  /// the matching Write, so 5 becomes GAME_BEHAVIOR_PICK_UP_HEART, and it ignores the obj argument.
  /// </summary>
  private static ixtador.GameBehaviorType Read(ixtador.GameBehaviorType obj, ProtoReader reader)
  {
    int value = reader.ReadInt32();
    switch (value)
    {
      case 0:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_MOVE;
      case 1:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_KILL_MONSTER;
      case 2:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_KILL_BOSS;
      case 3:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_LEVEL_UP;
      case 4:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_ITEM;
      case 5:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_HEART;
      case 6:
        return ixtador.GameBehaviorType.GAME_BEHAVIOR_PICK_UP_APPOINT_ITEM;
      // An unmapped number goes to ThrowEnumException, and the default return is reached only if
      // that call comes back.
      default:
        reader.ThrowEnumException(typeof (ixtador.GameBehaviorType), value);
        return default (ixtador.GameBehaviorType);
    }
  }

  /// <summary>
  /// Same layout as the other enum writers: field 1 as a varint, with the four upgrade kinds mapped
  /// to 0 to 3.
  /// </summary>
  private static void Write(ixtador.PlayerBehaviorType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_EQUIP:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_TALENT:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_SKILL:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_RUNESTONE:
        ProtoWriter.WriteInt32(3, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Maps 0 to 3 back to the four PlayerBehaviorType members. Any other integer, including 4, goes
  /// to ThrowEnumException.
  /// </summary>
  private static ixtador.PlayerBehaviorType Read(ixtador.PlayerBehaviorType obj, ProtoReader reader)
  {
    int value = reader.ReadInt32();
    switch (value)
    {
      case 0:
        return ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_EQUIP;
      case 1:
        return ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_TALENT;
      case 2:
        return ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_SKILL;
      case 3:
        return ixtador.PlayerBehaviorType.PLAYER_BEHAVIOR_UPGRADE_RUNESTONE;
      default:
        reader.ThrowEnumException(typeof (ixtador.PlayerBehaviorType), value);
        return default (ixtador.PlayerBehaviorType);
    }
  }

  /// <summary>
  /// Writes PlatformType as field 1 with wire numbers 0 to 6, where PLATFORM_OTHER is 6.
  /// </summary>
  private static void Write(ixtador.PlatformType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case ixtador.PlatformType.PLATFORM_ANDROID:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case ixtador.PlatformType.PLATFORM_IOS:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ixtador.PlatformType.PLATFORM_STEAM:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ixtador.PlatformType.PLATFORM_MUMUMEDIA:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case ixtador.PlatformType.PLATFORM_FACEBOOK:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case ixtador.PlatformType.PLATFORM_GOOGLE:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case ixtador.PlatformType.PLATFORM_OTHER:
        ProtoWriter.WriteInt32(6, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Reverse of the PlatformType table above, so a new platform value has to be added to both
  /// methods with the same number.
  /// </summary>
  private static ixtador.PlatformType Read(ixtador.PlatformType obj, ProtoReader reader)
  {
    int value = reader.ReadInt32();
    switch (value)
    {
      case 0:
        return ixtador.PlatformType.PLATFORM_ANDROID;
      case 1:
        return ixtador.PlatformType.PLATFORM_IOS;
      case 2:
        return ixtador.PlatformType.PLATFORM_STEAM;
      case 3:
        return ixtador.PlatformType.PLATFORM_MUMUMEDIA;
      case 4:
        return ixtador.PlatformType.PLATFORM_FACEBOOK;
      case 5:
        return ixtador.PlatformType.PLATFORM_GOOGLE;
      case 6:
        return ixtador.PlatformType.PLATFORM_OTHER;
      default:
        reader.ThrowEnumException(typeof (ixtador.PlatformType), value);
        return default (ixtador.PlatformType);
    }
  }

  /// <summary>
  /// The wire numbers have gaps: 1 to 5, then 100 to 103, then 200. SERVER_BEHAVIOR_MSGBOX_ALERT is
  /// written as 101, and no member is written as 0.
  /// </summary>
  private static void Write(ixtador.ServerBehaviorType obj, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (obj)
    {
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN_LIMIT_CARD:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_ADD_COIN:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CONSUME:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_REWARD:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX:
        ProtoWriter.WriteInt32(100, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_ALERT:
        ProtoWriter.WriteInt32(101, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_MARQUEE:
        ProtoWriter.WriteInt32(102, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_CROSS_FUNCTION:
        ProtoWriter.WriteInt32(103, writer);
        break;
      case ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CHANGE_GUILD_NAME_OR_ICON:
        ProtoWriter.WriteInt32(200, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, (object) obj);
        break;
    }
  }

  /// <summary>
  /// Accepts exactly the ten numbers that the writer emits, with the same pairs as the inline
  /// decode in the ServerBehaviorData reader. Keep all three tables identical when a value changes.
  /// </summary>
  private static ixtador.ServerBehaviorType Read(ixtador.ServerBehaviorType obj, ProtoReader reader)
  {
    int value = reader.ReadInt32();
    switch (value)
    {
      case 1:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN;
      case 2:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_LIMIT_COIN_LIMIT_CARD;
      case 3:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_ADD_COIN;
      case 4:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CONSUME;
      case 5:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_REWARD;
      case 100:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX;
      case 101:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_ALERT;
      case 102:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_MARQUEE;
      case 103:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_MSGBOX_CROSS_FUNCTION;
      case 200:
        return ixtador.ServerBehaviorType.SERVER_BEHAVIOR_CHANGE_GUILD_NAME_OR_ICON;
      default:
        reader.ThrowEnumException(typeof (ixtador.ServerBehaviorType), value);
        return default (ixtador.ServerBehaviorType);
    }
  }

  /// <summary>
  /// Sheet1 writes no declared fields, so its output is only whatever extension data the instance
  /// holds.
  /// </summary>
  private static void Write(ixtador.Sheet1 obj, ProtoWriter writer)
  {
    Type type = ((object) obj).GetType();
    // The check compares exact runtime types, so a subclass instance is rejected through
    // ThrowUnexpectedSubtype instead of being written as the base type.
    if (type != typeof (ixtador.Sheet1))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.Sheet1), type);
    // Emits the raw fields that Read stored, so reading a Sheet1 and writing it back reproduces
    // every field it received.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Every field number is unknown to Sheet1, so every field read is stored as extension data.
  /// </summary>
  private static ixtador.Sheet1 Read(ixtador.Sheet1 obj, ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      // The instance is created and registered on the first field, so later iterations reuse it.
      if (obj == null)
      {
        ixtador.Sheet1 sheet1 = new ixtador.Sheet1();
        ProtoReader.NoteObject((object) sheet1, reader);
        obj = sheet1;
      }
      reader.AppendExtensionData((IExtensible) obj);
    }
    // An empty message still gives a fresh Sheet1 when none was passed in.
    if (obj == null)
    {
      ixtador.Sheet1 sheet1 = new ixtador.Sheet1();
      ProtoReader.NoteObject((object) sheet1, reader);
      obj = sheet1;
    }
    return obj;
  }

  /// <summary>
  /// Writes every member unconditionally, with no skipping of zero values, so each call emits all
  /// 32 fields and then the extension data.
  /// </summary>
  private static void Write(ixtador.ShopConfig obj, ProtoWriter writer)
  {
    Type type1 = ((object) obj).GetType();
    // Like Sheet1, ShopConfig rejects subclasses before anything is written.
    if (type1 != typeof (ixtador.ShopConfig))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.ShopConfig), type1);
    ixtador.Enums.NPCFuncType shopType = obj.shopType;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // shopType's NPCFuncType members map to 0 to 9 in declaration order, so NPC_FUNC_SHOP_GUILD is
    // written as 4.
    switch (shopType)
    {
      case ixtador.Enums.NPCFuncType.NPC_FUNC_COMMON_SHOP:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_SHOP_DIAMOND:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_SHOP_GOLD:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_SHOP_JJC:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_SHOP_GUILD:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_EXCHANGE:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_MATERIAL_CLEAN:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_MATERIAL_UPGRADE:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_MATERIAL_TRANSPOSE:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case ixtador.Enums.NPCFuncType.NPC_FUNC_MATERIAL_CLEAN_GEM:
        ProtoWriter.WriteInt32(9, writer);
        break;
      // An NPCFuncType outside these ten values makes the whole write fail after header 1 has been
      // emitted.
      default:
        ProtoWriter.ThrowEnumException(writer, (object) shopType);
        break;
    }
    // townId is field 2, and each item id that follows uses a field number two above its index.
    int townId = obj.townId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(townId, writer);
    // For example, itemID1 goes to field 3, itemID17 to field 19 and itemID30 to field 32. Each is
    // written as an Int32 varint, and by the protobuf encoding a negative id takes ten bytes.
    int itemId1 = obj.itemID1;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId1, writer);
    int itemId2 = obj.itemID2;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId2, writer);
    int itemId3 = obj.itemID3;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId3, writer);
    int itemId4 = obj.itemID4;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId4, writer);
    int itemId5 = obj.itemID5;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId5, writer);
    int itemId6 = obj.itemID6;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId6, writer);
    int itemId7 = obj.itemID7;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId7, writer);
    int itemId8 = obj.itemID8;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId8, writer);
    int itemId9 = obj.itemID9;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId9, writer);
    int itemId10 = obj.itemID10;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId10, writer);
    int itemId11 = obj.itemID11;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId11, writer);
    int itemId12 = obj.itemID12;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId12, writer);
    int itemId13 = obj.itemID13;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId13, writer);
    int itemId14 = obj.itemID14;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId14, writer);
    int itemId15 = obj.itemID15;
    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId15, writer);
    int itemId16 = obj.itemID16;
    ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId16, writer);
    int itemId17 = obj.itemID17;
    ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId17, writer);
    int itemId18 = obj.itemID18;
    ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId18, writer);
    int itemId19 = obj.itemID19;
    ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId19, writer);
    int itemId20 = obj.itemID20;
    ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId20, writer);
    int itemId21 = obj.itemID21;
    ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId21, writer);
    int itemId22 = obj.itemID22;
    ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId22, writer);
    int itemId23 = obj.itemID23;
    ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId23, writer);
    int itemId24 = obj.itemID24;
    ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId24, writer);
    int itemId25 = obj.itemID25;
    ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId25, writer);
    int itemId26 = obj.itemID26;
    ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId26, writer);
    int itemId27 = obj.itemID27;
    ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId27, writer);
    int itemId28 = obj.itemID28;
    ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId28, writer);
    int itemId29 = obj.itemID29;
    ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId29, writer);
    int itemId30 = obj.itemID30;
    ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId30, writer);
    // Unknown fields held on the object are appended after field 32.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
}
