/*
 * Serializes and deserializes a group of server-to-client messages with the protobuf-net low-level
 * API: quest reward, equipment list, equip-slot, equipment-enhance and cooldown results, and
 * skill-plate lists and results. Each message type has a Write that emits its fields in ascending
 * field-number order and a Read that builds or fills an instance from a field-header loop. Nested
 * messages and repeated message fields are written as length-delimited sub-items and handed to the
 * matching overload of Write or Read on this class, so all of these methods recurse through one
 * overload set. Unknown fields seen by a Read are kept on the object, and each Write re-emits them
 * after the known fields.
 */
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or creates an instance if obj is null, and returns it. The loop
    /// ends when ReadFieldHeader returns 0, which happens at the end of the current message or
    /// sub-item.
    /// </summary>
    private static S2C_QuestReward Read(S2C_QuestReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created on the first field that arrives and registered with
                    // the reader through NoteObject before any value is stored, and every case
                    // repeats this guard because any field may come first.
                    if (obj == null) { S2C_QuestReward tmp = new S2C_QuestReward(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                {
                    // Field 2 is a nested QuestReward message. The existing reward, possibly null,
                    // is passed to the nested Read, so a second occurrence of field 2 in the
                    // stream merges into the same object instead of replacing it.
                    if (obj == null) { S2C_QuestReward tmp = new S2C_QuestReward(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    S2C_QuestReward target = obj;
                    QuestReward value = obj.reward;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    QuestReward readValue = mw_proto_serializer0.Read(value, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested Read leaves the current reward in place. The
                    // nested reader must be bracketed by StartSubItem and EndSubItem so that it
                    // stops at the end of the sub-message and the outer loop resumes at the next
                    // field.
                    if (readValue != null) target.reward = readValue;
                    continue;
                }
                default:
                    if (obj == null) { S2C_QuestReward tmp = new S2C_QuestReward(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Fields with no case here are not dropped: AppendExtensionData copies their
                    // raw bytes onto obj, and the matching Write emits them again.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        // A message with no fields at all still produces a fresh, registered instance, so this
        // method never returns null.
        if (obj == null) { S2C_QuestReward tmp = new S2C_QuestReward(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_EquipList as fields 1 to 5, followed by any extension data the object holds.
    /// </summary>
    private static void Write(S2C_EquipList obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here before any bytes are
        // written, because these fields are the only ones this writer would emit.
        if (obj.GetType() != typeof (S2C_EquipList)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_EquipList), obj.GetType());
        int sessionID = obj.sessionID;
        // sessionID is written even when it is 0. The header for field 1 as a varint is the single
        // byte (1 << 3) | 0 = 8.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        List<EquipData> equips = obj.equips;
        // A null list writes nothing, and so does an empty list, so a receiver cannot tell the two
        // apart.
        if (equips != null)
        {
            using (List<EquipData>.Enumerator enumerator = equips.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    EquipData item = enumerator.Current;
                    // Each element gets its own field-2 header with the length-delimited wire
                    // type, so a list of three items produces three separate field-2 records.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem opens a length-prefixed block and EndSubItem closes it and
                    // fixes its length, so the nested Write must run strictly between them.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    mw_proto_serializer0.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        List<EquipSlotData> equipSlots = obj.equipSlots;
        if (equipSlots != null)
        {
            using (List<EquipSlotData>.Enumerator enumerator = equipSlots.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    EquipSlotData item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    mw_proto_serializer0.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        List<int> enhanceTime = obj.enhanceTime;
        if (enhanceTime != null)
        {
            using (List<int>.Enumerator enumerator = enhanceTime.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int total = enumerator.Current;
                    // The ints are written unpacked, one header per element. For enhanceTime [3,
                    // 7] the output is tag 32 (field 4, varint), 3, tag 32, 7.
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(total, writer);
                }
            }
        }
        bool bLogin = obj.bLogin;
        // bLogin is always written, as varint 0 or 1 under field 5 (tag 40).
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(bLogin, writer);
        // Extension fields go last, after all known fields, in the form they were captured by a
        // Read.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same lazy-create loop as the quest reward reader. It adds repeated fields 2, 3 and 4 and
    /// accepts field 4 either packed or unpacked.
    /// </summary>
    private static S2C_EquipList Read(S2C_EquipList obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                {
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    List<EquipData> equips = obj.equips;
                    // When the object has no list yet, a new one is created here to collect the
                    // elements of this run.
                    if (equips == null) equips = new List<EquipData>();
                    // The current field number is remembered so that the loop below only consumes
                    // headers that repeat it.
                    int field = reader.FieldNumber;
                    // TryReadFieldHeader reads the next header only when it carries the same field
                    // number, so a run of consecutive field-2 records is read in one pass. Records
                    // of the field that arrive later re-enter this case.
                    do
                    {
                        List<EquipData> list = equips;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // A null target is passed, so every element is read into a new EquipData
                        // instead of overwriting an existing one.
                        EquipData item = mw_proto_serializer0.Read((EquipData) null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                case 3:
                {
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    List<EquipSlotData> equipSlots = obj.equipSlots;
                    if (equipSlots == null) equipSlots = new List<EquipSlotData>();
                    int field = reader.FieldNumber;
                    do
                    {
                        List<EquipSlotData> list = equipSlots;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        EquipSlotData item = mw_proto_serializer0.Read((EquipSlotData) null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                case 4:
                {
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    List<int> enhanceTime = obj.enhanceTime;
                    if (enhanceTime == null) enhanceTime = new List<int>();
                    // Any wire type other than length-delimited means a single unpacked value
                    // followed possibly by more field-4 records. Length-delimited means a packed
                    // block, so both encodings of the same list decode alike.
                    if (reader.WireType != WireType.String)
                    {
                        int field = reader.FieldNumber;
                        do
                        {
                            enhanceTime.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(field));
                        continue;
                    }
                    // Packed form: one field-4 record (tag 34) whose payload is a string of
                    // varints. For [3, 7] the payload is two bytes, 3 then 7, and the list gets
                    // both values.
                    SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true until the packed block's length is used up.
                    // EndSubItem then returns the reader to the enclosing message.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        enhanceTime.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(packedToken, reader);
                    continue;
                }
                case 5:
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // A boolean field is read from its varint value.
                    obj.bLogin = reader.ReadBoolean();
                    continue;
                default:
                    if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_EquipList tmp = new S2C_EquipList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_EquipSlotReturn: sessionID and result always, then one length-delimited
    /// field-3 record per slot, then extension data.
    /// </summary>
    private static void Write(S2C_EquipSlotReturn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_EquipSlotReturn)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_EquipSlotReturn), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        // result is written unconditionally, so a zero result is still present on the wire.
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        List<EquipSlotData> equipSlots = obj.equipSlots;
        if (equipSlots != null)
        {
            using (List<EquipSlotData>.Enumerator enumerator = equipSlots.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    EquipSlotData item = enumerator.Current;
                    // Slots reuse the EquipSlotData writer used by S2C_EquipList field 3, so both
                    // messages encode a slot identically.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    mw_proto_serializer0.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Any unknown fields captured when this object was read are written back here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 as ints and field 3 as a run of EquipSlotData sub-messages. Any other
    /// field is kept as extension data.
    /// </summary>
    private static S2C_EquipSlotReturn Read(S2C_EquipSlotReturn obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_EquipSlotReturn tmp = new S2C_EquipSlotReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { S2C_EquipSlotReturn tmp = new S2C_EquipSlotReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.result = reader.ReadInt32();
                    continue;
                case 3:
                {
                    if (obj == null) { S2C_EquipSlotReturn tmp = new S2C_EquipSlotReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    List<EquipSlotData> equipSlots = obj.equipSlots;
                    if (equipSlots == null) equipSlots = new List<EquipSlotData>();
                    // As in the equip list reader, only consecutive field-3 headers are consumed
                    // in this loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        List<EquipSlotData> list = equipSlots;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // Each slot comes from a fresh instance built by the EquipSlotData reader
                        // inside its own sub-item bounds.
                        EquipSlotData item = mw_proto_serializer0.Read((EquipSlotData) null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                default:
                    if (obj == null) { S2C_EquipSlotReturn tmp = new S2C_EquipSlotReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_EquipSlotReturn tmp = new S2C_EquipSlotReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_EnhanceEquipReturn. Fields 1 and 2 are always written, while fields 3 to 6 are
    /// written only when they are non-zero.
    /// </summary>
    private static void Write(S2C_EnhanceEquipReturn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_EnhanceEquipReturn)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_EnhanceEquipReturn), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int index = obj.index;
        // A zero index is left out entirely. The reader then leaves the field at whatever the
        // newly built object holds, so skipping 0 is lossless only if a new object starts at 0.
        if (index != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }
        int level = obj.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int coolID = obj.coolID;
        // coolID and coolTime follow the same rule. For example, level 5 with coolTime 0 writes a
        // field-4 record and no field-6 record.
        if (coolID != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(coolID, writer);
        }
        int coolTime = obj.coolTime;
        if (coolTime != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(coolTime, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of the six fields is a plain int read, and a field that is absent from the stream is
    /// never assigned.
    /// </summary>
    private static S2C_EnhanceEquipReturn Read(S2C_EnhanceEquipReturn obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.result = reader.ReadInt32();
                    continue;
                // Fields 3 to 6 may be absent, because the writer leaves out zeros, and the value
                // then comes from the object's initial state.
                case 3:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.index = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.level = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.coolID = reader.ReadInt32();
                    continue;
                case 6:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.coolTime = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_EnhanceEquipReturn tmp = new S2C_EnhanceEquipReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_EnhanceCoolDownReturn, with all three int fields always present, followed by
    /// extension data.
    /// </summary>
    private static void Write(S2C_EnhanceCoolDownReturn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_EnhanceCoolDownReturn)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_EnhanceCoolDownReturn), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int enhaceID = obj.enhaceID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enhaceID, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the three int fields of the cooldown result. If the same field appears twice, the
    /// later value overwrites the earlier one.
    /// </summary>
    private static S2C_EnhanceCoolDownReturn Read(S2C_EnhanceCoolDownReturn obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_EnhanceCoolDownReturn tmp = new S2C_EnhanceCoolDownReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { S2C_EnhanceCoolDownReturn tmp = new S2C_EnhanceCoolDownReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.result = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) { S2C_EnhanceCoolDownReturn tmp = new S2C_EnhanceCoolDownReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.enhaceID = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { S2C_EnhanceCoolDownReturn tmp = new S2C_EnhanceCoolDownReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_EnhanceCoolDownReturn tmp = new S2C_EnhanceCoolDownReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_SkillPlateList: sessionID, one sub-message per skill plate under field 2, then
    /// norSkill and speSkill under fields 3 and 4.
    /// </summary>
    private static void Write(S2C_SkillPlateList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_SkillPlateList)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_SkillPlateList), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        List<SkillPlateData> skills = obj.skills;
        if (skills != null)
        {
            using (List<SkillPlateData>.Enumerator enumerator = skills.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SkillPlateData item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    mw_proto_serializer0.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        int norSkill = obj.norSkill;
        // The skip value here is -1, not 0. A norSkill of 0 is written, while -1 is left out and
        // relies on the receiving object's initial value.
        if (norSkill != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // A negative int32 written as a varint takes ten bytes, so leaving out -1 also keeps
            // the message short.
            ProtoWriter.WriteInt32(norSkill, writer);
        }
        int speSkill = obj.speSkill;
        if (speSkill != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speSkill, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the session id, a run of SkillPlateData sub-messages, and the two skill ints. Anything
    /// else goes to extension data.
    /// </summary>
    private static S2C_SkillPlateList Read(S2C_SkillPlateList obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                {
                    if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // The plate list is read exactly like the equip list fields: a fresh element
                    // per record, and only consecutive field-2 headers are consumed in one pass.
                    List<SkillPlateData> skills = obj.skills;
                    if (skills == null) skills = new List<SkillPlateData>();
                    int field = reader.FieldNumber;
                    do
                    {
                        List<SkillPlateData> list = skills;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        SkillPlateData item = mw_proto_serializer0.Read((SkillPlateData) null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                // norSkill and speSkill keep their prior value when absent, which the writer
                // relies on for -1.
                case 3:
                    if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.norSkill = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.speSkill = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_SkillPlateList tmp = new S2C_SkillPlateList(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_SelectSkillReturn with its three int fields always present, including zeros.
    /// </summary>
    private static void Write(S2C_SelectSkillReturn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_SelectSkillReturn)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_SelectSkillReturn), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int skillID = obj.skillID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skillID, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Plain three-field reader. Later duplicates of a field overwrite earlier ones, and unknown
    /// fields are kept as extension data.
    /// </summary>
    private static S2C_SelectSkillReturn Read(S2C_SelectSkillReturn obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_SelectSkillReturn tmp = new S2C_SelectSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { S2C_SelectSkillReturn tmp = new S2C_SelectSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.result = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null) { S2C_SelectSkillReturn tmp = new S2C_SelectSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.skillID = reader.ReadInt32();
                    continue;
                default:
                    if (obj == null) { S2C_SelectSkillReturn tmp = new S2C_SelectSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) { S2C_SelectSkillReturn tmp = new S2C_SelectSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }

    /// <summary>
    /// Writes an S2C_EnhanceSkillReturn. Field 3 repeats once per SkillPlateData in the list, even
    /// though the member is named in the singular.
    /// </summary>
    private static void Write(S2C_EnhanceSkillReturn obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof (S2C_EnhanceSkillReturn)) TypeModel.ThrowUnexpectedSubtype(typeof (S2C_EnhanceSkillReturn), obj.GetType());
        int sessionID = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        List<SkillPlateData> skill = obj.skill;
        if (skill != null)
        {
            using (List<SkillPlateData>.Enumerator enumerator = skill.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SkillPlateData item = enumerator.Current;
                    // The same length-delimited sub-item pattern as S2C_SkillPlateList field 2,
                    // with field number 3.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    mw_proto_serializer0.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the session id and result as ints and field 3 as a run of SkillPlateData sub-messages.
    /// </summary>
    private static S2C_EnhanceSkillReturn Read(S2C_EnhanceSkillReturn obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { S2C_EnhanceSkillReturn tmp = new S2C_EnhanceSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sessionID = reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) { S2C_EnhanceSkillReturn tmp = new S2C_EnhanceSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.result = reader.ReadInt32();
                    continue;
                case 3:
                {
                    if (obj == null) { S2C_EnhanceSkillReturn tmp = new S2C_EnhanceSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // When no list exists yet, a new one is created to collect the elements read
                    // in this run.
                    List<SkillPlateData> skill = obj.skill;
                    if (skill == null) skill = new List<SkillPlateData>();
                    int field = reader.FieldNumber;
                    do
                    {
                        List<SkillPlateData> list = skill;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        // Each element is read by the SkillPlateData reader, which stops at the
                        // sub-item boundary set by StartSubItem.
                        SkillPlateData item = mw_proto_serializer0.Read((SkillPlateData) null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                default:
                    if (obj == null) { S2C_EnhanceSkillReturn tmp = new S2C_EnhanceSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        // An empty payload still yields a registered, default-constructed S2C_EnhanceSkillReturn
        // rather than null.
        if (obj == null) { S2C_EnhanceSkillReturn tmp = new S2C_EnhanceSkillReturn(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
}
