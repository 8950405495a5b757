/*
 * Converts battle actors, battle records, automatic battle records, heartbeat and login messages,
 * and their enum fields between objects and the protobuf wire format, as static Read and Write
 * overloads on a partial TypeModel. Each message Read loops over field headers until the reader
 * reports none left, creates its target object when the first field arrives or at the end, and
 * keeps unrecognized fields as extension data. Each message Write rejects derived runtime types,
 * emits fields in ascending number order and appends stored extension data last. Nested messages
 * sit between StartSubItem and EndSubItem, which must pair through the token the first returns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Fills obj from the current message, or builds a new BattleActor when obj is null, and
    /// returns the instance that received the fields; callers must use the return value because obj
    /// may be replaced by a new object.
    /// </summary>
    private static global::ixtador.BattleActor Read(global::ixtador.BattleActor obj, ProtoReader reader)
    {
        // Held outside the loop and reassigned on every field 3, so when field 3 appears more than
        // once the last valid value on the wire is the one stored.
        global::ixtador.BattleActor.BattleSide side = default(global::ixtador.BattleActor.BattleSide);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; fields may arrive in any order and any of them may repeat.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                // Every case repeats this lazy creation so whichever field comes first creates the
                // object; NoteObject registers the new instance with the reader right after
                // construction, before any of its fields or nested items are read.
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A repeated field 1 simply overwrites the earlier id; the same holds for the
                // other plain int fields below.
                obj.id = reader.ReadInt32();
                break;
                case 2:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.maxHP = reader.ReadInt32();
                break;
                case 3:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                global::ixtador.BattleActor sideTarget = obj;
                // Only 0 and 1 are accepted; any other number, for example 2, goes to
                // ThrowEnumException, so an unknown side fails the whole read instead of being
                // cast into the enum.
                int num = reader.ReadInt32();
                switch (num)
                {
                    case 0:
                    side = (global::ixtador.BattleActor.BattleSide)0;
                    break;
                    case 1:
                    side = (global::ixtador.BattleActor.BattleSide)1;
                    break;
                    default:
                    reader.ThrowEnumException(typeof(global::ixtador.BattleActor.BattleSide), num);
                    break;
                }
                // Reached only after a valid value was decoded; sideTarget is the same instance as
                // obj.
                sideTarget.side = side;
                break;
                case 4:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.pos = reader.ReadInt32();
                break;
                case 5:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.monsterJobID = reader.ReadInt32();
                break;
                case 6:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.norSkillID = reader.ReadInt32();
                break;
                case 7:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.finalSkillID = reader.ReadInt32();
                break;
                case 8:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.cp = reader.ReadInt32();
                break;
                case 9:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.hp = reader.ReadInt32();
                break;
                case 10:
                if (obj == null) {
                    global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The existing playerInfo is handed to the ScenePlayerInfo overload of Read, and
                // the result replaces it only when that result is non-null, so a null result keeps
                // the current value.
                global::ixtador.BattleActor infoTarget = obj;
                global::ixtador.ScenePlayerInfo playerInfo = obj.playerInfo;
                // StartSubItem opens the length-delimited payload of field 10; the matching
                // EndSubItem with the same token must follow the nested read so the outer loop
                // resumes at the next field of this actor.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                global::ixtador.ScenePlayerInfo readInfo = Read(playerInfo, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readInfo != null) {
                    infoTarget.playerInfo = readInfo;
                }
                break;
                default:
                {
                    // Unknown field numbers are not dropped: they are stored on obj as extension
                    // data, after making sure an object exists to hold them.
                    if (obj == null) {
                        global::ixtador.BattleActor created = new global::ixtador.BattleActor();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message with no fields still yields a new BattleActor, so this method never
        // returns null.
        if (obj == null) {
            global::ixtador.BattleActor created = new global::ixtador.BattleActor();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a standalone BattleSide as field 1; the header is emitted before the value is
    /// checked, and only 0 and 1 are written, while any other cast value reaches
    /// ThrowEnumException.
    /// </summary>
    private static void Write(global::ixtador.BattleActor.BattleSide data, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (data)
        {
            case (global::ixtador.BattleActor.BattleSide)0:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case (global::ixtador.BattleActor.BattleSide)1:
            ProtoWriter.WriteInt32(1, writer);
            break;
            default:
            ProtoWriter.ThrowEnumException(writer, data);
            break;
        }
    }

    /// <summary>
    /// Reads one BattleSide value; the data argument is not used, and an out-of-range number such
    /// as 5 throws instead of returning the default.
    /// </summary>
    private static global::ixtador.BattleActor.BattleSide Read(global::ixtador.BattleActor.BattleSide data, ProtoReader source)
    {
        global::ixtador.BattleActor.BattleSide result = default(global::ixtador.BattleActor.BattleSide);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
            result = (global::ixtador.BattleActor.BattleSide)0;
            break;
            case 1:
            result = (global::ixtador.BattleActor.BattleSide)1;
            break;
            default:
            source.ThrowEnumException(typeof(global::ixtador.BattleActor.BattleSide), num);
            break;
        }
        return result;
    }

    /// <summary>
    /// Writes actors as repeated field 1 and events as repeated field 2, then result and battleType
    /// as fields 3 and 4 on every call, then the optional rewards as fields 5 and 6, and finally
    /// any extension data.
    /// </summary>
    private static void Write(global::ixtador.BattleRecord data, ProtoWriter writer)
    {
        // Only an exact BattleRecord is accepted; an instance of a derived class throws, since
        // only BattleRecord's own fields are written here.
        if (data.GetType() != typeof(global::ixtador.BattleRecord)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleRecord), data.GetType());
        }
        // Each element gets its own field-1 header and length-delimited payload, so three actors
        // produce three field-1 entries; a null or empty list writes nothing at all, and a reader
        // cannot tell those two cases apart.
        List<global::ixtador.BattleActor> list = data.actors;
        if (list != null) {
            List<global::ixtador.BattleActor>.Enumerator enumerator = list.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    global::ixtador.BattleActor current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The token from StartSubItem must reach the matching EndSubItem, which closes
                    // the length-delimited payload around whatever the BattleActor overload of
                    // Write emits in between.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            } finally {
                // Disposing in finally releases the enumerator even when writing an element
                // throws.
                enumerator.Dispose();
            }
        }
        List<global::ixtador.BattleEvent> list2 = data.events;
        if (list2 != null) {
            List<global::ixtador.BattleEvent>.Enumerator enumerator2 = list2.GetEnumerator();
            try {
                while (enumerator2.MoveNext()) {
                    global::ixtador.BattleEvent current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            } finally {
                enumerator2.Dispose();
            }
        }
        global::ixtador.BattleRecord.BattleResult battleResult = data.result;
        // Field 3 is written even when result is 0, unlike the zero-skipped fields later in this
        // file, so every record written here carries an explicit result.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        // Values 0 to 2 pass; any other value, such as a BattleResult cast from 3, throws after
        // the field header has already been written.
        switch (battleResult)
        {
            case (global::ixtador.BattleRecord.BattleResult)0:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case (global::ixtador.BattleRecord.BattleResult)1:
            ProtoWriter.WriteInt32(1, writer);
            break;
            case (global::ixtador.BattleRecord.BattleResult)2:
            ProtoWriter.WriteInt32(2, writer);
            break;
            default:
            ProtoWriter.ThrowEnumException(writer, battleResult);
            break;
        }
        global::ixtador.BattleRecord.BattleType battleType = data.battleType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // The accepted range is 0 through 8; 9 or a negative value throws after the field-4
        // header.
        switch (battleType)
        {
            case (global::ixtador.BattleRecord.BattleType)0:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)1:
            ProtoWriter.WriteInt32(1, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)2:
            ProtoWriter.WriteInt32(2, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)3:
            ProtoWriter.WriteInt32(3, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)4:
            ProtoWriter.WriteInt32(4, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)5:
            ProtoWriter.WriteInt32(5, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)6:
            ProtoWriter.WriteInt32(6, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)7:
            ProtoWriter.WriteInt32(7, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)8:
            ProtoWriter.WriteInt32(8, writer);
            break;
            default:
            ProtoWriter.ThrowEnumException(writer, battleType);
            break;
        }
        global::ixtador.BattleReward battleReward = data.battleReward;
        // Rewards are optional: a null battleReward or stageReward leaves field 5 or 6 off the
        // wire entirely.
        if (battleReward != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(battleReward, writer);
            Write(battleReward, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }
        global::ixtador.StageReward stageReward = data.stageReward;
        if (stageReward != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(stageReward, writer);
            Write(stageReward, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }
        // Extension data kept from an earlier Read goes last, after all known fields.
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Merges fields into obj, or into a new BattleRecord when obj is null, and returns that
    /// instance; repeated fields 1 and 2 may arrive in several separate runs.
    /// </summary>
    private static global::ixtador.BattleRecord Read(global::ixtador.BattleRecord obj, ProtoReader reader)
    {
        // Both enum locals live across the loop; each is set from its own field just before being
        // copied onto the record.
        global::ixtador.BattleRecord.BattleResult battleResult = default(global::ixtador.BattleRecord.BattleResult);
        global::ixtador.BattleRecord.BattleType battleType = default(global::ixtador.BattleRecord.BattleType);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null actors list is replaced by a new List before elements are read into
                    // it.
                    List<global::ixtador.BattleActor> list = obj.actors;
                    if (list == null) {
                        list = new List<global::ixtador.BattleActor>();
                    }
                    // FieldNumber is the header just read, 1 here; the do/while reads one actor
                    // per header, and TryReadFieldHeader consumes the next header only when it has
                    // the same number. For example, three back-to-back field-1 entries are read in
                    // one pass, while the order 1, 2, 1 runs this case twice.
                    int num = reader.FieldNumber;
                    do {
                        List<global::ixtador.BattleActor> value = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the BattleActor reader create a new object for each
                        // element, so list entries are always distinct instances.
                        global::ixtador.BattleActor item = Read((global::ixtador.BattleActor)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        value.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    break;
                case 2:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<global::ixtador.BattleEvent> list2 = obj.events;
                    if (list2 == null) {
                        list2 = new List<global::ixtador.BattleEvent>();
                    }
                    // Same run-reading scheme as field 1: consecutive field-2 entries are consumed
                    // here, each read into a new BattleEvent.
                    int num2 = reader.FieldNumber;
                    do {
                        List<global::ixtador.BattleEvent> value2 = list2;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        global::ixtador.BattleEvent item2 = Read((global::ixtador.BattleEvent)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        value2.Add(item2);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    break;
                case 3:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.BattleRecord resultTarget = obj;
                    // Accepted values are 0 to 2; anything else throws before the record is
                    // assigned, so this path stores only a defined result.
                    int num3 = reader.ReadInt32();
                    switch (num3) {
                        case 0:
                        battleResult = (global::ixtador.BattleRecord.BattleResult)0;
                        break;
                        case 1:
                        battleResult = (global::ixtador.BattleRecord.BattleResult)1;
                        break;
                        case 2:
                        battleResult = (global::ixtador.BattleRecord.BattleResult)2;
                        break;
                        default:
                        reader.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleResult), num3);
                        break;
                    }
                    resultTarget.result = battleResult;
                    break;
                case 4:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.BattleRecord typeTarget = obj;
                    int num5 = reader.ReadInt32();
                    switch (num5) {
                        case 0:
                        battleType = (global::ixtador.BattleRecord.BattleType)0;
                        break;
                        case 1:
                        battleType = (global::ixtador.BattleRecord.BattleType)1;
                        break;
                        case 2:
                        battleType = (global::ixtador.BattleRecord.BattleType)2;
                        break;
                        case 3:
                        battleType = (global::ixtador.BattleRecord.BattleType)3;
                        break;
                        case 4:
                        battleType = (global::ixtador.BattleRecord.BattleType)4;
                        break;
                        case 5:
                        battleType = (global::ixtador.BattleRecord.BattleType)5;
                        break;
                        case 6:
                        battleType = (global::ixtador.BattleRecord.BattleType)6;
                        break;
                        case 7:
                        battleType = (global::ixtador.BattleRecord.BattleType)7;
                        break;
                        case 8:
                        battleType = (global::ixtador.BattleRecord.BattleType)8;
                        break;
                        default:
                        reader.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleType), num5);
                        break;
                    }
                    typeTarget.battleType = battleType;
                    break;
                case 5:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current battleReward is handed to the BattleReward overload of Read, and
                    // the record's field is replaced only by a non-null result.
                    global::ixtador.BattleRecord rewardTarget = obj;
                    global::ixtador.BattleReward battleReward = obj.battleReward;
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    global::ixtador.BattleReward readReward = Read(battleReward, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    if (readReward != null) {
                        rewardTarget.battleReward = readReward;
                    }
                    break;
                case 6:
                    if (obj == null) {
                        global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    global::ixtador.BattleRecord stageTarget = obj;
                    // Same merge rule as field 5: the existing stageReward goes in, and a null
                    // result leaves the field unchanged.
                    global::ixtador.StageReward stageReward = obj.stageReward;
                    SubItemToken token4 = ProtoReader.StartSubItem(reader);
                    global::ixtador.StageReward readStage = Read(stageReward, reader);
                    ProtoReader.EndSubItem(token4, reader);
                    if (readStage != null) {
                        stageTarget.stageReward = readStage;
                    }
                    break;
                default:
                    {
                        if (obj == null) {
                            global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unrecognized fields are stored on the record as extension data so Write
                        // can append them again.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // A zero-length record still produces a new BattleRecord, so callers never receive null
        // from this method.
        if (obj == null) {
            global::ixtador.BattleRecord created = new global::ixtador.BattleRecord();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a standalone BattleResult as field 1; values outside 0 to 2 throw after the header
    /// has been written.
    /// </summary>
    private static void Write(global::ixtador.BattleRecord.BattleResult data, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (data)
        {
            case (global::ixtador.BattleRecord.BattleResult)0:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case (global::ixtador.BattleRecord.BattleResult)1:
            ProtoWriter.WriteInt32(1, writer);
            break;
            case (global::ixtador.BattleRecord.BattleResult)2:
            ProtoWriter.WriteInt32(2, writer);
            break;
            default:
            ProtoWriter.ThrowEnumException(writer, data);
            break;
        }
    }

    /// <summary>
    /// The data argument is not used; the number is read fresh, and values outside 0 to 2 throw
    /// through the reader.
    /// </summary>
    private static global::ixtador.BattleRecord.BattleResult Read(global::ixtador.BattleRecord.BattleResult data, ProtoReader source)
    {
        global::ixtador.BattleRecord.BattleResult result = default(global::ixtador.BattleRecord.BattleResult);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
            result = (global::ixtador.BattleRecord.BattleResult)0;
            break;
            case 1:
            result = (global::ixtador.BattleRecord.BattleResult)1;
            break;
            case 2:
            result = (global::ixtador.BattleRecord.BattleResult)2;
            break;
            default:
            source.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleResult), num);
            break;
        }
        return result;
    }

    /// <summary>
    /// Writes a standalone BattleType as field 1; only 0 through 8 are valid, and any other value
    /// throws after the header.
    /// </summary>
    private static void Write(global::ixtador.BattleRecord.BattleType data, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (data)
        {
            case (global::ixtador.BattleRecord.BattleType)0:
            ProtoWriter.WriteInt32(0, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)1:
            ProtoWriter.WriteInt32(1, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)2:
            ProtoWriter.WriteInt32(2, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)3:
            ProtoWriter.WriteInt32(3, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)4:
            ProtoWriter.WriteInt32(4, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)5:
            ProtoWriter.WriteInt32(5, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)6:
            ProtoWriter.WriteInt32(6, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)7:
            ProtoWriter.WriteInt32(7, writer);
            break;
            case (global::ixtador.BattleRecord.BattleType)8:
            ProtoWriter.WriteInt32(8, writer);
            break;
            default:
            ProtoWriter.ThrowEnumException(writer, data);
            break;
        }
    }

    /// <summary>
    /// The data argument is not used; numbers 0 through 8 map directly to the enum, and anything
    /// else throws.
    /// </summary>
    private static global::ixtador.BattleRecord.BattleType Read(global::ixtador.BattleRecord.BattleType data,
        ProtoReader source)
    {
        global::ixtador.BattleRecord.BattleType result = default(global::ixtador.BattleRecord.BattleType);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
            result = (global::ixtador.BattleRecord.BattleType)0;
            break;
            case 1:
            result = (global::ixtador.BattleRecord.BattleType)1;
            break;
            case 2:
            result = (global::ixtador.BattleRecord.BattleType)2;
            break;
            case 3:
            result = (global::ixtador.BattleRecord.BattleType)3;
            break;
            case 4:
            result = (global::ixtador.BattleRecord.BattleType)4;
            break;
            case 5:
            result = (global::ixtador.BattleRecord.BattleType)5;
            break;
            case 6:
            result = (global::ixtador.BattleRecord.BattleType)6;
            break;
            case 7:
            result = (global::ixtador.BattleRecord.BattleType)7;
            break;
            case 8:
            result = (global::ixtador.BattleRecord.BattleType)8;
            break;
            default:
            source.ThrowEnumException(typeof(global::ixtador.BattleRecord.BattleType), num);
            break;
        }
        return result;
    }

    /// <summary>
    /// Fields 1 to 4 are written on every call, even at zero; the two rewards are nested only when
    /// non-null, eliteStageID only when non-zero, and extension data goes last.
    /// </summary>
    private static void Write(global::ixtador.AutoBattleRecord data, ProtoWriter writer)
    {
        // A derived runtime type throws here, as in the other message writers.
        if (data.GetType() != typeof(global::ixtador.AutoBattleRecord)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AutoBattleRecord), data.GetType());
        }
        int stageCount = data.stageCount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stageCount, writer);
        int battleID = data.battleID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleID, writer);
        int expPercent = data.expPercent;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(expPercent, writer);
        int moneyPercent = data.moneyPercent;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(moneyPercent, writer);
        global::ixtador.BattleReward battleReward = data.battleReward;
        if (battleReward != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleReward, writer);
            Write(battleReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::ixtador.StageReward stageReward = data.stageReward;
        if (stageReward != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(stageReward, writer);
            Write(stageReward, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // A zero eliteStageID is left off the wire, so Read never assigns field 7 for it and the
        // object keeps whatever value it already holds; an id of 12 instead goes out as field 7
        // with value 12.
        int eliteStageID = data.eliteStageID;
        if (eliteStageID != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(eliteStageID, writer);
        }
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Fields 1 to 4 and 7 are plain int assignments, fields 5 and 6 merge nested rewards, and a
    /// repeated header overwrites the earlier value.
    /// </summary>
    private static global::ixtador.AutoBattleRecord Read(global::ixtador.AutoBattleRecord obj,
        ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.stageCount = reader.ReadInt32();
                break;
                case 2:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.battleID = reader.ReadInt32();
                break;
                case 3:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.expPercent = reader.ReadInt32();
                break;
                case 4:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.moneyPercent = reader.ReadInt32();
                break;
                case 5:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                global::ixtador.AutoBattleRecord rewardTarget = obj;
                global::ixtador.BattleReward battleReward = obj.battleReward;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The existing battleReward is passed to the BattleReward overload of Read; only a
                // non-null result replaces it.
                global::ixtador.BattleReward readReward = Read(battleReward, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readReward != null) {
                    rewardTarget.battleReward = readReward;
                }
                break;
                case 6:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                global::ixtador.AutoBattleRecord stageTarget = obj;
                global::ixtador.StageReward stageReward = obj.stageReward;
                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                // Same rule for stageReward: a null result from the nested read keeps the current
                // value.
                global::ixtador.StageReward readStage = Read(stageReward, reader);
                ProtoReader.EndSubItem(token2, reader);
                if (readStage != null) {
                    stageTarget.stageReward = readStage;
                }
                break;
                case 7:
                if (obj == null) {
                    global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.eliteStageID = reader.ReadInt32();
                break;
                default:
                {
                    if (obj == null) {
                        global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Unknown fields are kept on the record as extension data, which Write appends
                    // after field 7.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty payload still yields a new AutoBattleRecord, so this method never returns null.
        if (obj == null) {
            global::ixtador.AutoBattleRecord created = new global::ixtador.AutoBattleRecord();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// sessionID goes out as field 1 on every call; tmp is written only when it is neither null nor
    /// empty and index only when non-zero, so the smallest heartbeat carries just field 1.
    /// </summary>
    private static void Write(global::ixtador.S2C_HeartBeat data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(global::ixtador.S2C_HeartBeat)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_HeartBeat), data.GetType());
        }
        int sessionID = data.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        string tmp = data.tmp;
        // Neither a null nor an empty tmp produces field 2, so after a round trip Read leaves tmp
        // unassigned for either case.
        if (string.Empty != tmp && null != tmp) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(tmp, writer);
        }
        int index = data.index;
        // A zero index is skipped, and Read then leaves index untouched because field 3 never
        // arrives.
        if (index != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(index, writer);
        }
        ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Reads sessionID, tmp and index into obj or a new S2C_HeartBeat and returns it; other field
    /// numbers become extension data.
    /// </summary>
    private static global::ixtador.S2C_HeartBeat Read(global::ixtador.S2C_HeartBeat obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                if (obj == null) {
                    global::ixtador.S2C_HeartBeat created = new global::ixtador.S2C_HeartBeat();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.sessionID = reader.ReadInt32();
                break;
                case 2:
                if (obj == null) {
                    global::ixtador.S2C_HeartBeat created = new global::ixtador.S2C_HeartBeat();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                global::ixtador.S2C_HeartBeat target = obj;
                // tmp is assigned only when ReadString returns non-null, otherwise the current
                // value stays.
                string text = reader.ReadString();
                if (text != null) {
                    target.tmp = text;
                }
                break;
                case 3:
                if (obj == null) {
                    global::ixtador.S2C_HeartBeat created = new global::ixtador.S2C_HeartBeat();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Assigned only when field 3 is present; the writer omits it at zero.
                obj.index = reader.ReadInt32();
                break;
                default:
                {
                    if (obj == null) {
                        global::ixtador.S2C_HeartBeat created = new global::ixtador.S2C_HeartBeat();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A heartbeat with no fields still produces a new S2C_HeartBeat, so the result is never
        // null.
        if (obj == null) {
            global::ixtador.S2C_HeartBeat created = new global::ixtador.S2C_HeartBeat();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// sessionID goes out as field 1 on every call; charInfo, when non-null, is nested as
    /// length-delimited field 2 written by the LoginCharInfo overload of Write.
    /// </summary>
    private static void Write(global::ixtador.S2C_LoginChar data, ProtoWriter writer)
    {
        if (data.GetType() != typeof(global::ixtador.S2C_LoginChar)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_LoginChar), data.GetType());
        }
        int sessionID = data.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sessionID, writer);
        global::ixtador.LoginCharInfo charInfo = data.charInfo;
        // A null charInfo writes no field 2 at all, so a reader sees only sessionID and any
        // extension data.
        if (charInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(charInfo, writer);
            Write(charInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Stored unknown fields are appended after field 2, keeping them in place for round trips.
        ProtoWriter.AppendExtensionData(data, writer);
    }
}
