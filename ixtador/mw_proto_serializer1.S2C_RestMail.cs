/*
 * Converts several server-to-client message types between objects and the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter inside the partial TypeModel class
 * mw_proto_serializer1. Each Write method checks the exact runtime type and emits every field as a
 * numbered header followed by its value, in ascending field order. It finishes by appending any
 * stored extension data. Each Read method loops over field headers until the reader reports none
 * left, sends each number through a chain of comparisons to the matching member, and keeps
 * unrecognised fields as extension data. Nested messages and repeated fields recurse into the
 * overloaded Read or Write for the element type, inside a sub-item that is started before the call
 * and ended after it, so the reader's or writer's position stays consistent.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer1 : TypeModel {
    /// <summary>
    /// Fills an S2C_PetFosterReturn from the reader, creating it when instance is null. All nine
    /// known fields are varint int32 values; for example, a header for field 4 fails the tests for
    /// 1, 2 and 3 and lands on attrPATK. If a field appears twice, the later value overwrites the
    /// earlier one, and input with no fields still returns a new, empty object.
    /// </summary>
    private static global::ixtador.S2C_PetFosterReturn Read(global::ixtador.S2C_PetFosterReturn instance, ProtoReader source)
    {
    // num holds the field number of the header most recently read.
    int num;
    // ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends the
    // loop; any positive value is the field number of the next entry.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        // Each failed equality test drops one level deeper into the chain; a number not in 1 to 9
        // reaches the innermost branch and is treated as unknown.
        if(num != 1)
        {
            if(num != 2)
            {
                if(num != 3)
                {
                    if(num != 4)
                    {
                        if(num != 5)
                        {
                            if(num != 6)
                            {
                                if(num != 7)
                                {
                                    if(num != 8)
                                    {
                                        if(num != 9)
                                        {
                                            // The object is created only once a field is actually
                                            // seen, so an instance passed in by the caller is
                                            // filled in rather than replaced; NoteObject registers
                                            // the new object with the reader before any of its
                                            // members are read.
                                            if(instance == null)
                                            {
                                                instance = new global::ixtador.S2C_PetFosterReturn();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            // Unrecognised fields are copied into the instance's
                                            // extension data instead of being dropped, so a later
                                            // Write of the same object can emit them again; no
                                            // continue is needed because this is the last
                                            // statement of the loop body.
                                            source.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if(instance == null)
                                            {
                                                instance = new global::ixtador.S2C_PetFosterReturn();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            instance.attrSpeed = source.ReadInt32();
                                            // continue returns to the header loop so the next
                                            // field is read.
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if(instance == null)
                                        {
                                            instance = new global::ixtador.S2C_PetFosterReturn();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        instance.attrPEN = source.ReadInt32();
                                        continue;
                                    }
                                }
                                else
                                {
                                    if(instance == null)
                                    {
                                        instance = new global::ixtador.S2C_PetFosterReturn();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    instance.attrCRI = source.ReadInt32();
                                    continue;
                                }
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    instance = new global::ixtador.S2C_PetFosterReturn();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                instance.attrHIT = source.ReadInt32();
                                continue;
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                instance = new global::ixtador.S2C_PetFosterReturn();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.attrMATK = source.ReadInt32();
                            continue;
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            instance = new global::ixtador.S2C_PetFosterReturn();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.attrPATK = source.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_PetFosterReturn();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.fosterLevel = source.ReadInt32();
                    continue;
                }
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_PetFosterReturn();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.petID = source.ReadInt32();
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_PetFosterReturn();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    // Reached when the input held no fields at all, which guarantees the caller a non-null result.
    if(instance == null)
    {
        instance = new global::ixtador.S2C_PetFosterReturn();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_DrugInfo. sessionID (field 1) and bInit (field 2) are always written, even
    /// when zero or false, and then each DrugData in drugs becomes its own length-delimited field 3
    /// entry.
    /// </summary>
    private static void Write(global::ixtador.S2C_DrugInfo instance, ProtoWriter dest)
    {
        // Rejects derived types because only the exact S2C_DrugInfo layout is encoded here; a
        // subclass instance makes ThrowUnexpectedSubtype throw before anything is written.
        if(instance.GetType() != typeof(global::ixtador.S2C_DrugInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DrugInfo), instance.GetType()); 
        int num = instance.sessionID;
        // The header packs the field number and wire type together; for field 1 as a varint the
        // tag is (1 << 3) | 0 = 8, a single byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        bool bInit = instance.bInit;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // A bool is sent as the varint 1 or 0.
        ProtoWriter.WriteBoolean(bInit, dest);
        // A null list writes nothing for field 3, which a reader cannot tell apart from an empty
        // list.
        if(instance.drugs != null)
        {
            List<global::ixtador.DrugData> list1 = instance.drugs;
            foreach (global::ixtador.DrugData instance1 in list1)
            {
                // Each element repeats the header instead of sharing a packed block, because
                // message elements cannot be packed; the tag here is (3 << 3) | 2 = 26.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in after the
                // nested Write, so the token must go back to the same writer, and in that order.
                SubItemToken token1 = ProtoWriter.StartSubItem(instance1, dest);
                // Overload resolution picks the DrugData writer from the element's static type.
                Write(instance1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }

        }
        // Extension data goes last, after all known fields, and re-emits whatever fields an
        // earlier Read stored as unrecognised.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills an S2C_DrugInfo from the reader: fields 1 and 2 are scalars, and field 3 entries are
    /// read as a run of DrugData sub-messages.
    /// </summary>
    private static global::ixtador.S2C_DrugInfo Read(global::ixtador.S2C_DrugInfo instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(num != 2)
            {
                if(num != 3)
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_DrugInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_DrugInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Elements are appended to the list taken from instance.drugs, or to a newly
                    // created list when that member is null.
                    List<global::ixtador.DrugData> list1 = instance.drugs;
                    if(list1 == null)
                    {
                        list1 = new List<global::ixtador.DrugData>();
                    }
                    // Saves the current field number so the loop below can keep taking consecutive
                    // headers with that same number.
                    int keyIndex1 = source.FieldNumber;
                    do {
                        List<global::ixtador.DrugData> list2 = list1;
                        // Each element starts as null so that the DrugData Read builds a fresh
                        // object for it.
                        global::ixtador.DrugData instance1 = default(global::ixtador.DrugData);
                        // The sub-item limits the reader to this element's length prefix, so the
                        // nested Read stops at the element's end instead of running into the outer
                        // message.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        instance1 = Read(instance1, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance1);
                    } while (source.TryReadFieldHeader(keyIndex1));
                    continue;
                }
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_DrugInfo();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.bInit = source.ReadBoolean();
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_DrugInfo();
                ProtoReader.NoteObject(instance, source);
            }
            // A varint that does not fit in 32 bits is rejected by ReadInt32 instead of being
            // silently truncated.
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_DrugInfo();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_RestInfo as three varint int32 fields, sessionID (1), exp (2) and
    /// remainSecond (3), each written even when zero.
    /// </summary>
    private static void Write(global::ixtador.S2C_RestInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_RestInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_RestInfo), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Standard protobuf int32 varint encoding applies: 300 takes two bytes (0xAC 0x02), while
        // a negative value is sign-extended and takes ten.
        ProtoWriter.WriteInt32(num, dest);
        int num1 = instance.exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.remainSecond;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_RestInfo by mirroring its Write: 1 sets sessionID, 2 sets exp, 3 sets
    /// remainSecond, and any other number is kept as extension data. If a field repeats, the last
    /// occurrence wins.
    /// </summary>
    private static global::ixtador.S2C_RestInfo Read(global::ixtador.S2C_RestInfo instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(num != 2)
            {
                if(num != 3)
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_RestInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_RestInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.remainSecond = source.ReadInt32();
                    continue;
                }
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_RestInfo();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.exp = source.ReadInt32();
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_RestInfo();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_RestInfo();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_AutoBattleInfo: five int32 counters and two bools as fields 1 to 7, then
    /// the stageIDs integers as field 8 and the records sub-messages as field 9.
    /// </summary>
    private static void Write(global::ixtador.S2C_AutoBattleInfo instance, ProtoWriter dest)
    {
        // The type check comes first, so no bytes reach dest for a mismatched subtype.
        if(instance.GetType() != typeof(global::ixtador.S2C_AutoBattleInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_AutoBattleInfo), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num1 = instance.remainSeconds;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.totalCount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.currCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.currBattle;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        bool bSell = instance.bSell;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(bSell, dest);
        bool bElite = instance.bElite;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(bElite, dest);
        // stageIDs is written unpacked, one header per value: a list of [10, 20] produces tag 64,
        // 10, tag 64, 20, where 64 = (8 << 3) | 0.
        if(instance.stageIDs != null)
        {
            List<int> list1 = instance.stageIDs;
            foreach (int num5 in list1)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num5, dest);
            }

        }
        if(instance.records != null)
        {
            List<global::ixtador.AutoBattleRecord> list2 = instance.records;
            foreach (global::ixtador.AutoBattleRecord instance1 in list2)
            {
                // Each record gets tag (9 << 3) | 2 = 74 followed by its own length prefix.
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(instance1, dest);
                Write(instance1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }

        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_AutoBattleInfo. Field 8 is accepted in both packed and unpacked forms, and
    /// field 9 is read as a run of AutoBattleRecord sub-messages.
    /// </summary>
    private static global::ixtador.S2C_AutoBattleInfo Read(global::ixtador.S2C_AutoBattleInfo instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(num != 2)
            {
                if(num != 3)
                {
                    if(num != 4)
                    {
                        if(num != 5)
                        {
                            if(num != 6)
                            {
                                if(num != 7)
                                {
                                    if(num != 8)
                                    {
                                        if(num != 9)
                                        {
                                            if(instance == null)
                                            {
                                                instance = new global::ixtador.S2C_AutoBattleInfo();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            source.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if(instance == null)
                                            {
                                                instance = new global::ixtador.S2C_AutoBattleInfo();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            List<global::ixtador.AutoBattleRecord> list1 = instance.records;
                                            if(list1 == null)
                                            {
                                                list1 = new List<global::ixtador.AutoBattleRecord>();
                                            }
                                            // Adjacent field 9 entries are collected in a single
                                            // pass, the same way as the drug list.
                                            int keyIndex1 = source.FieldNumber;
                                            do {
                                                List<global::ixtador.AutoBattleRecord> list2 = list1;
                                                global::ixtador.AutoBattleRecord instance1 = default(global::ixtador.AutoBattleRecord);
                                                SubItemToken token1 = ProtoReader.StartSubItem(source);
                                                // The AutoBattleRecord overload runs while the
                                                // reader is confined to this element's bytes, and it
                                                // creates the record because a null is passed in.
                                                instance1 = Read(instance1, source);
                                                ProtoReader.EndSubItem(token1, source);
                                                list2.Add(instance1);
                                            } while (source.TryReadFieldHeader(keyIndex1));
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if(instance == null)
                                        {
                                            instance = new global::ixtador.S2C_AutoBattleInfo();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Integers are appended to instance.stageIDs, or to a new
                                        // list when that member is null.
                                        List<int> list3 = instance.stageIDs;
                                        if(list3 == null)
                                        {
                                            list3 = new List<int>();
                                        }
                                        // A length-delimited header means the sender packed the
                                        // integers into one block. For example, tag 66, length 3,
                                        // then bytes 10 20 30 under one field 8 header yields
                                        // three values.
                                        if (source.WireType == WireType.String)
                                        {
                                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                            // HasSubValue stays true until the sub-item's length
                                            // is used up, so the loop reads exactly the packed
                                            // values and no more.
                                            while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source)) {
                                                list3.Add(source.ReadInt32());
                                            }
                                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                                        }
                                        else
                                        {
                                            // Otherwise each value arrived with its own varint
                                            // header, as the Write above produces, and consecutive
                                            // field 8 headers are consumed in one run.
                                            int keyIndex = source.FieldNumber;
                                            do {
                                                list3.Add(source.ReadInt32());
                                            } while (source.TryReadFieldHeader(keyIndex));
                                        }
                                        continue;
                                    }
                                }
                                else
                                {
                                    if(instance == null)
                                    {
                                        instance = new global::ixtador.S2C_AutoBattleInfo();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    instance.bElite = source.ReadBoolean();
                                    continue;
                                }
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    instance = new global::ixtador.S2C_AutoBattleInfo();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                instance.bSell = source.ReadBoolean();
                                continue;
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                instance = new global::ixtador.S2C_AutoBattleInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.currBattle = source.ReadInt32();
                            continue;
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            instance = new global::ixtador.S2C_AutoBattleInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.currCount = source.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_AutoBattleInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.totalCount = source.ReadInt32();
                    continue;
                }
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_AutoBattleInfo();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.remainSeconds = source.ReadInt32();
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_AutoBattleInfo();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_AutoBattleInfo();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_Mail as sessionID (field 1) followed by each Message in messages as a
    /// separate length-delimited field 2 entry; a null list writes no field 2 at all.
    /// </summary>
    private static void Write(global::ixtador.S2C_Mail instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_Mail)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_Mail), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        if(instance.messages != null)
        {
            List<global::ixtador.Message> list1 = instance.messages;
            foreach (global::ixtador.Message instance1 in list1)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(instance1, dest);
                Write(instance1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }

        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_Mail. Field 2 entries are decoded through the Message Read overload and
    /// appended to messages, or to a fresh list when messages is null.
    /// </summary>
    private static global::ixtador.S2C_Mail Read(global::ixtador.S2C_Mail instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(num != 2)
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_Mail();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_Mail();
                    ProtoReader.NoteObject(instance, source);
                }
                List<global::ixtador.Message> list1 = instance.messages;
                if(list1 == null)
                {
                    list1 = new List<global::ixtador.Message>();
                }
                int keyIndex1 = source.FieldNumber;
                do {
                    List<global::ixtador.Message> list2 = list1;
                    // Passing null makes the Message reader build each element itself.
                    global::ixtador.Message instance1 = default(global::ixtador.Message);
                    // The sub-item holds the reader to one message's length, so a Message whose
                    // fields match numbers in S2C_Mail cannot leak into this level.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    instance1 = Read(instance1, source);
                    ProtoReader.EndSubItem(token1, source);
                    list2.Add(instance1);
                } while (source.TryReadFieldHeader(keyIndex1));
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_Mail();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_Mail();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_ActorRest, whose only known field is uid as varint field 1, followed by
    /// any extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_ActorRest instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_ActorRest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_ActorRest), instance.GetType()); 
        int num = instance.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_ActorRest: field 1 sets uid and every other field number is kept as extension
    /// data.
    /// </summary>
    private static global::ixtador.S2C_ActorRest Read(global::ixtador.S2C_ActorRest instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_ActorRest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_ActorRest();
                ProtoReader.NoteObject(instance, source);
            }
            instance.uid = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_ActorRest();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_BlankInfo carrying only sessionID as field 1, plus extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_BlankInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_BlankInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_BlankInfo), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_BlankInfo; with one known field, the comparison chain is a single test, and
    /// anything else becomes extension data.
    /// </summary>
    private static global::ixtador.S2C_BlankInfo Read(global::ixtador.S2C_BlankInfo instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_BlankInfo();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_BlankInfo();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    if(instance == null)
    {
        instance = new global::ixtador.S2C_BlankInfo();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_TowerBattleRecord: sessionID and stageID as varints, then the optional
    /// record (field 3) and reward (field 4) as nested messages, each left out entirely when null.
    /// </summary>
    private static void Write(global::ixtador.S2C_TowerBattleRecord instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_TowerBattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_TowerBattleRecord), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num1 = instance.stageID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        // The @ prefix only lets record be used as an identifier. The BattleRecord is framed in a
        // length-prefixed sub-item like a list element but is written at most once.
        if(instance.@record != null)
        {
            global::ixtador.BattleRecord instance1 = instance.@record;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(instance1, dest);
            Write(instance1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        if(instance.reward != null)
        {
            global::ixtador.TowerReward instance1 = instance.reward;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(instance1, dest);
            Write(instance1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an S2C_TowerBattleRecord. Fields 3 and 4 are single nested messages rather than lists,
    /// and each is read into the object already held by record or reward.
    /// </summary>
    private static global::ixtador.S2C_TowerBattleRecord Read(global::ixtador.S2C_TowerBattleRecord instance, ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if(num != 1)
        {
            if(num != 2)
            {
                if(num != 3)
                {
                    if(num != 4)
                    {
                        if(instance == null)
                        {
                            instance = new global::ixtador.S2C_TowerBattleRecord();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            instance = new global::ixtador.S2C_TowerBattleRecord();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The current reward, possibly from an earlier field 4 entry, is passed to
                        // the TowerReward Read as the object to fill. Whatever that Read returns
                        // is stored back only when it is not null, so a null result keeps the
                        // previous value.
                        global::ixtador.S2C_TowerBattleRecord oldInstance1 = instance;
                        global::ixtador.TowerReward instance1 = instance.reward;
                        // StartSubItem reads the length prefix so the nested Read sees only the
                        // reward's bytes.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        instance1 = Read(instance1, source);
                        ProtoReader.EndSubItem(token1, source);
                        if(instance1 != null) {
                            oldInstance1.reward = instance1;
                        }
                        continue;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        instance = new global::ixtador.S2C_TowerBattleRecord();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 is handled the same way: the existing @record is passed in as the
                    // object to fill and is replaced only by a non-null result.
                    global::ixtador.S2C_TowerBattleRecord oldInstance1 = instance;
                    global::ixtador.BattleRecord instance1 = instance.@record;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    instance1 = Read(instance1, source);
                    ProtoReader.EndSubItem(token1, source);
                    if(instance1 != null) {
                        oldInstance1.@record = instance1;
                    }
                    continue;
                }
            }
            else
            {
                if(instance == null)
                {
                    instance = new global::ixtador.S2C_TowerBattleRecord();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.stageID = source.ReadInt32();
                continue;
            }
        }
        else
        {
            if(instance == null)
            {
                instance = new global::ixtador.S2C_TowerBattleRecord();
                ProtoReader.NoteObject(instance, source);
            }
            instance.sessionID = source.ReadInt32();
            continue;
        }
    }
    // Guarantees a non-null result even for input with no fields.
    if(instance == null)
    {
        instance = new global::ixtador.S2C_TowerBattleRecord();
        ProtoReader.NoteObject(instance, source);
    }
        return instance;
    }
    /// <summary>
    /// Serialises an S2C_TowerInfo as four int32 varints (sessionID, layer, stage and maxLayer in
    /// fields 1 to 4) followed by canAutoBattle as boolean field 5. It has no nested or repeated
    /// members.
    /// </summary>
    private static void Write(global::ixtador.S2C_TowerInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::ixtador.S2C_TowerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_TowerInfo), instance.GetType()); 
        int num = instance.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num1 = instance.layer;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.stage;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.maxLayer;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        bool canAutoBattle = instance.canAutoBattle;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(canAutoBattle, dest);
        // Extension data follows field 5, so unknown fields kept from an earlier read reappear
        // after the known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
