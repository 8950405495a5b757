/*
 * Precompiled protobuf-net serialization for a set of message types (RmbToGold, t_float,
 * TalentInfo, StoneInfo, StoneEquipInfo, SignInfo, SignData, QuestVar, RecentBattle) and for the
 * PetState enum, as part of a TypeModel subclass. Each message type has a Write overload that
 * emits field headers and values in field-number order and then replays stored extension data.
 * Each also has a Read overload that loops over incoming field headers, creates the target object
 * only when it first needs one, and keeps unknown fields as extension data. Nested messages are
 * written and read by calling the matching overload between StartSubItem and EndSubItem.
 * GetKeyImpl maps a type to its position in the knownTypes array.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel {
    /// <summary>
    /// Serializes RmbToGold as fields 1 to 5: optional ones are skipped when they hold the value
    /// tested below, and the message's extension data is appended last.
    /// </summary>
    static void Write(ixtador.RmbToGold obj, ProtoWriter writer) {
        // Only the exact type is accepted; a subclass instance throws instead of being written as
        // its base, because this writer knows only the base type's fields.
        if( obj.GetType() != typeof(ixtador.RmbToGold) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RmbToGold), obj.GetType());
        var golds = obj.golds;
        if( golds != null ) {
            // Unpacked repeated encoding: every element gets its own field-1 header. For example,
            // golds [5, 300] becomes header 1, varint 5, header 1, varint 300. A null list writes
            // nothing, and so does an empty list.
            foreach( var gold in golds ) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(gold, writer);
            }
        }
        var firstDeposit = obj.bFirstDeposit;
        // The flag is written only when it is false, so a true value leaves no bytes. On read, the
        // absence of field 2 leaves whatever value the object already holds.
        if( firstDeposit != true ) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(firstDeposit, writer);
        }
        var startTime = obj.startTime;
        // A zero time is not written at all; a reader that never sees field 3 keeps the object's
        // existing value.
        if( startTime != 0 ) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(startTime, writer);
        }
        var endTime = obj.endTime;
        if( endTime != 0 ) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(endTime, writer);
        }
        var serverFirstDay = obj.bServerFirstDay;
        // Unlike field 2, this flag is written only when it is true.
        if( serverFirstDay != false ) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(serverFirstDay, writer);
        }
        // Re-emits any unknown fields that were captured in the object's extension data during an
        // earlier read, so they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until the reader reports no more headers. Fields can arrive in any order and
    /// can repeat; for scalar fields a later value overwrites an earlier one. If obj is null, an
    /// instance is created on the first field, or at the end when the message is empty.
    /// </summary>
    static ixtador.RmbToGold Read(ixtador.RmbToGold obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop.
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                // The object is created lazily and registered with the reader through NoteObject
                // before any field is assigned, so the reader's object tracking sees it first.
                if( obj == null ) {
                    var instance = new ixtador.RmbToGold();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var golds = obj.golds;
                if( golds == null ) golds = new List<int>();
                int fieldNumber;
                // Field 1 may arrive unpacked (one Variant per header) or packed (one
                // length-delimited String block). Both forms are accepted so that either style of
                // writer can be read.
                if( reader.WireType != WireType.String ) {
                    fieldNumber = reader.FieldNumber;
                    while(true) {
                        var gold = reader.ReadInt32();
                        golds.Add(gold);
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number. Consecutive unpacked elements are therefore read in this
                        // inner loop, and any other field falls back to the outer loop.
                        if( reader.TryReadFieldHeader(fieldNumber) ) {
                        } else break;
                    }
                } else {
                    // Packed form: HasSubValue stays true until the length-delimited block is used
                    // up, and each varint inside it is one element.
                    var token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        var gold = reader.ReadInt32();
                        golds.Add(gold);
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RmbToGold();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.bFirstDeposit = reader.ReadBoolean();
                continue;
            }
            if( field != 3 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RmbToGold();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.startTime = reader.ReadInt32();
                continue;
            }
            if( field != 4 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RmbToGold();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.endTime = reader.ReadInt32();
                continue;
            }
            if( field != 5 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RmbToGold();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.bServerFirstDay = reader.ReadBoolean();
                continue;
            }
            // Any field number other than 1 to 5 is stored as extension data on the object instead
            // of being discarded; Write later appends it again.
            if( obj == null ) {
                var instance = new ixtador.RmbToGold();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message with no fields still yields a new, registered instance rather than
        // null.
        if( obj == null ) {
            var created = new ixtador.RmbToGold();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// The single field 1 is always written, even when it is zero, because no default check comes
    /// before it.
    /// </summary>
    static void Write(ixtador.t_float obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.t_float) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.t_float), obj.GetType());
        var v = obj.v;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets v. Other fields go to extension data. An absent v keeps the value of the new or
    /// passed-in object.
    /// </summary>
    static ixtador.t_float Read(ixtador.t_float obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.t_float();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.v = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.t_float();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.t_float();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Both ints are always written, whatever their value, so a zero talent ID or level still takes
    /// up bytes on the wire.
    /// </summary>
    static void Write(ixtador.TalentInfo obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.TalentInfo) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TalentInfo), obj.GetType());
        var talentID = obj.talentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(talentID, writer);
        var talentLevel = obj.talentLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(talentLevel, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-create pattern as the other readers: field 1 sets talentID, field 2
    /// sets talentLevel, and unknown fields are kept as extension data.
    /// </summary>
    static ixtador.TalentInfo Read(ixtador.TalentInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.TalentInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.talentID = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.TalentInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.talentLevel = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.TalentInfo();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.TalentInfo();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the four int fields index, id, exp and level as fields 1 to 4, with no default-value
    /// skipping.
    /// </summary>
    static void Write(ixtador.StoneInfo obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.StoneInfo) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StoneInfo), obj.GetType());
        var index = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(index, writer);
        var id = obj.id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        var exp = obj.exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
        var level = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each of fields 1 to 4 overwrites its member. A repeated header simply replaces the earlier
    /// value.
    /// </summary>
    static ixtador.StoneInfo Read(ixtador.StoneInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.index = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.id = reader.ReadInt32();
                continue;
            }
            if( field != 3 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.exp = reader.ReadInt32();
                continue;
            }
            if( field != 4 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.level = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.StoneInfo();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.StoneInfo();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes equipIndex, slot and stoneIndex as fields 1 to 3, always present.
    /// </summary>
    static void Write(ixtador.StoneEquipInfo obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.StoneEquipInfo) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StoneEquipInfo), obj.GetType());
        var equipIndex = obj.equipIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipIndex, writer);
        var slot = obj.slot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slot, writer);
        var stoneIndex = obj.stoneIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stoneIndex, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into equipIndex, slot and stoneIndex; any other field becomes extension
    /// data.
    /// </summary>
    static ixtador.StoneEquipInfo Read(ixtador.StoneEquipInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneEquipInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.equipIndex = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneEquipInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.slot = reader.ReadInt32();
                continue;
            }
            if( field != 3 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.StoneEquipInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.stoneIndex = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.StoneEquipInfo();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.StoneEquipInfo();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes equipIndex, then each SignData element in data as its own length-prefixed field-2
    /// sub-message.
    /// </summary>
    static void Write(ixtador.SignInfo obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.SignInfo) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SignInfo), obj.GetType());
        var equipIndex = obj.equipIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipIndex, writer);
        var data = obj.data;
        if( data != null ) {
            foreach( var item in data ) {
                // String wire type here means length-delimited. StartSubItem reserves the length
                // prefix, the SignData overload fills in the body, and EndSubItem completes the
                // prefix.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets equipIndex. Field 2 is a repeated nested SignData, read one sub-message at a
    /// time.
    /// </summary>
    static ixtador.SignInfo Read(ixtador.SignInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.SignInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.equipIndex = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.SignInfo();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var data = obj.data;
                if( data == null ) data = new List<ixtador.SignData>();
                // The field number is remembered so that TryReadFieldHeader below can keep taking
                // consecutive field-2 elements without going back to the outer loop.
                int fieldNumber = reader.FieldNumber;
                while(true) {
                    var target = data;
                    var token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the SignData reader create a fresh instance for each
                    // element instead of merging into a shared one.
                    var item = Read((ixtador.SignData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                    // Stops when the next header is not field 2; that header is then handled by
                    // the outer loop.
                    if( reader.TryReadFieldHeader(fieldNumber) ) {
                    } else break;
                }
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.SignInfo();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.SignInfo();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes questVarID and questVarNum as always-present fields 1 and 2.
    /// </summary>
    static void Write(ixtador.QuestVar obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.QuestVar) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.QuestVar), obj.GetType());
        var questVarID = obj.questVarID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(questVarID, writer);
        var questVarNum = obj.questVarNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(questVarNum, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 sets questVarID and field 2 sets questVarNum; anything else goes to extension data.
    /// </summary>
    static ixtador.QuestVar Read(ixtador.QuestVar obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.QuestVar();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.questVarID = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.QuestVar();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.questVarNum = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.QuestVar();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.QuestVar();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a PetState as field 1 with a fixed number per member: Create 0, Idle 1, Fight 2,
    /// Rest 3.
    /// </summary>
    static void Write(ixtador.Pet.PetState state, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The mapping is written out member by member, not as a cast, so the wire numbers do not
        // depend on the enum's underlying values. A value outside the four members reaches
        // ThrowEnumException after the header has already been written.
        if( state == ixtador.Pet.PetState.Create ) {
            ProtoWriter.WriteInt32(0, writer);
        } else if( state == ixtador.Pet.PetState.Idle ) {
            ProtoWriter.WriteInt32(1, writer);
        } else if( state == ixtador.Pet.PetState.Fight ) {
            ProtoWriter.WriteInt32(2, writer);
        } else if( state == ixtador.Pet.PetState.Rest ) {
            ProtoWriter.WriteInt32(3, writer);
        } else ProtoWriter.ThrowEnumException(writer, state);
    }
    /// <summary>
    /// Decodes a varint into a PetState through the inverse of the table in Write. For example, a
    /// wire value of 2 gives Fight. The state argument is not read. A value other than 0 to 3 goes
    /// to ThrowEnumException.
    /// </summary>
    static ixtador.Pet.PetState Read(ixtador.Pet.PetState state, ProtoReader reader) {
        ixtador.Pet.PetState result = default(ixtador.Pet.PetState);
        var value = reader.ReadInt32();
        if( value == 0 ) {
            result = ixtador.Pet.PetState.Create;
        } else if( value == 1 ) {
            result = ixtador.Pet.PetState.Idle;
        } else if( value == 2 ) {
            result = ixtador.Pet.PetState.Fight;
        } else if( value == 3 ) {
            result = ixtador.Pet.PetState.Rest;
        } else reader.ThrowEnumException(typeof(ixtador.Pet.PetState), value);
        return result;
    }
    /// <summary>
    /// Writes the RecentBattle fields in number order: ints and the bool are always written, while
    /// replayID, time and the two names depend on the checks below.
    /// </summary>
    static void Write(ixtador.RecentBattle obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.RecentBattle) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RecentBattle), obj.GetType());
        var attackID = obj.attackID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(attackID, writer);
        var defendID = obj.defendID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(defendID, writer);
        var attackWin = obj.attackWin;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(attackWin, writer);
        var replayID = obj.replayID;
        // Only null is skipped here, so an empty replayID is still written as a zero-length
        // string, unlike the names below.
        if( replayID != null ) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(replayID, writer);
        }
        var time = obj.time;
        // time is a nested message. It is length-prefixed as field 5 and written by the overload
        // that matches its declared type.
        if( time != null ) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(time, writer);
            Write(time, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var attackRank = obj.attackRank;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(attackRank, writer);
        var defendRank = obj.defendRank;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(defendRank, writer);
        var attackName = obj.attackName;
        // Names are skipped when null or empty. A reader therefore cannot tell an empty name from
        // an absent one.
        if( attackName != null && attackName != "" ) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(attackName, writer);
        }
        var defendName = obj.defendName;
        if( defendName != null && defendName != "" ) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(defendName, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 9 into the matching members. String and nested fields are assigned only
    /// when the read yields non-null. Unknown fields are kept as extension data.
    /// </summary>
    static ixtador.RecentBattle Read(ixtador.RecentBattle obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.attackID = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.defendID = reader.ReadInt32();
                continue;
            }
            if( field != 3 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.attackWin = reader.ReadBoolean();
                continue;
            }
            if( field != 4 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var target = obj;
                // The result is assigned only if non-null, so a field that yields no string leaves
                // the current replayID in place.
                var text = reader.ReadString();
                if( text != null ) {
                    target.replayID = text;
                }
                continue;
            }
            if( field != 5 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var target = obj;
                // The current time object, possibly null, is passed to the nested reader. That
                // reader merges into it if present and creates a new one otherwise, so repeated
                // field-5 occurrences accumulate into one object.
                var existing = obj.time;
                var token = ProtoReader.StartSubItem(reader);
                var time = Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                // Assigning the reader's result keeps the member pointing at the merged or newly
                // created instance.
                if( time != null ) {
                    target.time = time;
                }
                continue;
            }
            if( field != 6 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.attackRank = reader.ReadInt32();
                continue;
            }
            if( field != 7 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.defendRank = reader.ReadInt32();
                continue;
            }
            if( field != 8 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var target = obj;
                // Same null guard as replayID. An empty string on the wire is still assigned,
                // because only null is skipped.
                var text = reader.ReadString();
                if( text != null ) {
                    target.attackName = text;
                }
                continue;
            }
            if( field != 9 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.RecentBattle();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                var target = obj;
                var text = reader.ReadString();
                if( text != null ) {
                    target.defendName = text;
                }
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.RecentBattle();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.RecentBattle();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes slot, signID and value as always-present fields 1 to 3. SignInfo's writer calls this
    /// once for each element of its data list.
    /// </summary>
    static void Write(ixtador.SignData obj, ProtoWriter writer) {
        if( obj.GetType() != typeof(ixtador.SignData) ) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SignData), obj.GetType());
        var slot = obj.slot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slot, writer);
        var signID = obj.signID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(signID, writer);
        var value = obj.value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When called from SignInfo's reader, obj is null, so each element gets its own new instance.
    /// Fields 1 to 3 set slot, signID and value.
    /// </summary>
    static ixtador.SignData Read(ixtador.SignData obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if( field != 1 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.SignData();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.slot = reader.ReadInt32();
                continue;
            }
            if( field != 2 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.SignData();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.signID = reader.ReadInt32();
                continue;
            }
            if( field != 3 ) {
            } else {
                if( obj == null ) {
                    var instance = new ixtador.SignData();
                    ProtoReader.NoteObject(instance, reader);
                    obj = instance;
                }
                obj.value = reader.ReadInt32();
                continue;
            }
            if( obj == null ) {
                var instance = new ixtador.SignData();
                ProtoReader.NoteObject(instance, reader);
                obj = instance;
            }
            reader.AppendExtensionData(obj);
        }
        if( obj == null ) {
            var created = new ixtador.SignData();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Returns the type's index in knownTypes, or -1 when the type is not in the array, because
    /// Array.IndexOf uses -1 for no match. The index serves as the key for this model.
    /// </summary>
    protected override int GetKeyImpl(Type key) {
        return Array.IndexOf(knownTypes, key);
    }
}
