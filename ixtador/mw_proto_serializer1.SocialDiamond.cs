/*
 * Converts a set of ixtador game records to and from the protobuf wire format, with one static
 * Write and one static Read per type, all working on a shared ProtoWriter or ProtoReader. Each
 * Write emits the fields in field-number order. Nested records are wrapped in
 * StartSubItem/EndSubItem so their length prefix is correct. Any unknown data kept on the object
 * is appended last. Each Read loops over field headers until the current message or sub-item ends,
 * creating the target only when first needed, and merges into an instance the caller passes.
 * SocialType is handled separately, as an explicit enum-to-integer mapping.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes DrugData fields 1 to 3 as varint int32, always, so a zero attrType, level or cnt is
    /// still written. Wire size therefore never shrinks for default values, unlike the fields in
    /// TowerReward.
    /// </summary>
    private static void Write(global::ixtador.DrugData value, ProtoWriter dest) {
        // The exact-type test rejects subclasses, because this writer only knows DrugData's own
        // three fields and would silently drop anything a derived type adds.
        if ((object)value.GetType() != (object)typeof(global::ixtador.DrugData)) ThrowUnexpectedSubtype(typeof(global::ixtador.DrugData), value.GetType());
        // Each value is copied into a local before its header is written, so the header and
        // payload always come as a pair from the same value.
        int writeValue = value.attrType;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        int writeValue2 = value.level;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
        int writeValue3 = value.cnt;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
        // Replays any unrecognised fields that Read stored on this object. Those fields therefore
        // go out again after the known ones and survive a read/write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Merges wire data into value, or into a new DrugData if value is null, and returns that
    /// instance. Fields missing from the input keep their prior values, or the type's defaults on a
    /// new object. For example, an input holding only field 2 = 5 yields level 5 with attrType and
    /// cnt untouched.
    /// </summary>
    private static global::ixtador.DrugData Read(global::ixtador.DrugData value, ProtoReader source) {
        int field;
        // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item,
        // which is what stops the loop for nested records.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // The object is built lazily in every branch so that whichever field arrives
                    // first creates it. NoteObject then registers it with the reader before any
                    // value is assigned.
                    if (value == null) {
                        global::ixtador.DrugData newItem = new global::ixtador.DrugData();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.attrType = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.DrugData newItem = new global::ixtador.DrugData();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.level = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.DrugData newItem = new global::ixtador.DrugData();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.cnt = source.ReadInt32();
                    break;
                }
                // Field numbers this reader does not know are not discarded. AppendExtensionData
                // stores them on the object, so the matching Write can emit them again.
                default: {
                    if (value == null) {
                        global::ixtador.DrugData newItem = new global::ixtador.DrugData();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        // An empty message, with no fields at all, never enters the loop. The new instance created
        // here makes Read return a non-null object even for zero bytes of input.
        if (value == null) {
            global::ixtador.DrugData newItem = new global::ixtador.DrugData();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Fields 1 to 4 are always written, even when zero. Fields 5 and 6 are nested messages written
    /// only when non-null. Field 7 is written only when it is non-zero.
    /// </summary>
    private static void Write(global::ixtador.AutoBattleRecord value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.AutoBattleRecord)) ThrowUnexpectedSubtype(typeof(global::ixtador.AutoBattleRecord), value.GetType());
        int writeValue = value.stageCount;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        int writeValue2 = value.battleID;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
        int writeValue3 = value.expPercent;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
        int writeValue4 = value.moneyPercent;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
        // A null battleReward produces no field 5 at all, so on reading back, the reader's
        // existing battleReward is left as it was.
        if (value.battleReward != null) {
            global::ixtador.BattleReward writeValue5 = value.battleReward;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited section, the nested Write fills it, and
            // EndSubItem closes it and fixes its length. The three calls must stay in this order
            // and must not be interleaved with other fields.
            SubItemToken token = ProtoWriter.StartSubItem(writeValue5, dest);
            Write(writeValue5, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (value.stageReward != null) {
            global::ixtador.StageReward writeValue6 = value.stageReward;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(writeValue6, dest);
            Write(writeValue6, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // A zero eliteStageID is skipped. A reader merging into an existing object will therefore
        // keep that object's previous eliteStageID instead of resetting it to 0.
        int writeValue7 = value.eliteStageID;
        if (writeValue7 != default(int)) {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue7, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads an AutoBattleRecord, dispatching each field number to its member. Nested rewards are
    /// read inside their own sub-item boundaries, and unknown fields are kept as extension data.
    /// </summary>
    private static global::ixtador.AutoBattleRecord Read(global::ixtador.AutoBattleRecord value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.stageCount = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.battleID = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.expPercent = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.moneyPercent = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // The sub-item token limits the nested reader to field 5's bytes. Its
                    // ReadFieldHeader loop ends at that boundary instead of running into the
                    // following fields of AutoBattleRecord.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current battleReward is handed to the nested reader rather than null, so
                    // data arriving for field 5 is applied to the instance already on the record.
                    global::ixtador.BattleReward battleReward = Read(value.battleReward, source);
                    ProtoReader.EndSubItem(token, source);
                    // The result is stored only when non-null. A null from the nested reader
                    // leaves the record's existing battleReward reference in place.
                    if (battleReward != null) value.battleReward = battleReward;
                    break;
                }
                case 6: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Works like field 5: the existing stageReward goes to the nested reader, and
                    // the result replaces it only when non-null.
                    global::ixtador.StageReward stageReward = Read(value.stageReward, source);
                    ProtoReader.EndSubItem(token, source);
                    if (stageReward != null) value.stageReward = stageReward;
                    break;
                }
                case 7: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.eliteStageID = source.ReadInt32();
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        if (value == null) {
            global::ixtador.AutoBattleRecord newItem = new global::ixtador.AutoBattleRecord();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes the type as field 1, then each strElements entry as its own length-delimited field 2
    /// record. Three elements produce three field-2 headers, not one packed block.
    /// </summary>
    private static void Write(global::ixtador.Message value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.Message)) ThrowUnexpectedSubtype(typeof(global::ixtador.Message), value.GetType());
        int writeValue = value.type;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        // A null list writes nothing for field 2, while an empty list also writes nothing because
        // the loop has no items. On the wire, the two cases look the same.
        if (value.strElements != null) {
            // strElements is cast to List of MessageStrElement before the loop, so the collection
            // is expected to be that list type when written.
            foreach (global::ixtador.MessageStrElement item in (global::System.Collections.Generic.List<global::ixtador.MessageStrElement>)value.strElements) {
                global::ixtador.MessageStrElement writeValue2 = item;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(writeValue2, dest);
                // Each element is passed to the MessageStrElement overload of Write, which runs
                // between this element's own StartSubItem and EndSubItem.
                Write(writeValue2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a Message, where field 1 sets type and runs of field 2 are read as MessageStrElement
    /// records. Fields it does not know are kept as extension data.
    /// </summary>
    private static global::ixtador.Message Read(global::ixtador.Message value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.Message newItem = new global::ixtador.Message();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.type = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.Message newItem = new global::ixtador.Message();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    global::System.Collections.Generic.List<global::ixtador.MessageStrElement> list = value.strElements;
                    if (list == null) list = new global::System.Collections.Generic.List<global::ixtador.MessageStrElement>();
                    // The field number just read is saved so the loop below can test whether the
                    // next header repeats it.
                    int nextField = source.FieldNumber;
                    // Each pass reads one element in its own sub-item. A fresh element is created
                    // each time, because null is passed rather than an existing instance.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ixtador.MessageStrElement element = Read((global::ixtador.MessageStrElement)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(element);
                    } while (source.TryReadFieldHeader(nextField));
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.Message newItem = new global::ixtador.Message();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        if (value == null) {
            global::ixtador.Message newItem = new global::ixtador.Message();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes TowerReward members as fields 2 to 6, skipping each member that is zero. A reward
    /// where only money is 50 writes just field 3 with value 50, and an all-zero reward writes no
    /// known fields at all.
    /// </summary>
    private static void Write(global::ixtador.TowerReward value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.TowerReward)) ThrowUnexpectedSubtype(typeof(global::ixtador.TowerReward), value.GetType());
        // This type uses no field 1, so exp is numbered 2. Changing any of these numbers would
        // break compatibility with data already encoded.
        int writeValue = value.exp;
        if (writeValue != default(int)) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue, dest);
        }
        int writeValue2 = value.money;
        if (writeValue2 != default(int)) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue2, dest);
        }
        int writeValue3 = value.honor;
        if (writeValue3 != default(int)) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue3, dest);
        }
        int writeValue4 = value.rmb;
        if (writeValue4 != default(int)) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue4, dest);
        }
        int writeValue5 = value.crystal;
        if (writeValue5 != default(int)) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(writeValue5, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads TowerReward fields 2 to 6. Because zeros are never written, a missing field means the
    /// member keeps its prior or default value.
    /// </summary>
    private static global::ixtador.TowerReward Read(global::ixtador.TowerReward value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 2: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.exp = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.money = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.honor = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.rmb = source.ReadInt32();
                    break;
                }
                case 6: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.crystal = source.ReadInt32();
                    break;
                }
                // A field 1 in the input is not mapped to any member here, so it falls into this
                // branch and is kept as extension data.
                default: {
                    if (value == null) {
                        global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        if (value == null) {
            global::ixtador.TowerReward newItem = new global::ixtador.TowerReward();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes equipIndex as field 1, then each SignData in data as a separate length-delimited
    /// field 2 record. Null or empty data writes no field 2.
    /// </summary>
    private static void Write(global::ixtador.SignInfo value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.SignInfo)) ThrowUnexpectedSubtype(typeof(global::ixtador.SignInfo), value.GetType());
        int writeValue = value.equipIndex;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        // Follows the same repeated-field pattern as Message.strElements, with data cast to List
        // of SignData while it is walked.
        if (value.data != null) {
            foreach (global::ixtador.SignData item in (global::System.Collections.Generic.List<global::ixtador.SignData>)value.data) {
                global::ixtador.SignData writeValue2 = item;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(writeValue2, dest);
                Write(writeValue2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads SignInfo, where field 1 sets equipIndex and consecutive field-2 headers are read as a
    /// run of SignData records.
    /// </summary>
    private static global::ixtador.SignInfo Read(global::ixtador.SignInfo value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.SignInfo newItem = new global::ixtador.SignInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.equipIndex = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.SignInfo newItem = new global::ixtador.SignInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    global::System.Collections.Generic.List<global::ixtador.SignData> list = value.data;
                    if (list == null) list = new global::System.Collections.Generic.List<global::ixtador.SignData>();
                    // Remembers field 2's number so TryReadFieldHeader below only keeps consuming
                    // headers while they repeat it.
                    int nextField = source.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each SignData is read from null, so every element is a new object, and
                        // elements already on the instance are not merged into.
                        global::ixtador.SignData element = Read((global::ixtador.SignData)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(element);
                    } while (source.TryReadFieldHeader(nextField));
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.SignInfo newItem = new global::ixtador.SignInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        if (value == null) {
            global::ixtador.SignInfo newItem = new global::ixtador.SignInfo();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes uid, isOnline and job always. name is written whenever it is non-null, including an
    /// empty string. armyName is written only when it is non-empty.
    /// </summary>
    private static void Write(global::ixtador.Socialist value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.Socialist)) ThrowUnexpectedSubtype(typeof(global::ixtador.Socialist), value.GetType());
        int writeValue = value.uid;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        string writeValue2 = value.name;
        if (writeValue2 != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(writeValue2, dest);
        }
        // The bool goes out as a varint on field 3, so false is still written as an explicit 0
        // rather than being left out.
        bool writeValue3 = value.isOnline;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(writeValue3, dest);
        int writeValue4 = value.job;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
        string writeValue5 = value.armyName;
        // Here both null and the empty string are skipped, so on reading back, an empty armyName
        // is indistinguishable from one never set.
        if (writeValue5 != null && writeValue5 != "") {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(writeValue5, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads Socialist fields 1 to 5 into value, creating it if needed. Unknown field numbers are
    /// kept as extension data.
    /// </summary>
    private static global::ixtador.Socialist Read(global::ixtador.Socialist value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.uid = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // ReadString's result is assigned only when non-null, so name is overwritten
                    // only by an actual string value.
                    string x = source.ReadString();
                    if (x != null) value.name = x;
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // ReadBoolean decodes the field 3 varint written by WriteBoolean, restoring
                    // isOnline.
                    value.isOnline = source.ReadBoolean();
                    break;
                }
                case 4: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.job = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // Same guard as for name: armyName changes only when a non-null string is
                    // read.
                    string x = source.ReadString();
                    if (x != null) value.armyName = x;
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.Socialist newItem = new global::ixtador.Socialist();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        if (value == null) {
            global::ixtador.Socialist newItem = new global::ixtador.Socialist();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Encodes a SocialType as field 1 holding a fixed integer per enum member, instead of the
    /// member's own numeric value. RECENT, for example, is written as 4.
    /// </summary>
    private static void Write(global::ixtador.SocialType value, ProtoWriter dest) {
        // The header is written before the value is checked, so an enum value outside the list
        // still gets its header emitted before the exception.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // NO maps to -1. As an int32 varint, a negative number is sign-extended to 64 bits, so it
        // takes ten bytes on the wire.
        if (value == global::ixtador.SocialType.NO) ProtoWriter.WriteInt32(-1, dest);
        else if (value == global::ixtador.SocialType.FRIEND) ProtoWriter.WriteInt32(1, dest);
        else if (value == global::ixtador.SocialType.APPLY) ProtoWriter.WriteInt32(2, dest);
        else if (value == global::ixtador.SocialType.BLACKLIST) ProtoWriter.WriteInt32(3, dest);
        else if (value == global::ixtador.SocialType.RECENT) ProtoWriter.WriteInt32(4, dest);
        else if (value == global::ixtador.SocialType.RECOMMEND) ProtoWriter.WriteInt32(5, dest);
        else if (value == global::ixtador.SocialType.APPPROVAL) ProtoWriter.WriteInt32(6, dest);
        else ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// Maps the wire integer back to a SocialType. The current argument is ignored, and the result
    /// depends only on the integer read. An input of 2 yields APPLY, and -1 yields NO.
    /// </summary>
    private static global::ixtador.SocialType Read(global::ixtador.SocialType current, ProtoReader source) {
        // result starts as the enum's default. It is returned unchanged only if ThrowEnumException
        // does not throw for an unmapped integer.
        global::ixtador.SocialType result = default(global::ixtador.SocialType);
        // Only the integer payload is read here, so the caller must already have consumed the
        // field header before calling.
        int value = source.ReadInt32();
        if (value == -1) result = global::ixtador.SocialType.NO;
        else if (value == 1) result = global::ixtador.SocialType.FRIEND;
        else if (value == 2) result = global::ixtador.SocialType.APPLY;
        else if (value == 3) result = global::ixtador.SocialType.BLACKLIST;
        else if (value == 4) result = global::ixtador.SocialType.RECENT;
        else if (value == 5) result = global::ixtador.SocialType.RECOMMEND;
        else if (value == 6) result = global::ixtador.SocialType.APPPROVAL;
        else source.ThrowEnumException(typeof(global::ixtador.SocialType), value);
        // Every mapped integer from -1 and 1 to 6 returns its own member. No integer is mapped to
        // 0, so 0 falls into the ThrowEnumException branch.
        return result;
    }
    /// <summary>
    /// Writes DiamondBoardSingle as place, uid, name and num on fields 1 to 4. The integers are
    /// always written, even when zero, and name only when it is non-null.
    /// </summary>
    private static void Write(global::ixtador.DiamondBoardSingle value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.DiamondBoardSingle)) ThrowUnexpectedSubtype(typeof(global::ixtador.DiamondBoardSingle), value.GetType());
        int writeValue = value.place;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        int writeValue2 = value.uid;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue2, dest);
        // A null name produces no field 3, while an empty string is still written as a zero-length
        // field.
        string writeValue3 = value.name;
        if (writeValue3 != null) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(writeValue3, dest);
        }
        int writeValue4 = value.num;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
        // Unknown fields stored during Read are appended after field 4, keeping them across a
        // round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads DiamondBoardSingle fields 1 to 4 into value. Absent fields leave the existing or
    /// default values, and unknown ones go to extension data.
    /// </summary>
    private static global::ixtador.DiamondBoardSingle Read(global::ixtador.DiamondBoardSingle value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.place = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.uid = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // name is replaced only when ReadString returns non-null.
                    string x = source.ReadString();
                    if (x != null) value.name = x;
                    break;
                }
                case 4: {
                    if (value == null) {
                        global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.num = source.ReadInt32();
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        // Guarantees a non-null result when the input has no fields.
        if (value == null) {
            global::ixtador.DiamondBoardSingle newItem = new global::ixtador.DiamondBoardSingle();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes DiamondSendInfo as uid, name, num and time on fields 1 to 4, matching
    /// DiamondBoardSingle except that field 1 here is uid and field 4 is time.
    /// </summary>
    private static void Write(global::ixtador.DiamondSendInfo value, ProtoWriter dest) {
        if ((object)value.GetType() != (object)typeof(global::ixtador.DiamondSendInfo)) ThrowUnexpectedSubtype(typeof(global::ixtador.DiamondSendInfo), value.GetType());
        int writeValue = value.uid;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue, dest);
        // name is the only member that can be left out: a null name writes no field 2, and every
        // other member is written even when zero.
        string writeValue2 = value.name;
        if (writeValue2 != null) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(writeValue2, dest);
        }
        int writeValue3 = value.num;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue3, dest);
        // time is written as a varint int32 exactly as stored, with no conversion applied.
        int writeValue4 = value.time;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeValue4, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads DiamondSendInfo fields 1 to 4 into value, creating it when null. Unknown field numbers
    /// are kept as extension data.
    /// </summary>
    private static global::ixtador.DiamondSendInfo Read(global::ixtador.DiamondSendInfo value, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.uid = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) {
                        global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // A non-null string from field 2 replaces name. Otherwise the existing name
                    // stays.
                    string x = source.ReadString();
                    if (x != null) value.name = x;
                    break;
                }
                case 3: {
                    if (value == null) {
                        global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    value.num = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (value == null) {
                        global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    // time is read back as the same int32 that Write emitted.
                    value.time = source.ReadInt32();
                    break;
                }
                default: {
                    if (value == null) {
                        global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
                        ProtoReader.NoteObject(newItem, source);
                        value = newItem;
                    }
                    source.AppendExtensionData(value); break;
                }
            }
        }
        // When the stream held no fields, a new DiamondSendInfo is created and registered, so
        // callers never receive null.
        if (value == null) {
            global::ixtador.DiamondSendInfo newItem = new global::ixtador.DiamondSendInfo();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
}
