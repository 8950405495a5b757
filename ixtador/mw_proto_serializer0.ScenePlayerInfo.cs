/*
 * Reads and writes the protobuf wire format for a few message types on a protobuf-net TypeModel:
 * Reward is only read, LevelUp is only written, and ScenePlayerInfo, LoginCharInfo and
 * ScenePosition go both ways. Each Write method first rejects subclasses, then emits fields in
 * ascending field-number order and finishes with any stored extension data. Each Read method loops
 * over field headers until the reader reports none, creating the target object on first need and
 * keeping unknown fields as extension data. Nested messages are bracketed by StartSubItem and
 * EndSubItem around a call to the matching Read or Write overload. The only shared state is the
 * ProtoReader or ProtoWriter passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills obj from the stream, or builds a new Reward when obj is null, and returns the object
  /// that received the fields. The result is never null, even for a message with no fields.
  /// </summary>
  private static ixtador.Reward Read(ixtador.Reward obj, ProtoBuf.ProtoReader source)
  {
    // Declared outside the loop, so a field 1 that fails the range check leaves the last accepted
    // value (or the enum's zero value) in key.
    ixtador.Reward.RewardType key = default (ixtador.Reward.RewardType);
    int num;
    // ReadFieldHeader returns the next field number. A value of zero or less means the current
    // message or sub-item has ended, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is created lazily and registered with the reader through NoteObject before
          // any field is set on it. This block is repeated in every case, so any field arriving
          // first can start the object.
          if (obj == null)
          {
            ixtador.Reward reward = new ixtador.Reward();
            ProtoReader.NoteObject((object) reward, source);
            obj = reward;
          }
          ixtador.Reward reward1 = obj;
          int num1 = source.ReadInt32();
          // Only raw values 0 through 7 become a RewardType. For example, 5 is cast to the enum
          // member with value 5, while 9 goes to ThrowEnumException, which reports the enum type
          // and the bad value.
          switch (num1)
          {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
              key = (ixtador.Reward.RewardType) num1;
              break;
            default:
              source.ThrowEnumException(typeof (ixtador.Reward.RewardType), num1);
              break;
          }
          // Assigned after the switch, so a valid value from the stream replaces any type already
          // on obj. If field 1 repeats, the last occurrence wins.
          reward1.type = key;
          continue;
        case 2:
          if (obj == null)
          {
            ixtador.Reward reward = new ixtador.Reward();
            ProtoReader.NoteObject((object) reward, source);
            obj = reward;
          }
          obj.id = source.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            ixtador.Reward reward = new ixtador.Reward();
            ProtoReader.NoteObject((object) reward, source);
            obj = reward;
          }
          obj.count = source.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            ixtador.Reward reward = new ixtador.Reward();
            ProtoReader.NoteObject((object) reward, source);
            obj = reward;
          }
          // Field 4 is a varint read as a boolean.
          obj.bSucc = source.ReadBoolean();
          continue;
        default:
          if (obj == null)
          {
            ixtador.Reward reward = new ixtador.Reward();
            ProtoReader.NoteObject((object) reward, source);
            obj = reward;
          }
          // Any field number other than 1 to 4 is stored raw on obj through its IExtensible
          // support instead of being skipped. This keeps data from newer senders.
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // Reached when the message had no fields at all. An empty message still yields a fresh,
    // registered Reward with whatever values its constructor sets.
    if (obj == null)
    {
      ixtador.Reward reward = new ixtador.Reward();
      ProtoReader.NoteObject((object) reward, source);
      obj = reward;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a ScenePlayerInfo as fields 1 to 15. uid, jobid, lv and maxHp are always written.
  /// The other fields are left out when they hold a marker value: -1 for pet, equipBody,
  /// equipWeapon and titleID; 0 for armyID, vipLevel and castID; false for bRest; null or empty for
  /// armyName. An omitted field never reaches Read, so the receiving object keeps whatever value it
  /// already had for it.
  /// </summary>
  private static void Write(ixtador.ScenePlayerInfo obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A derived instance is rejected through
    // ThrowUnexpectedSubtype instead of being written as its base type.
    if (obj.GetType() != typeof (ixtador.ScenePlayerInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.ScenePlayerInfo), obj.GetType());
    int uid = obj.uid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(uid, dest);
    int jobid = obj.jobid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(jobid, dest);
    string name = obj.name;
    // A null name is left out, but an empty string is still written as field 3. armyName below
    // also skips the empty string.
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int lv = obj.lv;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lv, dest);
    ixtador.ScenePosition scenePos = obj.scenePos;
    if (scenePos != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      // WireType.String marks a length-delimited field. The token from StartSubItem must be handed
      // to EndSubItem after the nested Write, so the writer can close the nested ScenePosition
      // message.
      SubItemToken token = ProtoWriter.StartSubItem((object) scenePos, dest);
      mw_proto_serializer0.Write(scenePos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    int maxHp = obj.maxHp;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxHp, dest);
    // bRest is written only when true. A false value is simply absent from the output.
    if (obj.bRest)
    {
      bool bRest = obj.bRest;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(bRest, dest);
    }
    // -1 acts as the "not set" marker for pet. For example, pet = 3 writes field 8 with value 3,
    // while pet = -1 writes nothing.
    if (obj.pet != -1)
    {
      int pet = obj.pet;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(pet, dest);
    }
    if (obj.equipBody != -1)
    {
      int equipBody = obj.equipBody;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(equipBody, dest);
    }
    if (obj.equipWeapon != -1)
    {
      int equipWeapon = obj.equipWeapon;
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteInt32(equipWeapon, dest);
    }
    // armyID, vipLevel and castID use 0 rather than -1 as the value that is left out.
    if (obj.armyID != 0)
    {
      int armyId = obj.armyID;
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteInt32(armyId, dest);
    }
    string armyName = obj.armyName;
    // armyName is omitted when it is null or "". A reader therefore never receives an empty field
    // 12 from this method.
    if (armyName != null && armyName != "")
    {
      ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
      ProtoWriter.WriteString(armyName, dest);
    }
    if (obj.vipLevel != 0)
    {
      int vipLevel = obj.vipLevel;
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
      ProtoWriter.WriteInt32(vipLevel, dest);
    }
    if (obj.castID != 0)
    {
      int castId = obj.castID;
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
      ProtoWriter.WriteInt32(castId, dest);
    }
    if (obj.titleID != -1)
    {
      int titleId = obj.titleID;
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
      ProtoWriter.WriteInt32(titleId, dest);
    }
    // Writes back the unknown fields that Read stored through AppendExtensionData, after all known
    // fields.
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads fields 1 to 15 into obj, or into a new ScenePlayerInfo when obj is null, and returns it.
  /// Fields absent from the stream are not touched, so passing an existing object merges the
  /// incoming data into it.
  /// </summary>
  private static ixtador.ScenePlayerInfo Read(ixtador.ScenePlayerInfo obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.uid = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.jobid = source.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          ixtador.ScenePlayerInfo scenePlayerInfo1 = obj;
          string str1 = source.ReadString();
          // The name is replaced only when ReadString yields a non-null string.
          if (str1 != null)
          {
            scenePlayerInfo1.name = str1;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.lv = source.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          ixtador.ScenePlayerInfo scenePlayerInfo2 = obj;
          // The current scenePos is handed to the nested Read, so a repeated field 5 merges into
          // the same ScenePosition. When it is null, the nested Read creates one.
          ixtador.ScenePosition scenePos1 = obj.scenePos;
          // StartSubItem and EndSubItem limit the nested Read to the length-prefixed bytes of
          // field 5. The nested loop then stops at the end of the sub-message instead of consuming
          // the parent's fields.
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          ixtador.ScenePosition scenePosition = mw_proto_serializer0.Read(scenePos1, source);
          ProtoReader.EndSubItem(token1, source);
          // Assigns the result only when it is not null. The nested Read always returns an object,
          // so field 5 leaves scenePos set.
          if (scenePosition != null)
          {
            scenePlayerInfo2.scenePos = scenePosition;
            continue;
          }
          continue;
        case 6:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.maxHp = source.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.bRest = source.ReadBoolean();
          continue;
        case 8:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          // pet, equipBody, equipWeapon and titleID store whatever arrives, including -1. The
          // marker value matters only on the Write side.
          obj.pet = source.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.equipBody = source.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.equipWeapon = source.ReadInt32();
          continue;
        case 11:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.armyID = source.ReadInt32();
          continue;
        case 12:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          ixtador.ScenePlayerInfo scenePlayerInfo3 = obj;
          string str2 = source.ReadString();
          if (str2 != null)
          {
            scenePlayerInfo3.armyName = str2;
            continue;
          }
          continue;
        case 13:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.vipLevel = source.ReadInt32();
          continue;
        case 14:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.castID = source.ReadInt32();
          continue;
        case 15:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          obj.titleID = source.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
            ProtoReader.NoteObject((object) scenePlayerInfo, source);
            obj = scenePlayerInfo;
          }
          // Unknown field numbers are kept on obj as extension data, and Write appends them again
          // at the end of the message.
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      ixtador.ScenePlayerInfo scenePlayerInfo = new ixtador.ScenePlayerInfo();
      ProtoReader.NoteObject((object) scenePlayerInfo, source);
      obj = scenePlayerInfo;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a LoginCharInfo as fields 1 to 20. uid, avatarID, hp, cg_id, stamina,
  /// staminaRefreshTime and secretRefreshTime are always written. lv, exp, camp and job are left
  /// out at 0. pet, pvpCoolDownTime and titleID are left out at -1. name, scenePos, rmbToGold,
  /// masterRecordUrl and masterRecordPort are left out when null. settings is written as a repeated
  /// field.
  /// </summary>
  private static void Write(ixtador.LoginCharInfo obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ixtador.LoginCharInfo))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.LoginCharInfo), obj.GetType());
    int uid = obj.uid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(uid, dest);
    string name = obj.name;
    // Unlike armyName in ScenePlayerInfo, only null is skipped here, so an empty name is still
    // written as field 2.
    if (name != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int avatarId = obj.avatarID;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(avatarId, dest);
    ixtador.ScenePosition scenePos = obj.scenePos;
    if (scenePos != null)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) scenePos, dest);
      mw_proto_serializer0.Write(scenePos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // lv is written only when it is not zero. ScenePlayerInfo always writes its lv field.
    if (obj.lv != 0)
    {
      int lv = obj.lv;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(lv, dest);
    }
    if (obj.exp != 0)
    {
      int exp = obj.exp;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(exp, dest);
    }
    if (obj.camp != 0)
    {
      int camp = obj.camp;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(camp, dest);
    }
    if (obj.job != 0)
    {
      int job = obj.job;
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(job, dest);
    }
    if (obj.pet != -1)
    {
      int pet = obj.pet;
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(pet, dest);
    }
    int hp = obj.hp;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt32(hp, dest);
    int cgId = obj.cg_id;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteInt32(cgId, dest);
    int stamina = obj.stamina;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt32(stamina, dest);
    int refreshTime1 = obj.staminaRefreshTime;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
    ProtoWriter.WriteInt32(refreshTime1, dest);
    int refreshTime2 = obj.secretRefreshTime;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
    ProtoWriter.WriteInt32(refreshTime2, dest);
    // -1 marks an unset pvpCoolDownTime, which is then left out of the message.
    if (obj.pvpCoolDownTime != -1)
    {
      int pvpCoolDownTime = obj.pvpCoolDownTime;
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
      ProtoWriter.WriteInt32(pvpCoolDownTime, dest);
    }
    List<ixtador.Setting> settings = obj.settings;
    // A null list and an empty list both produce no field-16 output, so the reader cannot tell the
    // two apart.
    if (settings != null)
    {
      using (List<ixtador.Setting>.Enumerator enumerator = settings.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          ixtador.Setting setting = enumerator.Current;
          // Each setting is its own field-16 entry with its own header and length-delimited
          // sub-message, not a packed block. Three settings produce three headers, in list order.
          ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) setting, dest);
          mw_proto_serializer0.Write(setting, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // rmbToGold is written as a nested sub-item under field 17, using the same token pairing as
    // scenePos.
    ixtador.RmbToGold rmbToGold = obj.rmbToGold;
    if (rmbToGold != null)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) rmbToGold, dest);
      mw_proto_serializer0.Write(rmbToGold, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    string masterRecordUrl = obj.masterRecordUrl;
    if (masterRecordUrl != null)
    {
      ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
      ProtoWriter.WriteString(masterRecordUrl, dest);
    }
    string masterRecordPort = obj.masterRecordPort;
    if (masterRecordPort != null)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
      ProtoWriter.WriteString(masterRecordPort, dest);
    }
    if (obj.titleID != -1)
    {
      int titleId = obj.titleID;
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
      ProtoWriter.WriteInt32(titleId, dest);
    }
    // Any stored extension data comes last, after field 20.
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads fields 1 to 20 into obj, or into a new LoginCharInfo when obj is null, and returns it.
  /// Scalars are overwritten, nested messages are merged into existing instances, and field 16 adds
  /// Setting elements.
  /// </summary>
  private static ixtador.LoginCharInfo Read(ixtador.LoginCharInfo obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.uid = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          ixtador.LoginCharInfo loginCharInfo1 = obj;
          string str1 = source.ReadString();
          if (str1 != null)
          {
            loginCharInfo1.name = str1;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.avatarID = source.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          ixtador.LoginCharInfo loginCharInfo2 = obj;
          // As with ScenePlayerInfo, the existing scenePos is reused so repeated occurrences merge
          // rather than replace.
          ixtador.ScenePosition scenePos1 = obj.scenePos;
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          ixtador.ScenePosition scenePosition = mw_proto_serializer0.Read(scenePos1, source);
          ProtoReader.EndSubItem(token1, source);
          if (scenePosition != null)
          {
            loginCharInfo2.scenePos = scenePosition;
            continue;
          }
          continue;
        case 5:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.lv = source.ReadInt32();
          continue;
        case 6:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.exp = source.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.camp = source.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.job = source.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.pet = source.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.hp = source.ReadInt32();
          continue;
        case 11:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.cg_id = source.ReadInt32();
          continue;
        case 12:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.stamina = source.ReadInt32();
          continue;
        case 13:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.staminaRefreshTime = source.ReadInt32();
          continue;
        case 14:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.secretRefreshTime = source.ReadInt32();
          continue;
        case 15:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          obj.pvpCoolDownTime = source.ReadInt32();
          continue;
        case 16:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          // The elements are collected in the list already on obj when there is one. Otherwise
          // they go into a new list created at this point.
          List<ixtador.Setting> settingList = obj.settings;
          if (settingList == null)
            settingList = new List<ixtador.Setting>();
          // The current field number (16) is captured so the loop can keep reading consecutive
          // field-16 entries. For example, three settings in a row followed by field 17 give three
          // Add calls. After that, TryReadFieldHeader(16) fails, and field 17 is left for the
          // outer loop.
          int fieldNumber = source.FieldNumber;
          do
          {
            List<ixtador.Setting> list = settingList;
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            // A null target is passed, so each element becomes a fresh Setting instead of being
            // merged into an earlier one.
            ixtador.Setting setting = mw_proto_serializer0.Read((ixtador.Setting) null, source);
            ProtoReader.EndSubItem(token3, source);
            list.Add(setting);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          continue;
        case 17:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          ixtador.LoginCharInfo loginCharInfo3 = obj;
          // rmbToGold is passed in so field 17 merges into an existing RmbToGold. The nested Read
          // builds one when it is null.
          ixtador.RmbToGold rmbToGold1 = obj.rmbToGold;
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          ixtador.RmbToGold rmbToGold2 = mw_proto_serializer0.Read(rmbToGold1, source);
          ProtoReader.EndSubItem(token2, source);
          if (rmbToGold2 != null)
          {
            loginCharInfo3.rmbToGold = rmbToGold2;
            continue;
          }
          continue;
        case 18:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          ixtador.LoginCharInfo loginCharInfo4 = obj;
          string str2 = source.ReadString();
          if (str2 != null)
          {
            // masterRecordUrl and masterRecordPort are read as plain strings and replaced only by
            // a non-null result.
            loginCharInfo4.masterRecordUrl = str2;
            continue;
          }
          continue;
        case 19:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          ixtador.LoginCharInfo loginCharInfo5 = obj;
          string str3 = source.ReadString();
          if (str3 != null)
          {
            loginCharInfo5.masterRecordPort = str3;
            continue;
          }
          continue;
        case 20:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          // Field 20 holds titleID here, while ScenePlayerInfo carries it as field 15. Field
          // numbers are per message.
          obj.titleID = source.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
            ProtoReader.NoteObject((object) loginCharInfo, source);
            obj = loginCharInfo;
          }
          // Fields numbered above 20, or otherwise unknown, are kept for later output by Write.
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      ixtador.LoginCharInfo loginCharInfo = new ixtador.LoginCharInfo();
      ProtoReader.NoteObject((object) loginCharInfo, source);
      obj = loginCharInfo;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a ScenePosition: sceneID is always written as field 1, and position is written as a
  /// nested sub-message under field 2 only when it is not null.
  /// </summary>
  private static void Write(ixtador.ScenePosition obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ixtador.ScenePosition))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.ScenePosition), obj.GetType());
    int sceneId = obj.sceneID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(sceneId, dest);
    ixtador.Point position = obj.position;
    if (position != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) position, dest);
      mw_proto_serializer0.Write(position, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads sceneID and position into obj, or into a new ScenePosition, and returns it. This is the
  /// Read called by the ScenePlayerInfo and LoginCharInfo readers for their scenePos fields.
  /// </summary>
  private static ixtador.ScenePosition Read(ixtador.ScenePosition obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            ixtador.ScenePosition scenePosition = new ixtador.ScenePosition();
            ProtoReader.NoteObject((object) scenePosition, source);
            obj = scenePosition;
          }
          obj.sceneID = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            ixtador.ScenePosition scenePosition = new ixtador.ScenePosition();
            ProtoReader.NoteObject((object) scenePosition, source);
            obj = scenePosition;
          }
          ixtador.ScenePosition scenePosition1 = obj;
          // The existing Point is passed to the nested Read so repeated field 2 data merges into
          // one object.
          ixtador.Point position1 = obj.position;
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          ixtador.Point point = mw_proto_serializer0.Read(position1, source);
          ProtoReader.EndSubItem(token1, source);
          if (point != null)
          {
            scenePosition1.position = point;
            continue;
          }
          continue;
        default:
          if (obj == null)
          {
            ixtador.ScenePosition scenePosition = new ixtador.ScenePosition();
            ProtoReader.NoteObject((object) scenePosition, source);
            obj = scenePosition;
          }
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // Ensures a non-null result even for an empty sub-message, which is why callers can assign the
    // return value unconditionally.
    if (obj == null)
    {
      ixtador.ScenePosition scenePosition = new ixtador.ScenePosition();
      ProtoReader.NoteObject((object) scenePosition, source);
      obj = scenePosition;
    }
    return obj;
  }

  /// <summary>
  /// Serializes a LevelUp as four fields (uid, bLevelUp, lv, exp) with no default skipping. A false
  /// bLevelUp or a zero lv or exp is still written, followed by extension data.
  /// </summary>
  private static void Write(ixtador.LevelUp obj, ProtoBuf.ProtoWriter dest)
  {
    // Subclasses are rejected in the same way as in the other Write methods.
    if (obj.GetType() != typeof (ixtador.LevelUp))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.LevelUp), obj.GetType());
    int uid = obj.uid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(uid, dest);
    bool bLevelUp = obj.bLevelUp;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    // bLevelUp is written even when false, unlike bRest in ScenePlayerInfo.
    ProtoWriter.WriteBoolean(bLevelUp, dest);
    int lv = obj.lv;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lv, dest);
    int exp = obj.exp;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(exp, dest);
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }
}
