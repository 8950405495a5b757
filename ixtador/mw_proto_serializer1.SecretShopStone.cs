/*
 * Converts battle records, secret-shop entries, items, talents and stone data to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each type gets a Write
 * overload that emits its members under fixed field numbers and a Read overload that walks field
 * headers and fills an instance. Composite types wrap nested values in sub-item tokens and call
 * the matching overload for the nested type, so one call on a BattleRecord serializes its actors,
 * events and rewards as well. Fields a Read does not recognise are stored as extension data, and
 * every Write appends that data again, so unknown fields survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;

using ixtador;
    public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits a BattleRecord as fields 1 to 6: repeated actors, repeated events, two enum values
        /// and two optional nested rewards, followed by any extension data kept from an earlier
        /// read.
        /// </summary>
        private static void Write(global::ixtador.BattleRecord value, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact BattleRecord type is accepted; an instance of a derived type makes
            // TypeModel throw, because the field layout below covers only this type's members.
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.BattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleRecord), ((object)value).GetType());
            // A null actor list writes nothing, and so does an empty one, since the loop body
            // never runs; a reader therefore cannot tell the two apart.
            if(value.actors != null) { global::System.Collections.Generic.List<global::ixtador.BattleActor> actors = value.actors;
                global::System.Collections.Generic.List<global::ixtador.BattleActor> actorList = actors;
                // Each actor becomes its own field-1 entry rather than one packed block: two
                // actors give two entries, each starting with tag byte 0x0A (field 1 shifted left
                // by 3, or wire type 2), then a length prefix, then the actor's body. StartSubItem
                // and EndSubItem reserve and fill in that length around the nested Write.
                global::System.Collections.Generic.List<global::ixtador.BattleActor>.Enumerator actorEnumerator = actorList.GetEnumerator(); try { while (actorEnumerator.MoveNext()) { global::ixtador.BattleActor actor = actorEnumerator.Current; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken actorToken = ProtoWriter.StartSubItem((object)actor, writer); Write(actor, writer); ProtoWriter.EndSubItem(actorToken, writer); } } finally { actorEnumerator.Dispose(); } }
            // Events follow the same rule as actors: a null or empty list emits no field 2 at all.
            if(value.events != null) { global::System.Collections.Generic.List<global::ixtador.BattleEvent> events = value.events;
                global::System.Collections.Generic.List<global::ixtador.BattleEvent> eventList = events;
                // The enumerator is disposed in the finally block, so it is released even when a
                // nested Write throws for an unexpected subtype.
                global::System.Collections.Generic.List<global::ixtador.BattleEvent>.Enumerator eventEnumerator = eventList.GetEnumerator(); try { while (eventEnumerator.MoveNext()) { global::ixtador.BattleEvent battleEvent = eventEnumerator.Current; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken eventToken = ProtoWriter.StartSubItem((object)battleEvent, writer); Write(battleEvent, writer); ProtoWriter.EndSubItem(eventToken, writer); } } finally { eventEnumerator.Dispose(); } }
            { ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); uint result = (uint)value.result; switch(result)
                {
                    // The wire number is fixed by this switch, not by the enum's numeric value:
                    // Draw is always sent as 2 and FirstActorWin as 0, whatever integer C# assigns
                    // them. Field 3 is always written, even for the default value.
                    case (uint)global::ixtador.BattleRecord.BattleResult.FirstActorWin: ProtoWriter.WriteInt32(0, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleResult.SecondActorWin: ProtoWriter.WriteInt32(1, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleResult.Draw: ProtoWriter.WriteInt32(2, writer); break;
                    // Any result value outside the three known members throws here, after the
                    // field header for field 3 has already been emitted.
                    default: ProtoWriter.ThrowEnumException(writer, value.result); break; } }
            { ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); uint battleType = (uint)value.battleType; switch(battleType)
                {
                    // Field 4 maps the nine battle types to 0 to 8 in switch order; for example
                    // StaffRup is written as varint 7, tag byte 0x20 before it.
                    case (uint)global::ixtador.BattleRecord.BattleType.Ladder: ProtoWriter.WriteInt32(0, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.Dungeon: ProtoWriter.WriteInt32(1, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.World: ProtoWriter.WriteInt32(2, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.Pvp: ProtoWriter.WriteInt32(3, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.Worship: ProtoWriter.WriteInt32(4, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.Staff: ProtoWriter.WriteInt32(5, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.StaffForce: ProtoWriter.WriteInt32(6, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.StaffRup: ProtoWriter.WriteInt32(7, writer); break;
                    case (uint)global::ixtador.BattleRecord.BattleType.Guild: ProtoWriter.WriteInt32(8, writer); break;
                    // An unlisted battle type throws instead of being written as a raw number.
                    default: ProtoWriter.ThrowEnumException(writer, value.battleType); break; } }
            // The battle reward is emitted as nested field 5 only when present, so a null reward
            // leaves no trace on the wire.
            if(value.battleReward != null) { ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken battleRewardToken = ProtoWriter.StartSubItem((object)value.battleReward, writer); Write(value.battleReward, writer); ProtoWriter.EndSubItem(battleRewardToken, writer); }
            // The stage reward is optional field 6, written the same way as the battle reward.
            if(value.stageReward != null) { ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken stageRewardToken = ProtoWriter.StartSubItem((object)value.stageReward, writer); Write(value.stageReward, writer); ProtoWriter.EndSubItem(stageRewardToken, writer); }
            // Extension data is appended last, so fields a previous Read did not understand are
            // written after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Merges a serialized BattleRecord into value, or into a new instance when value is null,
        /// and returns the instance that was filled.
        /// </summary>
        private static global::ixtador.BattleRecord Read(global::ixtador.BattleRecord value, global::ProtoBuf.ProtoReader reader)
        {
            // These enum locals live outside the loop; each occurrence of field 3 or 4 overwrites
            // both the local and the record, so the last occurrence in the stream wins.
            global::ixtador.BattleRecord.BattleResult result = default; global::ixtador.BattleRecord.BattleType battleType = default;
            int field;
            // ReadFieldHeader yields 0 at the end of the current message or of the sub-item
            // bounded by the caller's StartSubItem, which ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    // Field 1 holds one actor per entry; repeated entries arrive as separate
                    // headers with the same number.
                    case 1:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // Actors read here are appended to the record's existing list when it has
                        // one, or otherwise to a newly created list.
                        System.Collections.Generic.List<global::ixtador.BattleActor> actors = value.actors ?? new global::System.Collections.Generic.List<global::ixtador.BattleActor>();
                        // The current field number is kept so the do-while below can keep
                        // consuming entries as long as the next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // Each entry is read with a null target, so a fresh BattleActor is created
                        // per entry; the sub-item token limits the nested Read to that entry's
                        // length prefix.
                        do { System.Collections.Generic.List<global::ixtador.BattleActor> list = actors; global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader); global::ixtador.BattleActor actor = Read((global::ixtador.BattleActor)null, reader); ProtoReader.EndSubItem(token, reader); list.Add(actor); }
                        // TryReadFieldHeader consumes the next header only if it is field 1 again;
                        // any other header is left for the outer loop, so a run of three
                        // consecutive actors is read in one pass of this case.
                        while (reader.TryReadFieldHeader(fieldNumber)); break; }
                    case 2:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // Events are gathered exactly like actors: the record's existing list is
                        // used if present, otherwise a new one.
                        System.Collections.Generic.List<global::ixtador.BattleEvent> events = value.events ?? new global::System.Collections.Generic.List<global::ixtador.BattleEvent>();
                        int fieldNumber = reader.FieldNumber;
                        // Each event entry is read into a new BattleEvent and appended in stream
                        // order.
                        do { System.Collections.Generic.List<global::ixtador.BattleEvent> list = events; global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader); global::ixtador.BattleEvent battleEvent = Read((global::ixtador.BattleEvent)null, reader); ProtoReader.EndSubItem(token, reader); list.Add(battleEvent); }
                        while (reader.TryReadFieldHeader(fieldNumber)); break; }
                    case 3:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // The raw varint is mapped back through the same ordering the writer uses:
                        // 0, 1 and 2 become FirstActorWin, SecondActorWin and Draw.
                        global::ixtador.BattleRecord target = value; int raw = reader.ReadInt32(); switch(raw) {
                            case 0: result = global::ixtador.BattleRecord.BattleResult.FirstActorWin; break;
                            case 1: result = global::ixtador.BattleRecord.BattleResult.SecondActorWin; break;
                            case 2: result = global::ixtador.BattleRecord.BattleResult.Draw; break;
                            // A number outside 0 to 2 throws, so a stream with an unknown result
                            // value cannot be loaded into this type.
                            default: reader.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleResult), raw); break; }
                        target.result = result; break; }
                    case 4:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // The battle type goes through the reverse of the writer's table; for
                        // example raw 3 becomes Pvp and raw 8 becomes Guild.
                        global::ixtador.BattleRecord battleRecord = value; int raw = reader.ReadInt32(); switch(raw) {
                            case 0: battleType = global::ixtador.BattleRecord.BattleType.Ladder; break;
                            case 1: battleType = global::ixtador.BattleRecord.BattleType.Dungeon; break;
                            case 2: battleType = global::ixtador.BattleRecord.BattleType.World; break;
                            case 3: battleType = global::ixtador.BattleRecord.BattleType.Pvp; break;
                            case 4: battleType = global::ixtador.BattleRecord.BattleType.Worship; break;
                            case 5: battleType = global::ixtador.BattleRecord.BattleType.Staff; break;
                            case 6: battleType = global::ixtador.BattleRecord.BattleType.StaffForce; break;
                            case 7: battleType = global::ixtador.BattleRecord.BattleType.StaffRup; break;
                            case 8: battleType = global::ixtador.BattleRecord.BattleType.Guild; break;
                            // Raw values below 0 or above 8 throw rather than being stored as an
                            // undefined enum value.
                            default: reader.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleType), raw); break; }
                        battleRecord.battleType = battleType; break; }
                    case 5:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // The existing reward is passed in, so a second field-5 entry merges into
                        // the reward already read instead of replacing it; the field is assigned
                        // only when the nested Read returns an instance.
                        global::ixtador.BattleRecord target = value; global::ixtador.BattleReward existing = value.battleReward; global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader); global::ixtador.BattleReward battleReward = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if(battleReward != null) target.battleReward = battleReward; else { }
                        break; }
                    case 6:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // The stage reward follows the same merge rule: an existing instance is
                        // filled in place, and a non-null result is stored back.
                        global::ixtador.BattleRecord target = value; global::ixtador.StageReward existing = value.stageReward; global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader); global::ixtador.StageReward stageReward = Read(existing, reader); ProtoReader.EndSubItem(token, reader); if(stageReward != null) target.stageReward = stageReward; else { }
                        break; }
                    // Any unrecognised field number lands here; its bytes are stored on the record
                    // so the matching Write can emit them again.
                    default:
                        { if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            // A message with no fields at all still yields a new, empty record, so this Read never
            // returns null.
            if(value == null) { global::ixtador.BattleRecord created = new global::ixtador.BattleRecord(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a secret-shop slot entry as three always-present fields: slot, item id and the
        /// bought flag.
        /// </summary>
        private static void Write(global::ixtador.SecretItem value, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact SecretItem type may be written; subtypes throw.
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.SecretItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SecretItem), ((object)value).GetType());
            // Slot is written even when it is 0, for example as bytes 0x08 0x00, so a zero slot is
            // explicit on the wire.
            int slot = value.slot; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(slot, writer);
            int itemID = value.itemID; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(itemID, writer);
            // The bought flag goes out as varint 1 or 0 under field 3.
            bool bought = value.bBuyed; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteBoolean(bought, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a SecretItem field by field; fields absent from the stream leave the instance's
        /// current values untouched.
        /// </summary>
        private static global::ixtador.SecretItem Read(global::ixtador.SecretItem value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // Each case creates the instance lazily on the first field it sees and registers it
            // with the reader before filling it.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.SecretItem created = new global::ixtador.SecretItem(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.slot = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.SecretItem created = new global::ixtador.SecretItem(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.itemID = reader.ReadInt32(); break; }
                    case 3:
                        { if(value == null) { global::ixtador.SecretItem created = new global::ixtador.SecretItem(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // Field 3 is read as a boolean; any non-zero varint reads as true.
                        value.bBuyed = reader.ReadBoolean(); break; }
                    default:
                        { if(value == null) { global::ixtador.SecretItem created = new global::ixtador.SecretItem(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            // An empty message still produces a new SecretItem rather than null.
            if(value == null) { global::ixtador.SecretItem created = new global::ixtador.SecretItem(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a purchase record: uid and item id always, and the name only when it is not null.
        /// </summary>
        private static void Write(global::ixtador.SecretBuyData value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.SecretBuyData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SecretBuyData), ((object)value).GetType());
            int uid = value.uid; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(uid, writer);
            int itemID = value.itemID; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(itemID, writer);
            // A null name is omitted entirely; any non-null string, including an empty one, is
            // written with a length prefix under field 3.
            string name = value.name; if(name != null) { ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); ProtoWriter.WriteString(name, writer); }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a SecretBuyData, merging into value when one is passed in.
        /// </summary>
        private static global::ixtador.SecretBuyData Read(global::ixtador.SecretBuyData value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.SecretBuyData created = new global::ixtador.SecretBuyData(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.uid = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.SecretBuyData created = new global::ixtador.SecretBuyData(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.itemID = reader.ReadInt32(); break; }
                    case 3:
                        { if(value == null) { global::ixtador.SecretBuyData created = new global::ixtador.SecretBuyData(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // The name is assigned only when ReadString returns a non-null string, so
                        // an existing name is not overwritten with null.
                        global::ixtador.SecretBuyData target = value; string name = reader.ReadString(); if(name != null) target.name = name; else { }
                        break; }
                    default:
                        { if(value == null) { global::ixtador.SecretBuyData created = new global::ixtador.SecretBuyData(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // Unknown fields are stored so the SecretBuyData Write can append them
                        // again.
                        reader.AppendExtensionData(value); break; }
                }
            if(value == null) { global::ixtador.SecretBuyData created = new global::ixtador.SecretBuyData(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes an inventory item: position only when it is non-zero, then item id and count
        /// unconditionally.
        /// </summary>
        private static void Write(global::ixtador.Item value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.Item)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Item), ((object)value).GetType());
            // Position 0 is skipped, so a zero-position item produces only fields 2 and 3;
            // position 5 would add bytes 0x08 0x05 first.
            int pos = value.pos; if(pos != default) { ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(pos, writer); }
            int itemID = value.itemID; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(itemID, writer);
            int itemNum = value.itemNum; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(itemNum, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads an Item; because a zero position is never written, an absent field 1 leaves pos at
        /// whatever the instance already holds.
        /// </summary>
        private static global::ixtador.Item Read(global::ixtador.Item value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.Item created = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        // Field 1 overwrites pos when present; a repeated field 1 keeps the last
                        // value read.
                        value.pos = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.Item created = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.itemID = reader.ReadInt32(); break; }
                    case 3:
                        { if(value == null) { global::ixtador.Item created = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.itemNum = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.Item created = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            // No fields at all still returns a new Item, matching the other Read overloads.
            if(value == null) { global::ixtador.Item created = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a talent as its id and level, both always emitted as varints.
        /// </summary>
        private static void Write(global::ixtador.TalentInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.TalentInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TalentInfo), ((object)value).GetType());
            // Talent id is field 1 and level field 2; these numbers must match the Read overload
            // below for a round trip.
            int talentID = value.talentID; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(talentID, writer);
            int talentLevel = value.talentLevel; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(talentLevel, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a TalentInfo, creating it on the first field and preserving unknown fields as
        /// extension data.
        /// </summary>
        private static global::ixtador.TalentInfo Read(global::ixtador.TalentInfo value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.TalentInfo created = new global::ixtador.TalentInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.talentID = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.TalentInfo created = new global::ixtador.TalentInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.talentLevel = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.TalentInfo created = new global::ixtador.TalentInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            if(value == null) { global::ixtador.TalentInfo created = new global::ixtador.TalentInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a socketed stone as its index and stone id under fields 1 and 2.
        /// </summary>
        private static void Write(global::ixtador.HoleStoneInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.HoleStoneInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.HoleStoneInfo), ((object)value).GetType());
            // Both values are written even when zero, so a reader always sees both fields from
            // this writer.
            int index = value.index; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(index, writer);
            int stoneID = value.stoneID; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(stoneID, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a HoleStoneInfo; fields absent from the stream keep their existing values on a
        /// merged instance.
        /// </summary>
        private static global::ixtador.HoleStoneInfo Read(global::ixtador.HoleStoneInfo value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.HoleStoneInfo created = new global::ixtador.HoleStoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.index = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.HoleStoneInfo created = new global::ixtador.HoleStoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.stoneID = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.HoleStoneInfo created = new global::ixtador.HoleStoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            if(value == null) { global::ixtador.HoleStoneInfo created = new global::ixtador.HoleStoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a stone's index, id, experience and level under fields 1 to 4, all
        /// unconditionally.
        /// </summary>
        private static void Write(global::ixtador.StoneInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.StoneInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StoneInfo), ((object)value).GetType());
            // Negative ints written with WriteInt32 as varints take ten bytes each, so these
            // fields are compact only for non-negative values.
            int index = value.index; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(index, writer);
            int id = value.id; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(id, writer);
            int exp = value.exp; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(exp, writer);
            int level = value.level; ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(level, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a StoneInfo; each of the four known fields is a plain int assignment, and any
        /// later duplicate overwrites an earlier one.
        /// </summary>
        private static global::ixtador.StoneInfo Read(global::ixtador.StoneInfo value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.index = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.id = reader.ReadInt32(); break; }
                    case 3:
                        { if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.exp = reader.ReadInt32(); break; }
                    case 4:
                        { if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.level = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            if(value == null) { global::ixtador.StoneInfo created = new global::ixtador.StoneInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes a stone-slot pairing as slot and stone index under fields 1 and 2.
        /// </summary>
        private static void Write(global::ixtador.StoneSlotInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.StoneSlotInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StoneSlotInfo), ((object)value).GetType());
            // Slot and stone index are both always written, so zero values are explicit on the
            // wire.
            int slot = value.slot; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(slot, writer);
            int stoneIndex = value.stoneIndex; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(stoneIndex, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a StoneSlotInfo using the same field numbers as the Write above.
        /// </summary>
        private static global::ixtador.StoneSlotInfo Read(global::ixtador.StoneSlotInfo value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.StoneSlotInfo created = new global::ixtador.StoneSlotInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.slot = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.StoneSlotInfo created = new global::ixtador.StoneSlotInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.stoneIndex = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.StoneSlotInfo created = new global::ixtador.StoneSlotInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            if(value == null) { global::ixtador.StoneSlotInfo created = new global::ixtador.StoneSlotInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
        /// <summary>
        /// Writes an equipment socket assignment: equipment index, slot and stone index under
        /// fields 1 to 3.
        /// </summary>
        private static void Write(global::ixtador.StoneEquipInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if ((object)((object)value).GetType() != (object)typeof(global::ixtador.StoneEquipInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StoneEquipInfo), ((object)value).GetType());
            // All three values are always written, and the field numbers here must stay in step
            // with the Read below.
            int equipIndex = value.equipIndex; ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(equipIndex, writer);
            int slot = value.slot; ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(slot, writer);
            int stoneIndex = value.stoneIndex; ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoWriter.WriteInt32(stoneIndex, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads a StoneEquipInfo, merging into value when provided and creating one otherwise.
        /// </summary>
        private static global::ixtador.StoneEquipInfo Read(global::ixtador.StoneEquipInfo value, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        { if(value == null) { global::ixtador.StoneEquipInfo created = new global::ixtador.StoneEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.equipIndex = reader.ReadInt32(); break; }
                    case 2:
                        { if(value == null) { global::ixtador.StoneEquipInfo created = new global::ixtador.StoneEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.slot = reader.ReadInt32(); break; }
                    case 3:
                        { if(value == null) { global::ixtador.StoneEquipInfo created = new global::ixtador.StoneEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        value.stoneIndex = reader.ReadInt32(); break; }
                    default:
                        { if(value == null) { global::ixtador.StoneEquipInfo created = new global::ixtador.StoneEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
                        reader.AppendExtensionData(value); break; }
                }
            // An empty message still yields a new StoneEquipInfo, so callers receive an instance
            // even when no fields were present.
            if(value == null) { global::ixtador.StoneEquipInfo created = new global::ixtador.StoneEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject((object)created, reader); value = created; }
            return value;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
