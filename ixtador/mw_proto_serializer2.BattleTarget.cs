public sealed partial class mw_proto_serializer2 : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes the enum as field 1, header (1, Variant), followed by a varint wire number. Each
    /// named member is mapped explicitly, so the wire numbers are fixed here rather than taken from
    /// the enum's underlying values. For example, Energy is written as the header and then 3.
    /// </summary>
    private static void Write(global::ixtador.Reward.RewardType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ixtador.Reward.RewardType.Money: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::ixtador.Reward.RewardType.Diamond: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::ixtador.Reward.RewardType.SilverBean: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::ixtador.Reward.RewardType.Energy: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::ixtador.Reward.RewardType.Exp: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case global::ixtador.Reward.RewardType.Blank: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            case global::ixtador.Reward.RewardType.ArmyBadge: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
            case global::ixtador.Reward.RewardType.ArmyOffer: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;

            // A value outside the eight named members, such as an integer cast to RewardType, ends
            // here and throws. The field-1 header has already been written to the stream by then.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads only the varint payload, so the caller must already have consumed the field header,
    /// whereas Write emits its own header. The result depends only on the key read from the wire.
    /// </summary>
    private static global::ixtador.Reward.RewardType Read(global::ixtador.Reward.RewardType value, global::ProtoBuf.ProtoReader reader)
    {
        global::ixtador.Reward.RewardType result = default(global::ixtador.Reward.RewardType);
        int key = reader.ReadInt32();
        // Maps the wire number back through the same table Write uses; for example, key 2 becomes
        // SilverBean.
        switch (key)
        {
            case 0: result = global::ixtador.Reward.RewardType.Money; break;
            case 1: result = global::ixtador.Reward.RewardType.Diamond; break;
            case 2: result = global::ixtador.Reward.RewardType.SilverBean; break;
            case 3: result = global::ixtador.Reward.RewardType.Energy; break;
            case 4: result = global::ixtador.Reward.RewardType.Exp; break;
            case 5: result = global::ixtador.Reward.RewardType.Blank; break;
            case 6: result = global::ixtador.Reward.RewardType.ArmyBadge; break;
            case 7: result = global::ixtador.Reward.RewardType.ArmyOffer; break;

            // Any key outside 0 to 7 makes the reader throw, so an enum member added without a
            // matching case here cannot be read.
            default: reader.ThrowEnumException(typeof(global::ixtador.Reward.RewardType), key); break;
        }
        return result;
    }

    /// <summary>
    /// Writes level and value as fields 1 and 2 with no default check, so a zero level still costs
    /// a header and one byte. Unknown fields kept from an earlier read are appended last so they
    /// round-trip.
    /// </summary>
    private static void Write(global::ixtador.VipLevelValue obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check sends any derived instance to ThrowUnexpectedSubtype; only a plain
        // VipLevelValue gets past this line.
        if (obj.GetType() != typeof(global::ixtador.VipLevelValue)) ThrowUnexpectedSubtype(typeof(global::ixtador.VipLevelValue), obj.GetType());
        int level = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        int levelValue = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelValue, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads headers until ReadFieldHeader returns zero at the end of the message or sub-item. The
    /// object is created on the first field seen and registered with NoteObject straight away. A
    /// non-null obj passed in has the incoming fields merged into it instead.
    /// </summary>
    private static global::ixtador.VipLevelValue Read(global::ixtador.VipLevelValue obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // Each case repeats the lazy creation because any field number may arrive first; a
                // field repeated later overwrites the earlier value.
                if (obj == null) { obj = new global::ixtador.VipLevelValue(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.level = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::ixtador.VipLevelValue(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.value = reader.ReadInt32();
                break;

            // Unrecognised field numbers are stored on the object through AppendExtensionData
            // rather than dropped, which is what lets Write emit them again.
            default:
                if (obj == null) { obj = new global::ixtador.VipLevelValue(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        // A message with no fields never enters a case, so this last check returns a fresh
        // instance rather than null.
        if (obj == null) { obj = new global::ixtador.VipLevelValue(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// leftUid and rightUid are skipped when they equal -1, while 0 and every other value are
    /// written. Skipping -1 also avoids the ten-byte varint that protobuf uses for a negative
    /// int32.
    /// </summary>
    private static void Write(global::ixtador.GodDataInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.GodDataInfo)) ThrowUnexpectedSubtype(typeof(global::ixtador.GodDataInfo), obj.GetType());
        int leftUid = obj.leftUid;
        if (leftUid != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(leftUid, writer);
        }
        int rightUid = obj.rightUid;
        if (rightUid != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rightUid, writer);
        }
        // The result list is written unpacked: each element gets its own field-3 header, so [7, 9]
        // becomes header, 7, header, 9. A null or empty list writes nothing.
        if (obj.result != null)
        {
            var list = obj.result;
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(list[i], writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 and 2 restore the two uids, field 3 adds to the result list, and anything else goes
    /// to extension data. An absent uid field leaves the member as the instance already holds it.
    /// </summary>
    private static global::ixtador.GodDataInfo Read(global::ixtador.GodDataInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) { obj = new global::ixtador.GodDataInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.leftUid = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::ixtador.GodDataInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.rightUid = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) { obj = new global::ixtador.GodDataInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The list is taken from the object so that values from repeated field-3 runs are
                // added after those read earlier.
                var list = obj.result;
                if (list == null) list = new global::System.Collections.Generic.List<int>();
                // A length-delimited wire type means the list arrived packed: one field-3 header,
                // a byte length, then varints back to back. HasSubValue keeps returning true until
                // that length is used up.
                if (reader.WireType == global::ProtoBuf.WireType.String)
                {
                    // StartSubItem limits reading to the packed block, and EndSubItem returns the
                    // reader to the enclosing message.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { list.Add(reader.ReadInt32()); }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                else
                {
                    // In the unpacked form, the first value follows the header the outer loop has
                    // already read. TryReadFieldHeader consumes the next header only when it is
                    // field 3 again, so a run such as header, 7, header, 9 is read in one pass. A
                    // different field is left for the outer loop.
                    int fieldNum = reader.FieldNumber;
                    do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNum));
                }
                break;

            default:
                if (obj == null) { obj = new global::ixtador.GodDataInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { obj = new global::ixtador.GodDataInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// BattleSide goes out as field 1 with Blue as 0 and Red as 1; any other value throws after the
    /// header is written.
    /// </summary>
    private static void Write(global::ixtador.BattleActor.BattleSide value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ixtador.BattleActor.BattleSide.Blue: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::ixtador.BattleActor.BattleSide.Red: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;

            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads the side's varint without a header, the reverse of the table in Write; key 1 gives Red
    /// and any key other than 0 or 1 throws.
    /// </summary>
    private static global::ixtador.BattleActor.BattleSide Read(global::ixtador.BattleActor.BattleSide value, global::ProtoBuf.ProtoReader reader)
    {
        global::ixtador.BattleActor.BattleSide result = default(global::ixtador.BattleActor.BattleSide);
        int key = reader.ReadInt32();
        switch (key)
        {
            case 0: result = global::ixtador.BattleActor.BattleSide.Blue; break;
            case 1: result = global::ixtador.BattleActor.BattleSide.Red; break;

            default: reader.ThrowEnumException(typeof(global::ixtador.BattleActor.BattleSide), key); break;
        }
        return result;
    }

    /// <summary>
    /// Fields 1, 2, 4 and 6 are always written. The others are skipped when they hold the value in
    /// their test: -1 for pet, the two equipment slots and titleID, 0 for armyID, vipLevel and
    /// castID, false for bRest, and null for name and scenePos. Read then leaves a skipped member
    /// as the instance already holds it.
    /// </summary>
    private static void Write(global::ixtador.ScenePlayerInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.ScenePlayerInfo)) ThrowUnexpectedSubtype(typeof(global::ixtador.ScenePlayerInfo), obj.GetType());
        int uid = obj.uid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
        int jobid = obj.jobid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(jobid, writer);
        string name = obj.name;
        if(name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        int lv = obj.lv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(lv, writer);
        // The position is nested as a length-delimited field 5. StartSubItem and EndSubItem wrap
        // the nested Write so the length prefix can be set once the body has been written.
        global::ixtador.ScenePosition scenePos = obj.scenePos;
        if(scenePos != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(scenePos, writer);
            Write(scenePos, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int maxHp = obj.maxHp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(maxHp, writer);
        bool bRest = obj.bRest;
        // Only true is written; false is the skipped value, and since a varint bool is a single 0
        // or 1 byte, true costs two bytes with its header.
        if (bRest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(bRest, writer);
        }
        int pet = obj.pet;
        if (pet != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pet, writer);
        }
        int equipBody = obj.equipBody;
        if (equipBody != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipBody, writer);
        }
        int equipWeapon = obj.equipWeapon;
        if (equipWeapon != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipWeapon, writer);
        }
        int armyID = obj.armyID;
        if (armyID != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(armyID, writer);
        }
        string armyName = obj.armyName;
        // An empty armyName is skipped as well as a null one, so a reader cannot tell the two
        // apart from the stream.
        if (armyName != null && armyName != @"")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(armyName, writer);
        }
        int vipLevel = obj.vipLevel;
        if (vipLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(vipLevel, writer);
        }
        int castID = obj.castID;
        if (castID != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(castID, writer);
        }
        int titleID = obj.titleID;
        if (titleID != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(titleID, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each of fields 1 to 15 is read back into the member Write took it from. Unknown numbers go
    /// to extension data, and the object is still created if the message is empty.
    /// </summary>
    private static global::ixtador.ScenePlayerInfo Read(global::ixtador.ScenePlayerInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.uid = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.jobid = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The string is stored only when ReadString returns non-null, so an existing name
                // is never replaced by null here.
                var name = reader.ReadString();
                if(name != null) obj.name = name;
                break;
            case 4:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.lv = reader.ReadInt32();
                break;
            case 5:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The current position is passed to the nested Read, so a second field-5
                // occurrence merges into the position already held instead of replacing it.
                // StartSubItem limits that read to the sub-message's length.
                var currentPos = obj.scenePos;
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var scenePos = Read(currentPos, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The nested Read's result is assigned only when non-null, so a held position
                    // is kept otherwise.
                    if (scenePos != null) obj.scenePos = scenePos;
                }
                break;
            case 6:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.maxHp = reader.ReadInt32();
                break;
            case 7:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // bRest is read from its varint; Write sends this field only for true.
                obj.bRest = reader.ReadBoolean();
                break;
            case 8:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.pet = reader.ReadInt32();
                break;
            case 9:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.equipBody = reader.ReadInt32();
                break;
            case 10:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.equipWeapon = reader.ReadInt32();
                break;
            case 11:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.armyID = reader.ReadInt32();
                break;
            case 12:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                var armyName = reader.ReadString();
                if(armyName != null) obj.armyName = armyName;
                break;
            case 13:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.vipLevel = reader.ReadInt32();
                break;
            case 14:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.castID = reader.ReadInt32();
                break;
            case 15:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.titleID = reader.ReadInt32();
                break;

            default:
                if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { obj = new global::ixtador.ScenePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// EventType is written as field 1 with Hit through PetUseSkill mapped to 0 through 5 in
    /// declaration order; for example, Move becomes 3. An unnamed value throws after the header.
    /// </summary>
    private static void Write(global::ixtador.BattleEvent.EventType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ixtador.BattleEvent.EventType.Hit: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::ixtador.BattleEvent.EventType.Die: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::ixtador.BattleEvent.EventType.ActiveBuff: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::ixtador.BattleEvent.EventType.Move: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::ixtador.BattleEvent.EventType.Rest: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case global::ixtador.BattleEvent.EventType.PetUseSkill: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;

            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads a bare varint and maps 0 to 5 back to the six named members; for example, 5 gives
    /// PetUseSkill and 6 or any negative key throws.
    /// </summary>
    private static global::ixtador.BattleEvent.EventType Read(global::ixtador.BattleEvent.EventType value, global::ProtoBuf.ProtoReader reader)
    {
        global::ixtador.BattleEvent.EventType result = default(global::ixtador.BattleEvent.EventType);
        int key = reader.ReadInt32();
        switch (key)
        {
            case 0: result = global::ixtador.BattleEvent.EventType.Hit; break;
            case 1: result = global::ixtador.BattleEvent.EventType.Die; break;
            case 2: result = global::ixtador.BattleEvent.EventType.ActiveBuff; break;
            case 3: result = global::ixtador.BattleEvent.EventType.Move; break;
            case 4: result = global::ixtador.BattleEvent.EventType.Rest; break;
            case 5: result = global::ixtador.BattleEvent.EventType.PetUseSkill; break;

            default: reader.ThrowEnumException(typeof(global::ixtador.BattleEvent.EventType), key); break;
        }
        return result;
    }

    /// <summary>
    /// target is always written. Each buff becomes its own length-delimited field-2 sub-message,
    /// damage is skipped when 0, and hitType is skipped when none. Extension data captured on read
    /// is appended after these fields.
    /// </summary>
    private static void Write(global::ixtador.BattleTarget obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.BattleTarget)) ThrowUnexpectedSubtype(typeof(global::ixtador.BattleTarget), obj.GetType());
        int target = obj.target;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(target, writer);
        if (obj.buffs != null)
        {
            var list = obj.buffs;
            // Each BattleBuff is wrapped in StartSubItem and EndSubItem so it carries its own
            // length prefix. A list of two buffs produces two separate field-2 entries.
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var buff = list[i];
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(buff, writer);
                Write(buff, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int damage = obj.damage;
        if (damage != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(damage, writer);
        }
        var hitType = obj.hitType;
        // Because none is filtered out here, a hit type of none never reaches the wire; the switch
        // below writes nor as 1 through crit as 4.
        if (hitType != global::ixtador.BattleTarget.HitType.none)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            switch (hitType)
            {
                case global::ixtador.BattleTarget.HitType.none: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::ixtador.BattleTarget.HitType.nor: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::ixtador.BattleTarget.HitType.block: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::ixtador.BattleTarget.HitType.dodge: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case global::ixtador.BattleTarget.HitType.crit: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;

                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, hitType); break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets target, field 2 adds buffs, field 3 sets damage, and field 4 decodes hitType.
    /// Absent fields keep whatever the instance already holds, and unknown fields go to extension
    /// data.
    /// </summary>
    private static global::ixtador.BattleTarget Read(global::ixtador.BattleTarget obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.target = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Buffs are taken from the object so that entries from repeated field-2 runs
                // follow those read earlier.
                var buffs = obj.buffs;
                if (buffs == null) buffs = new global::System.Collections.Generic.List<global::ixtador.BattleBuff>();
                {
                    // Buff entries are read only in the unpacked form that Write produces. Each
                    // one opens a sub-item, builds a new BattleBuff by calling Read with a null
                    // instance, and closes the sub-item. TryReadFieldHeader continues the loop
                    // while the next header is field 2 again.
                    int fieldNum = reader.FieldNumber;
                    do { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null casts to BattleBuff so that overload resolution picks the
                    // BattleBuff reader; a fresh object is created for every entry rather than
                    // merging into an existing one.
                    var buff = Read((global::ixtador.BattleBuff)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    buffs.Add(buff);
                    } while (reader.TryReadFieldHeader(fieldNum));
                }
                break;
            case 3:
                if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.damage = reader.ReadInt32();
                break;
            case 4:
                if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The key is mapped back through the same table Write uses; for example, 4 becomes
                // crit. A key outside 0 to 4 makes the reader throw before hitType is assigned.
                var hitType = default(global::ixtador.BattleTarget.HitType);
                int key = reader.ReadInt32();
                switch (key)
                {
                    case 0: hitType = global::ixtador.BattleTarget.HitType.none; break;
                    case 1: hitType = global::ixtador.BattleTarget.HitType.nor; break;
                    case 2: hitType = global::ixtador.BattleTarget.HitType.block; break;
                    case 3: hitType = global::ixtador.BattleTarget.HitType.dodge; break;
                    case 4: hitType = global::ixtador.BattleTarget.HitType.crit; break;

                    default: reader.ThrowEnumException(typeof(global::ixtador.BattleTarget.HitType), key); break;
                }
                obj.hitType = hitType;
                break;

            default:
                if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { obj = new global::ixtador.BattleTarget(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// buffid is always written, and count is skipped when it is 1. A single-stack buff therefore
    /// costs only field 1 plus any extension data, while a count of 0 is still written.
    /// </summary>
    private static void Write(global::ixtador.BattleBuff obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.BattleBuff)) ThrowUnexpectedSubtype(typeof(global::ixtador.BattleBuff), obj.GetType());
        int buffid = obj.buffid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(buffid, writer);
        int count = obj.count;
        // 1 is the skipped value for count, unlike the 0 and -1 used by the other messages here.
        if (count != 1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 and 2 restore buffid and count, and other numbers go to extension data. A
    /// sub-message without field 2 leaves count as the new or passed-in instance holds it.
    /// </summary>
    private static global::ixtador.BattleBuff Read(global::ixtador.BattleBuff obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) { obj = new global::ixtador.BattleBuff(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.buffid = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) { obj = new global::ixtador.BattleBuff(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.count = reader.ReadInt32();
                break;

            default:
                if (obj == null) { obj = new global::ixtador.BattleBuff(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) { obj = new global::ixtador.BattleBuff(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// ArmyBattleState goes out as field 1 with Apply as 0, Ready as 1 and Fighting as 2; any other
    /// value throws after the header is written.
    /// </summary>
    private static void Write(global::ixtador.ArmyBattleState value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::ixtador.ArmyBattleState.Apply: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::ixtador.ArmyBattleState.Ready: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::ixtador.ArmyBattleState.Fighting: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;

            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }

    /// <summary>
    /// Reads a bare varint and maps it back: 0 gives Apply, 1 gives Ready and 2 gives Fighting. Any
    /// other key, including 3, throws through the reader.
    /// </summary>
    private static global::ixtador.ArmyBattleState Read(global::ixtador.ArmyBattleState value, global::ProtoBuf.ProtoReader reader)
    {
        global::ixtador.ArmyBattleState result = default(global::ixtador.ArmyBattleState);
        int key = reader.ReadInt32();
        switch (key)
        {
            case 0: result = global::ixtador.ArmyBattleState.Apply; break;
            case 1: result = global::ixtador.ArmyBattleState.Ready; break;
            case 2: result = global::ixtador.ArmyBattleState.Fighting; break;

            default: reader.ThrowEnumException(typeof(global::ixtador.ArmyBattleState), key); break;
        }
        return result;
    }
}
