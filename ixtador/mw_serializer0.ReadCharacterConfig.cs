/*
 * Decodes a CharacterConfig from a protobuf-net reader and encodes a CostumeConfig to a
 * protobuf-net writer, each through a fixed field-by-field switch. Read takes one field header at
 * a time and dispatches on its number. It creates and registers the target object on the first
 * field it sees, and hands nested stats to the class's TFloat and TTFloat Read overloads inside a
 * StartSubItem/EndSubItem pair. Write emits the fields in ascending number order, skips null
 * strings and null sub-objects, and wraps each nested stat in the writer's own sub-item pair. Both
 * methods also carry unknown fields through as extension data.
 */
using System;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one CharacterConfig message from the reader and merges it into the given instance, or
    /// into a new one when instance is null. The loop stops when ReadFieldHeader returns 0, at the
    /// end of this message or sub-item. A field number seen twice is handled again: a later int or
    /// string replaces the earlier one, and a later sub-message merges into the object already
    /// held.
    /// </summary>
    private static global::ixtador.CharacterConfig Read(global::ixtador.CharacterConfig instance, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the current header. The wire type read along with it stays
        // inside the reader, and the typed read call in the matching case decodes according to it.
        int num;
        // Each pass reads one header and runs one case. Fields can arrive in any order and any
        // number of times. A field absent from the payload leaves the instance's value as it was,
        // and the loop ends at a zero header.
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Field 1 is id. Case labels are protobuf field numbers, not positions in the
                // stream. For a varint the tag byte here is (1 << 3) | 0 = 0x08.
                case 1:
                    // The object is created only when the first field arrives, never before the
                    // loop. NoteObject registers it with the reader before any field is set, so
                    // reference tracking sees this object and not a later copy.
                    if (instance == null) {
                        // Values for fields absent from the payload are whatever this
                        // parameterless constructor leaves in the new object.
                        global::ixtador.CharacterConfig z = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z, reader);
                        instance = z;
                    }
                    // ReadInt32 reads a varint. A negative id arrives as a ten-byte varint and
                    // still decodes to the same int.
                    instance.id = reader.ReadInt32();
                    // continue jumps back to the while condition to read the next header, so no
                    // case falls through into another.
                    continue;
                // Field 2 is isMale, with tag (2 << 3) | 0 = 0x10. Like every case, it repeats the
                // null check because it may be the first field in the stream.
                case 2:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z1 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z1, reader);
                        instance = z1;
                    }
                    // isMale is stored as the raw Int32, so a value such as 2 or -1 is kept
                    // exactly as sent and is not collapsed to a flag.
                    instance.isMale = reader.ReadInt32();
                    continue;
                // Field 3 is jobName, a length-delimited field whose tag is (3 << 3) | 2 = 0x1A.
                case 3:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z2 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z2, reader);
                        instance = z2;
                    }
                    // regobj1 is just another name for instance, so assigning through it changes
                    // the same object the method later returns.
                    global::ixtador.CharacterConfig regobj1 = instance;
                    // ReadString decodes the length prefix, then decodes that many bytes as UTF-8.
                    // The bytes 0x1A 0x02 0x61 0x62 give "ab". The bytes 0x1A 0x00 give a
                    // zero-length string, which passes the null test below and does replace
                    // jobName.
                    string x0 = reader.ReadString();
                    // A null string from the reader leaves any existing jobName in place instead
                    // of clearing it. The same rule applies to every string field below.
                    if (x0 != null) regobj1.jobName = x0;
                    continue;
                // Fields 4 to 14 repeat the string pattern of field 3 for other members, each
                // under its own number. Renumbering any of them would send payloads written with
                // the old numbers into the wrong member or into default.
                case 4:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z3 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z3, reader);
                        instance = z3;
                    }
                    global::ixtador.CharacterConfig regobj5 = instance;
                    string x1 = reader.ReadString();
                    // jobName_eng is set only from field 4 and field 3 never touches it, so the
                    // two names can differ freely in the data.
                    if (x1 != null) regobj5.jobName_eng = x1;
                    continue;
                case 5:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z4 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z4, reader);
                        instance = z4;
                    }
                    global::ixtador.CharacterConfig regobj9 = instance;
                    string x2 = reader.ReadString();
                    if (x2 != null) regobj9.description = x2;
                    continue;
                // description_eng is field 6, tag (6 << 3) | 2 = 0x32. It is filled independently
                // of description at field 5.
                case 6:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z5 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z5, reader);
                        instance = z5;
                    }
                    global::ixtador.CharacterConfig regobj13 = instance;
                    string x3 = reader.ReadString();
                    if (x3 != null) regobj13.description_eng = x3;
                    continue;
                case 7:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z6 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z6, reader);
                        instance = z6;
                    }
                    global::ixtador.CharacterConfig regobj17 = instance;
                    string x4 = reader.ReadString();
                    if (x4 != null) regobj17.icon = x4;
                    continue;
                case 8:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z7 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z7, reader);
                        instance = z7;
                    }
                    global::ixtador.CharacterConfig regobj21 = instance;
                    string x5 = reader.ReadString();
                    // modelName is field 8 in this type. CostumeConfig.Write below puts its own
                    // modelName at field 3, so the two payload layouts do not line up.
                    if (x5 != null) regobj21.modelName = x5;
                    continue;
                case 9:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z8 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z8, reader);
                        instance = z8;
                    }
                    global::ixtador.CharacterConfig regobj25 = instance;
                    string x6 = reader.ReadString();
                    // leftWeapon at field 9 and rightWeapon at field 10 are separate strings. A
                    // payload that sends only one of them leaves the other unchanged.
                    if (x6 != null) regobj25.leftWeapon = x6;
                    continue;
                case 10:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z9 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z9, reader);
                        instance = z9;
                    }
                    global::ixtador.CharacterConfig regobj29 = instance;
                    string x7 = reader.ReadString();
                    if (x7 != null) regobj29.rightWeapon = x7;
                    continue;
                case 11:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z10 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z10, reader);
                        instance = z10;
                    }
                    global::ixtador.CharacterConfig regobj33 = instance;
                    string x8 = reader.ReadString();
                    if (x8 != null) regobj33.normalAttack1 = x8;
                    continue;
                case 12:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z11 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z11, reader);
                        instance = z11;
                    }
                    global::ixtador.CharacterConfig regobj37 = instance;
                    string x9 = reader.ReadString();
                    if (x9 != null) regobj37.normalAttack2 = x9;
                    continue;
                case 13:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z12 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z12, reader);
                        instance = z12;
                    }
                    global::ixtador.CharacterConfig regobj41 = instance;
                    string x10 = reader.ReadString();
                    // normalSkill is field 13 here, while CostumeConfig.Write uses field 10 for
                    // its normalSkill.
                    if (x10 != null) regobj41.normalSkill = x10;
                    continue;
                case 14:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z13 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z13, reader);
                        instance = z13;
                    }
                    global::ixtador.CharacterConfig regobj45 = instance;
                    string x11 = reader.ReadString();
                    // specialSkill, field 14, is the last string field. CostumeConfig.Write puts
                    // its specialSkill at field 11.
                    if (x11 != null) regobj45.specialSkill = x11;
                    continue;
                // Fields 15 to 19 switch back to varint ints. Field 15's tag is (15 << 3) | 0 =
                // 120, one byte. Field 16's tag is 128, which takes two bytes, 0x80 0x01.
                case 15:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z14 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z14, reader);
                        instance = z14;
                    }
                    // isMagic is read as an Int32, not a bool, so values other than 0 and 1 come
                    // through unchanged.
                    instance.isMagic = reader.ReadInt32();
                    continue;
                case 16:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z15 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z15, reader);
                        instance = z15;
                    }
                    // isLong is kept as a raw Int32 as well, with no range check.
                    instance.isLong = reader.ReadInt32();
                    continue;
                case 17:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z16 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z16, reader);
                        instance = z16;
                    }
                    // norAtk is field 17 here and field 12 in CostumeConfig.
                    instance.norAtk = reader.ReadInt32();
                    continue;
                case 18:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z17 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z17, reader);
                        instance = z17;
                    }
                    instance.norSkill = reader.ReadInt32();
                    continue;
                case 19:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z18 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z18, reader);
                        instance = z18;
                    }
                    // SpeSkill is field 19 here, while CostumeConfig writes its SpeSkill at field
                    // 14.
                    instance.SpeSkill = reader.ReadInt32();
                    continue;
                // Fields 20 to 32 are TFloat sub-messages. Field 20's tag is (20 << 3) | 2 = 162,
                // read as the two bytes 0xA2 0x01 and followed by a varint length.
                case 20:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z19 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z19, reader);
                        instance = z19;
                    }
                    // Sub-messages are read in place. The current hit value is passed in, so its
                    // fields are merged instead of replaced, and a null current value lets the
                    // nested Read create one.
                    global::ixtador.CharacterConfig regobj73 = instance;
                    // regobj74a is null when hit was never set, neither by the constructor nor by
                    // an earlier field 20 in this payload.
                    global::ixtador.TFloat regobj74a = instance.hit;
                    // The token records the reader's outer limit and is valid only for the
                    // EndSubItem that matches this StartSubItem.
                    ProtoBuf.SubItemToken regobj74b;
                    // StartSubItem and EndSubItem must wrap the nested Read as a pair.
                    // StartSubItem limits the reader to the length prefix of this field.
                    // EndSubItem checks that the nested read ended exactly at that limit and then
                    // restores the outer position. Reading without them would let the nested loop
                    // run into the parent's fields.
                    regobj74b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // This call binds at compile time to the TFloat overload of Read, because
                    // regobj74a is declared TFloat. Changing the field's declared type would
                    // switch which Read runs. EndSubItem runs only after the nested Read returns
                    // normally.
                    global::ixtador.TFloat regobj74r = Read(regobj74a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj74b, reader);
                    // hit is assigned only when the nested Read returned an object, which keeps
                    // the earlier value otherwise.
                    if (regobj74r != null) regobj73.hit = regobj74r;
                    continue;
                case 21:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z20 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z20, reader);
                        instance = z20;
                    }
                    // cri, field 21, follows the same sub-item pattern. Its tag, (21 << 3) | 2 =
                    // 170, arrives as 0xAA 0x01.
                    global::ixtador.CharacterConfig regobj75 = instance;
                    global::ixtador.TFloat regobj76a = instance.cri;
                    ProtoBuf.SubItemToken regobj76b;
                    regobj76b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj76r = Read(regobj76a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj76b, reader);
                    // cri keeps its earlier object when the nested Read returns null. Otherwise
                    // the returned object is stored in the field.
                    if (regobj76r != null) regobj75.cri = regobj76r;
                    continue;
                case 22:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z21 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z21, reader);
                        instance = z21;
                    }
                    global::ixtador.CharacterConfig regobj77 = instance;
                    // par is field 22, tag 178, read as 0xB2 0x01.
                    global::ixtador.TFloat regobj78a = instance.par;
                    ProtoBuf.SubItemToken regobj78b;
                    regobj78b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj78r = Read(regobj78a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj78b, reader);
                    if (regobj78r != null) regobj77.par = regobj78r;
                    continue;
                case 23:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z22 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z22, reader);
                        instance = z22;
                    }
                    global::ixtador.CharacterConfig regobj79 = instance;
                    global::ixtador.TFloat regobj80a = instance.dod;
                    ProtoBuf.SubItemToken regobj80b;
                    regobj80b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj80r = Read(regobj80a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj80b, reader);
                    if (regobj80r != null) regobj79.dod = regobj80r;
                    continue;
                case 24:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z23 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z23, reader);
                        instance = z23;
                    }
                    global::ixtador.CharacterConfig regobj81 = instance;
                    global::ixtador.TFloat regobj82a = instance.res;
                    ProtoBuf.SubItemToken regobj82b;
                    regobj82b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj82r = Read(regobj82a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj82b, reader);
                    if (regobj82r != null) regobj81.res = regobj82r;
                    continue;
                case 25:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z24 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z24, reader);
                        instance = z24;
                    }
                    global::ixtador.CharacterConfig regobj83 = instance;
                    // pen, field 25, has tag 202, which arrives as 0xCA 0x01.
                    global::ixtador.TFloat regobj84a = instance.pen;
                    ProtoBuf.SubItemToken regobj84b;
                    regobj84b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj84r = Read(regobj84a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj84b, reader);
                    if (regobj84r != null) regobj83.pen = regobj84r;
                    continue;
                case 26:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z25 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z25, reader);
                        instance = z25;
                    }
                    global::ixtador.CharacterConfig regobj85 = instance;
                    // criPer and parPer, fields 26 and 27, are TFloat objects separate from cri
                    // and par, so reading one never changes the other.
                    global::ixtador.TFloat regobj86a = instance.criPer;
                    ProtoBuf.SubItemToken regobj86b;
                    regobj86b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj86r = Read(regobj86a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj86b, reader);
                    if (regobj86r != null) regobj85.criPer = regobj86r;
                    continue;
                case 27:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z26 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z26, reader);
                        instance = z26;
                    }
                    global::ixtador.CharacterConfig regobj87 = instance;
                    global::ixtador.TFloat regobj88a = instance.parPer;
                    ProtoBuf.SubItemToken regobj88b;
                    regobj88b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj88r = Read(regobj88a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj88b, reader);
                    if (regobj88r != null) regobj87.parPer = regobj88r;
                    continue;
                case 28:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z27 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z27, reader);
                        instance = z27;
                    }
                    global::ixtador.CharacterConfig regobj89 = instance;
                    // baseSpd, field 28, is read the same way. CostumeConfig has no field with
                    // this name in its Write method.
                    global::ixtador.TFloat regobj90a = instance.baseSpd;
                    ProtoBuf.SubItemToken regobj90b;
                    regobj90b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj90r = Read(regobj90a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj90b, reader);
                    if (regobj90r != null) regobj89.baseSpd = regobj90r;
                    continue;
                case 29:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z28 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z28, reader);
                        instance = z28;
                    }
                    global::ixtador.CharacterConfig regobj91 = instance;
                    // ATK is field 29 with tag (29 << 3) | 2 = 234, read as 0xEA 0x01.
                    global::ixtador.TFloat regobj92a = instance.ATK;
                    ProtoBuf.SubItemToken regobj92b;
                    regobj92b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj92r = Read(regobj92a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj92b, reader);
                    if (regobj92r != null) regobj91.ATK = regobj92r;
                    continue;
                case 30:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z29 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z29, reader);
                        instance = z29;
                    }
                    global::ixtador.CharacterConfig regobj95 = instance;
                    global::ixtador.TFloat regobj96a = instance.DEF;
                    ProtoBuf.SubItemToken regobj96b;
                    regobj96b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj96r = Read(regobj96a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj96b, reader);
                    if (regobj96r != null) regobj95.DEF = regobj96r;
                    continue;
                case 31:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z30 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z30, reader);
                        instance = z30;
                    }
                    global::ixtador.CharacterConfig regobj97 = instance;
                    global::ixtador.TFloat regobj98a = instance.MATK;
                    ProtoBuf.SubItemToken regobj98b;
                    regobj98b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj98r = Read(regobj98a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj98b, reader);
                    if (regobj98r != null) regobj97.MATK = regobj98r;
                    continue;
                case 32:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z31 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z31, reader);
                        instance = z31;
                    }
                    global::ixtador.CharacterConfig regobj99 = instance;
                    // MDEF, field 32, closes the TFloat run. Its tag 258 is the first in this
                    // method whose second varint byte is 2: 0x82 0x02.
                    global::ixtador.TFloat regobj100a = instance.MDEF;
                    ProtoBuf.SubItemToken regobj100b;
                    regobj100b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj100r = Read(regobj100a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj100b, reader);
                    if (regobj100r != null) regobj99.MDEF = regobj100r;
                    continue;
                case 33:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z32 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z32, reader);
                        instance = z32;
                    }
                    // HP is a plain Int32 field, unlike the TFloat sub-messages read for fields 20
                    // to 32.
                    instance.HP = reader.ReadInt32();
                    continue;
                case 34:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z33 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z33, reader);
                        instance = z33;
                    }
                    // strBase is field 34, tag (34 << 3) | 0 = 272, which arrives as 0x90 0x02
                    // followed by the varint value.
                    instance.strBase = reader.ReadInt32();
                    continue;
                case 35:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z34 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z34, reader);
                        instance = z34;
                    }
                    // intBase at field 35 and dexBase at field 36 are plain ints like strBase.
                    instance.intBase = reader.ReadInt32();
                    continue;
                case 36:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z35 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z35, reader);
                        instance = z35;
                    }
                    instance.dexBase = reader.ReadInt32();
                    continue;
                case 37:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z36 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z36, reader);
                        instance = z36;
                    }
                    global::ixtador.CharacterConfig regobj111 = instance;
                    // c1 at field 37 is a TFloat like the stats above. Its field number starts the
                    // alternating c and x run.
                    global::ixtador.TFloat regobj112a = instance.c1;
                    ProtoBuf.SubItemToken regobj112b;
                    regobj112b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj112r = Read(regobj112a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj112b, reader);
                    if (regobj112r != null) regobj111.c1 = regobj112r;
                    continue;
                case 38:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z37 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z37, reader);
                        instance = z37;
                    }
                    // The x fields (38 to 52, even numbers) are plain ints placed between the c
                    // sub-messages. Their field numbers alternate with the c fields and must stay
                    // as they are.
                    instance.x1 = reader.ReadInt32();
                    continue;
                case 39:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z38 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z38, reader);
                        instance = z38;
                    }
                    global::ixtador.CharacterConfig regobj115 = instance;
                    global::ixtador.TFloat regobj116a = instance.c2;
                    ProtoBuf.SubItemToken regobj116b;
                    regobj116b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj116r = Read(regobj116a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj116b, reader);
                    if (regobj116r != null) regobj115.c2 = regobj116r;
                    continue;
                case 40:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z39 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z39, reader);
                        instance = z39;
                    }
                    // x2 is field 40. Like every x field, it is a plain int with no null handling
                    // because ints always have a value.
                    instance.x2 = reader.ReadInt32();
                    continue;
                case 41:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z40 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z40, reader);
                        instance = z40;
                    }
                    global::ixtador.CharacterConfig regobj119 = instance;
                    global::ixtador.TFloat regobj120a = instance.c3;
                    ProtoBuf.SubItemToken regobj120b;
                    regobj120b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj120r = Read(regobj120a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj120b, reader);
                    if (regobj120r != null) regobj119.c3 = regobj120r;
                    continue;
                case 42:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z41 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z41, reader);
                        instance = z41;
                    }
                    instance.x3 = reader.ReadInt32();
                    continue;
                case 43:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z42 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z42, reader);
                        instance = z42;
                    }
                    global::ixtador.CharacterConfig regobj123 = instance;
                    global::ixtador.TFloat regobj124a = instance.c4;
                    ProtoBuf.SubItemToken regobj124b;
                    regobj124b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj124r = Read(regobj124a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj124b, reader);
                    if (regobj124r != null) regobj123.c4 = regobj124r;
                    continue;
                case 44:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z43 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z43, reader);
                        instance = z43;
                    }
                    instance.x4 = reader.ReadInt32();
                    continue;
                case 45:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z44 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z44, reader);
                        instance = z44;
                    }
                    // Fields 45, 47, 49 and 51 (c5 to c8) hold TTFloat, while c1 to c4 and the
                    // other stats hold TFloat. The types differ here, so each case calls the
                    // matching Read overload. Changing a field's type means changing the wire
                    // layout both ends agree on.
                    global::ixtador.CharacterConfig regobj127 = instance;
                    global::ixtador.TTFloat regobj128a = instance.c5;
                    ProtoBuf.SubItemToken regobj128b;
                    regobj128b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Because regobj128a is declared TTFloat, this call binds to the TTFloat
                    // overload of Read. EndSubItem then checks that the overload consumed exactly
                    // the bytes of field 45.
                    global::ixtador.TTFloat regobj128r = Read(regobj128a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj128b, reader);
                    if (regobj128r != null) regobj127.c5 = regobj128r;
                    continue;
                case 46:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z45 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z45, reader);
                        instance = z45;
                    }
                    // x5, field 46, sits between the TTFloat fields c5 and c6 and is read as a
                    // plain int.
                    instance.x5 = reader.ReadInt32();
                    continue;
                case 47:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z46 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z46, reader);
                        instance = z46;
                    }
                    global::ixtador.CharacterConfig regobj131 = instance;
                    global::ixtador.TTFloat regobj132a = instance.c6;
                    ProtoBuf.SubItemToken regobj132b;
                    regobj132b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TTFloat regobj132r = Read(regobj132a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj132b, reader);
                    if (regobj132r != null) regobj131.c6 = regobj132r;
                    continue;
                case 48:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z47 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z47, reader);
                        instance = z47;
                    }
                    instance.x6 = reader.ReadInt32();
                    continue;
                case 49:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z48 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z48, reader);
                        instance = z48;
                    }
                    global::ixtador.CharacterConfig regobj135 = instance;
                    global::ixtador.TTFloat regobj136a = instance.c7;
                    ProtoBuf.SubItemToken regobj136b;
                    regobj136b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TTFloat regobj136r = Read(regobj136a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj136b, reader);
                    if (regobj136r != null) regobj135.c7 = regobj136r;
                    continue;
                case 50:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z49 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z49, reader);
                        instance = z49;
                    }
                    instance.x7 = reader.ReadInt32();
                    continue;
                case 51:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z50 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z50, reader);
                        instance = z50;
                    }
                    global::ixtador.CharacterConfig regobj139 = instance;
                    global::ixtador.TTFloat regobj140a = instance.c8;
                    ProtoBuf.SubItemToken regobj140b;
                    regobj140b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // c8 at field 51 is the last TTFloat field in this type.
                    global::ixtador.TTFloat regobj140r = Read(regobj140a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj140b, reader);
                    if (regobj140r != null) regobj139.c8 = regobj140r;
                    continue;
                case 52:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z51 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z51, reader);
                        instance = z51;
                    }
                    // x8, field 52, is the last of the x ints.
                    instance.x8 = reader.ReadInt32();
                    continue;
                case 53:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z52 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z52, reader);
                        instance = z52;
                    }
                    // Fields 53 and 54, cp1 and cp2, return to TFloat after the TTFloat run of c5
                    // to c8.
                    global::ixtador.CharacterConfig regobj143 = instance;
                    global::ixtador.TFloat regobj144a = instance.cp1;
                    ProtoBuf.SubItemToken regobj144b;
                    regobj144b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj144r = Read(regobj144a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj144b, reader);
                    if (regobj144r != null) regobj143.cp1 = regobj144r;
                    continue;
                case 54:
                    if (instance == null) {
                        global::ixtador.CharacterConfig z53 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z53, reader);
                        instance = z53;
                    }
                    global::ixtador.CharacterConfig regobj145 = instance;
                    // cp2 at field 54 is the highest number with its own case. Its tag (54 << 3) |
                    // 2 = 434 is read as 0xB2 0x03, and field 55 and above go to default.
                    global::ixtador.TFloat regobj146a = instance.cp2;
                    ProtoBuf.SubItemToken regobj146b;
                    regobj146b = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::ixtador.TFloat regobj146r = Read(regobj146a, reader); global::ProtoBuf.ProtoReader.EndSubItem(regobj146b, reader);
                    if (regobj146r != null) regobj145.cp2 = regobj146r;
                    continue;
                // Field numbers not handled above are kept as extension data on the instance
                // instead of being dropped. A later write can then copy them back out, so an older
                // build can load and save data from a newer schema without losing fields.
                default:
                    // Even a payload made only of unknown fields yields a fresh, registered
                    // instance here.
                    if (instance == null) {
                        global::ixtador.CharacterConfig z54 = new global::ixtador.CharacterConfig();
                        global::ProtoBuf.ProtoReader.NoteObject(z54, reader);
                        instance = z54;
                    }
                    // This needs the instance created just above, because the unknown bytes are
                    // stored on that object.
                    reader.AppendExtensionData(instance);
                    // After the unknown field is stored, the loop moves on to the next header, so
                    // later known fields are still read normally.
                    continue;
            }
        // An empty message (zero fields) never enters the loop, so this creates the instance here.
        // The method therefore never returns null, even for an empty payload and a null instance.
        if (instance == null) {
            // The object is registered with NoteObject just as in the cases, so an empty message
            // gets the same bookkeeping as one with fields.
            global::ixtador.CharacterConfig z55 = new global::ixtador.CharacterConfig();
            global::ProtoBuf.ProtoReader.NoteObject(z55, reader);
            instance = z55;
        }
        // The result is the caller's instance, changed in place, when one was passed. Otherwise it
        // is the one object created by whichever step first found instance null.
        return instance;
    }

    /// <summary>
    /// Writes one CostumeConfig as protobuf fields 1 to 24, followed by any kept unknown fields.
    /// Its field numbers are its own. For example, normalAttack1 is field 8 here but field 11 in
    /// CharacterConfig, so the two types cannot be read in place of each other.
    /// </summary>
    private static void Write(global::ixtador.CostumeConfig instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact CostumeConfig type is written. A derived type throws, because its extra
        // members would be lost without notice under this fixed layout.
        if(instance.GetType() != typeof(global::ixtador.CostumeConfig)) ThrowUnexpectedSubtype(typeof(global::ixtador.CostumeConfig), instance.GetType());
        {
            // Int fields are always written, even when the value is zero. A zero id still costs
            // two bytes: the tag 0x08, which is (1 << 3) | 0 for field 1 as a varint, and one
            // value byte 0x00. An id of 300 becomes the tag followed by 0xAC 0x02.
            int num = instance.id;
            // Field 1 carries id in both this type and CharacterConfig. WriteInt32 encodes a
            // negative id as a ten-byte varint, so -1 costs eleven bytes including the tag.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        {
            // name is field 2 with tag 0x12. The length prefix counts UTF-8 bytes, not chars, so
            // "é" is written as 0x12 0x02 0xC3 0xA9.
            string str1 = instance.name;
            // A null string is left out completely, so a reader keeps its own value for that
            // field. An empty string is still written, as a header and a zero-length prefix.
            if(str1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
            }
        }
        {
            // modelName is field 3 with tag 0x1A, the same tag CharacterConfig.Read maps to
            // jobName.
            string str2 = instance.modelName;
            if(str2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
        }
        {
            // icon is field 4 with tag (4 << 3) | 2 = 0x22, a number CharacterConfig.Read maps to
            // jobName_eng.
            string str3 = instance.icon;
            if(str3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
            }
        }
        {
            // costMoney has no null check. Like every int field it is always written, so readers
            // always receive a value for it.
            int num2 = instance.costMoney;
            // costMoney is field 5 with tag 0x28. A value of 1000 is written as 0x28 0xE8 0x07,
            // because 1000 splits into the 7-bit groups 104 and 7.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        {
            // costRmb is field 6 with tag 0x30. Like costMoney, a zero is still written as two
            // bytes.
            int num3 = instance.costRmb;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        {
            // level, field 7, has tag 0x38. It is a plain varint, so the number of value bytes
            // grows with the level.
            int num4 = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        {
            string str4 = instance.normalAttack1;
            if(str4 != null)
            {
                // normalAttack1 is field 8 with tag (8 << 3) | 2 = 0x42.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
            }
        }
        {
            string str5 = instance.normalAttack2;
            if(str5 != null)
            {
                // normalAttack2 is field 9 with tag 0x4A. It is skipped when null, independently
                // of normalAttack1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str5, writer);
            }
        }
        {
            string str6 = instance.normalSkill;
            if(str6 != null)
            {
                // normalSkill is field 10, whose tag is (10 << 3) | 2 = 0x52.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str6, writer);
            }
        }
        {
            string str7 = instance.specialSkill;
            if(str7 != null)
            {
                // specialSkill, field 11, has tag 0x5A and is the last string this method writes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str7, writer);
            }
        }
        {
            int num5 = instance.norAtk;
            // norAtk is field 12 with tag 0x60. From here the ints resume and are always written.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        }
        {
            int num6 = instance.norSkill;
            // norSkill is field 13, tag 0x68.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        {
            int num7 = instance.SpeSkill;
            // SpeSkill is field 14, tag 0x70.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        }
        {
            // For field 15 the tag is (15 << 3) | 0 = 120, which fits in one byte. From field 16
            // on, the tag is 128 or more and needs two varint bytes.
            int num8 = instance.hp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
        }
        {
            int num9 = instance.atk;
            // atk is field 16, so its tag 128 is written as 0x80 0x01 before the value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
        }
        {
            int num10 = instance.defense;
            // defense is field 17 with tag 136, written as 0x88 0x01. It is the last plain int
            // before the sub-messages.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
        }
        {
            // A null sub-object is skipped, so a reader keeps whatever hit it already has.
            global::ixtador.TTFloat item = instance.hit;
            if(item != null)
            {
                // Sub-messages use the length-delimited wire type, here called String. For field
                // 18 the tag is (18 << 3) | 2 = 146, which is written as the two varint bytes 0x92
                // 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                // token holds the position where the length will go and must not be used for any
                // other sub-item.
                ProtoBuf.SubItemToken token;
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in once
                // the nested Write is done. Every StartSubItem must be matched by its EndSubItem
                // before the next field header, or the prefix and the writer state end up wrong.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The nested Write is the TTFloat overload. The stat objects on CostumeConfig are
                // all TTFloat, not TFloat.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // item and token are declared again in every block. The braces around each field keep
            // these names from clashing.
            global::ixtador.TTFloat item = instance.cri;
            if(item != null)
            {
                // cri is field 19 with tag 154, written as 0x9A 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // If the TTFloat Write emits no fields, this still writes the header and a length
                // of 0. The field is then present on the wire with an empty body.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TTFloat item = instance.par;
            if(item != null)
            {
                // par is field 20, whose tag 162 is written as 0xA2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TTFloat item = instance.dod;
            if(item != null)
            {
                // dod is field 21 with tag 170, written as 0xAA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TTFloat item = instance.res;
            if(item != null)
            {
                // res is field 22 with tag 178, written as 0xB2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::ixtador.TTFloat item = instance.pen;
            if(item != null)
            {
                // pen is field 23 with tag 186, written as 0xBA 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // aspd, field 24, is the last known field. A new field needs a number above 24 and a
            // matching case in the reader.
            global::ixtador.TTFloat item = instance.aspd;
            if(item != null)
            {
                // aspd's tag (24 << 3) | 2 = 194 is written as 0xC2 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields kept from an earlier read are written after all known fields, so a load
        // and save preserves data this type does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
}
