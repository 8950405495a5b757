/*
 * Converts game data records (army battle and registration info, cake logs, battle results, town
 * buffs, rewards, stone and sign info) to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload emits its fields in ascending field-number
 * order, as a header followed by a value. List elements are nested as length-prefixed sub-items by
 * calling the element type's own Write overload. Each Read overload loops over incoming field
 * headers, creates its target object on the first field and registers it with the reader, and
 * stores unrecognised fields as extension data. The matching Write re-emits those fields, so
 * unknown data survives a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ixtador;
  public sealed partial class mw_proto_serializer2 : global::ProtoBuf.Meta.TypeModel { 
    /// <summary>
    /// Writes an ArmyBattleInfo body as fields 1 to 4, then any retained extension fields. Ints are
    /// always present and the string and list are optional. Only the exact ArmyBattleInfo type is
    /// accepted, because this code knows only that type's fields.
    /// </summary>
    private static void Write(global::ixtador.ArmyBattleInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        // The runtime type is compared by reference against typeof(ArmyBattleInfo), so any derived
        // instance makes ThrowUnexpectedSubtype throw before a byte is written. A null a already
        // fails at GetType with a NullReferenceException.
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.ArmyBattleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyBattleInfo), ((object)a).GetType());
      }
      {
        int _x4;
        _x4 = a.armyID;
        // Integer fields are written unconditionally, so an armyID of 0 still costs two bytes: the
        // header 0x08, which is (1 << 3) | 0 for Variant, and the value 0x00. WriteInt32
        // sign-extends negative values to 64 bits, so they take ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x4, b);
      }
      {
        string _x0;
        _x0 = a.armyName;
        // A null armyName is skipped entirely, and Read then never touches armyName. An empty
        // string is still written, as header 0x12 followed by length 0.
        if (_x0 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(_x0, b);
        }
      }
      {
        int _x1;
        _x1 = a.totalInspireCnt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x1, b);
      }
      {
        System.Collections.Generic.List<global::ixtador.ArmyBattleMember> _x2;
        _x2 = a.members;
        // A null list and an empty list produce identical output, which is no field 4 at all.
        // After a read the two cases cannot be told apart.
        if (_x2 != null)
        {
          {
            System.Collections.Generic.List<global::ixtador.ArmyBattleMember> _y3;
            _y3 = _x2;
            // Each member becomes its own field-4 entry with header 0x22, which is (4 << 3) | 2,
            // rather than one packed block. The list's enumeration order is the wire order.
            using (System.Collections.Generic.List<global::ixtador.ArmyBattleMember>.Enumerator _x3 = _y3.GetEnumerator()) {
              while (_x3.MoveNext()) {
                {
                  global::ixtador.ArmyBattleMember _z0;
                  _z0 = _x3.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                  // StartSubItem reserves the length prefix, the nested Write fills the body, and
                  // EndSubItem completes the prefix from the returned token. The three calls must
                  // stay paired in this order, or the length and the fields after it become
                  // misaligned.
                  global::ProtoBuf.SubItemToken _0 = global::ProtoBuf.ProtoWriter.StartSubItem(_z0, b);
                  // Overload resolution on the static type of _z0 picks the ArmyBattleMember
                  // overload of Write, not this one.
                  Write(_z0, b);
                  global::ProtoBuf.ProtoWriter.EndSubItem(_0, b);
                }
              }
              
            }
          }
        }
      }
      {
        // Re-emits fields that an earlier Read stored on this same object through
        // AppendExtensionData. They always come after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads ArmyBattleInfo fields until the reader reports no more headers. It merges into a when
    /// a is non-null and otherwise creates a fresh instance. A scalar field that repeats overwrites
    /// the earlier value, so the last occurrence wins. The returned object is never null.
    /// </summary>
    private static global::ixtador.ArmyBattleInfo Read(global::ixtador.ArmyBattleInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns the next header's field number, or 0 once the current sub-item or
      // the stream is exhausted, and that 0 ends the loop. For example, bytes 08 05 22 ... yield
      // field 1, whose value is 5, and then field 4.
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                // Every case repeats this lazy construction so the object exists before its first
                // field is stored. NoteObject registers the new instance with the reader before
                // any of its field data is read.
                if(a == null) {
                  global::ixtador.ArmyBattleInfo _0;
                  _0 = new global::ixtador.ArmyBattleInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                // goto EndSwitch0 serves as this case's break. It jumps to the end of the loop
                // body so the next header is read.
                a.armyID = b.ReadInt32();
                goto EndSwitch0;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleInfo _1;
                  _1 = new global::ixtador.ArmyBattleInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  global::ixtador.ArmyBattleInfo _y0;
                  string _x0;
                  _y0 = a;
                  _x0 = b.ReadString();
                  // Because of this guard, field 2 can replace armyName but never sets it to null.
                  if (_x0 != null)
                  {
                    _y0.armyName = _x0;
                  }
                }
                goto EndSwitch0;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleInfo _2;
                  _2 = new global::ixtador.ArmyBattleInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.totalInspireCnt = b.ReadInt32();
                goto EndSwitch0;
              }
            }
            case 4:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleInfo _3;
                  _3 = new global::ixtador.ArmyBattleInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                {
                  System.Collections.Generic.List<global::ixtador.ArmyBattleMember> _0;
                  _0 = a.members;
                  if (_0 == null)
                  {
                    _0 =  new  global::System.Collections.Generic.List<global::ixtador.ArmyBattleMember>();
                  }
                  // Field number 4 is remembered so the do/while keeps consuming elements while
                  // the very next header repeats it. Any other header is left for the outer loop.
                  // For example, three consecutive 0x22 entries become three Add calls in a single
                  // pass through this case.
                  int _1;
                  _1 = b.FieldNumber;
                  do { global::System.Collections.Generic.List<global::ixtador.ArmyBattleMember> _2;
                  global::ProtoBuf.SubItemToken _3;
                  global::ixtador.ArmyBattleMember _4;
                  _2 = _0;
                  // StartSubItem reads the element's length prefix and limits the reader to it, so
                  // the nested Read's own header loop returns 0 at the element's end. EndSubItem
                  // then restores the outer limit. The pair must match, like the writer's.
                  _3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                  // Passing null makes the element reader construct a new ArmyBattleMember for
                  // every entry, so entries are never merged into one another.
                  _4 = global::mw_proto_serializer2.Read(((global::ixtador.ArmyBattleMember) null), b);
                  global::ProtoBuf.ProtoReader.EndSubItem(_3, b);
                  _2.Add(_4);  } while (b.TryReadFieldHeader(_1));
                }
                goto EndSwitch0;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleInfo _4;
                  _4 = new global::ixtador.ArmyBattleInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_4, b);
                  a = _4;
                }
                // Any field number other than 1 to 4 is copied into a's extension data instead of
                // being discarded, so a later Write of a re-emits it after the known fields.
                b.AppendExtensionData(a);
                goto EndSwitch0;
              }
            }
          }
          
        }
        EndSwitch0: ;
      }
      // An empty message, such as a zero-length sub-item, still yields a freshly constructed and
      // registered instance, so callers never receive null.
      if(a == null) {
        global::ixtador.ArmyBattleInfo _y1;
        _y1 = new global::ixtador.ArmyBattleInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y1, b);
        a = _y1;
      }
      return a;
    }
    
    /// <summary>
    /// Writes ArmyRegInfo as fields 1 to 4. armyID, weekPoint and level are varint ints written
    /// even when zero. armyName in field 2 is the only optional field and is skipped when null. The
    /// exact-type check comes first, as in every writer here.
    /// </summary>
    private static void Write(global::ixtador.ArmyRegInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.ArmyRegInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyRegInfo), ((object)a).GetType());
      }
      {
        int _x5;
        _x5 = a.armyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // A level of 150 would be written after field 4's header 0x20 as the two-byte varint 0x96
        // 0x01, because any value above 127 needs a continuation byte.
        global::ProtoBuf.ProtoWriter.WriteInt32(_x5, b);
      }
      {
        string _x1;
        _x1 = a.armyName;
        if (_x1 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(_x1, b);
        }
      }
      {
        int _x2;
        _x2 = a.weekPoint;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x2, b);
      }
      {
        int _x3;
        _x3 = a.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x3, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Mirrors the ArmyRegInfo writer. Fields 1, 3 and 4 are plain varint ints, field 2 is a
    /// length-delimited string, and everything else becomes extension data. Passing an existing
    /// instance merges the incoming fields into it.
    /// </summary>
    private static global::ixtador.ArmyRegInfo Read(global::ixtador.ArmyRegInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyRegInfo _0;
                  _0 = new global::ixtador.ArmyRegInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.armyID = b.ReadInt32();
                goto EndSwitch1;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyRegInfo _1;
                  _1 = new global::ixtador.ArmyRegInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  global::ixtador.ArmyRegInfo _y1;
                  string _x1;
                  _y1 = a;
                  _x1 = b.ReadString();
                  // As in the other readers, field 2 can replace armyName but never clear it.
                  if (_x1 != null)
                  {
                    _y1.armyName = _x1;
                  }
                }
                goto EndSwitch1;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyRegInfo _2;
                  _2 = new global::ixtador.ArmyRegInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.weekPoint = b.ReadInt32();
                goto EndSwitch1;
              }
            }
            case 4:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyRegInfo _3;
                  _3 = new global::ixtador.ArmyRegInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                a.level = b.ReadInt32();
                goto EndSwitch1;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyRegInfo _4;
                  _4 = new global::ixtador.ArmyRegInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_4, b);
                  a = _4;
                }
                // For example, an unknown field 7 sent by a newer peer lands here and is kept on a
                // rather than lost.
                b.AppendExtensionData(a);
                goto EndSwitch1;
              }
            }
          }
          
        }
        EndSwitch1: ;
      }
      if(a == null) {
        global::ixtador.ArmyRegInfo _y2;
        _y2 = new global::ixtador.ArmyRegInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y2, b);
        a = _y2;
      }
      return a;
    }
    
    /// <summary>
    /// Writes a CakeLog. uid in field 1 and cakeLevel in field 3 are always emitted as varints, and
    /// name in field 2 only when non-null. For example, uid 300 becomes header 0x08 followed by the
    /// varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(global::ixtador.CakeLog a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.CakeLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CakeLog), ((object)a).GetType());
      }
      {
        int _x6;
        _x6 = a.uid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x6, b);
      }
      {
        string _x2;
        _x2 = a.name;
        if (_x2 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(_x2, b);
        }
      }
      {
        int _x7;
        _x7 = a.cakeLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x7, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads a CakeLog from the current reader position up to the end of the enclosing sub-item or
    /// stream. It creates the object on the first field or, if none arrive, after the loop.
    /// </summary>
    private static global::ixtador.CakeLog Read(global::ixtador.CakeLog a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.CakeLog _0;
                  _0 = new global::ixtador.CakeLog();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.uid = b.ReadInt32();
                goto EndSwitch2;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.CakeLog _1;
                  _1 = new global::ixtador.CakeLog();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  global::ixtador.CakeLog _y2;
                  string _x2;
                  _y2 = a;
                  _x2 = b.ReadString();
                  // A field-2 entry can replace name but never clear it.
                  if (_x2 != null)
                  {
                    _y2.name = _x2;
                  }
                }
                goto EndSwitch2;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.CakeLog _2;
                  _2 = new global::ixtador.CakeLog();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.cakeLevel = b.ReadInt32();
                goto EndSwitch2;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.CakeLog _3;
                  _3 = new global::ixtador.CakeLog();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                b.AppendExtensionData(a);
                goto EndSwitch2;
              }
            }
          }
          
        }
        EndSwitch2: ;
      }
      if(a == null) {
        global::ixtador.CakeLog _y3;
        _y3 = new global::ixtador.CakeLog();
        global::ProtoBuf.ProtoReader.NoteObject(_y3, b);
        a = _y3;
      }
      return a;
    }
    
    /// <summary>
    /// Writes ArmyBattleResultInfo as armyID (field 1), armyName (field 2, skipped when null) and
    /// slot (field 3). The two ints are always written, so a slot of 0 costs the bytes 0x18 0x00.
    /// </summary>
    private static void Write(global::ixtador.ArmyBattleResultInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.ArmyBattleResultInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyBattleResultInfo), ((object)a).GetType());
      }
      {
        int _x8;
        _x8 = a.armyID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x8, b);
      }
      {
        string _x3;
        _x3 = a.armyName;
        if (_x3 != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(_x3, b);
        }
      }
      {
        int _x9;
        _x9 = a.slot;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x9, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads ArmyBattleResultInfo. Field 3 fills slot, a duplicate field simply overwrites the
    /// earlier value, and unknown numbers go to extension data.
    /// </summary>
    private static global::ixtador.ArmyBattleResultInfo Read(global::ixtador.ArmyBattleResultInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleResultInfo _0;
                  _0 = new global::ixtador.ArmyBattleResultInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.armyID = b.ReadInt32();
                goto EndSwitch3;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleResultInfo _1;
                  _1 = new global::ixtador.ArmyBattleResultInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  global::ixtador.ArmyBattleResultInfo _y3;
                  string _x3;
                  _y3 = a;
                  _x3 = b.ReadString();
                  if (_x3 != null)
                  {
                    _y3.armyName = _x3;
                  }
                }
                goto EndSwitch3;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleResultInfo _2;
                  _2 = new global::ixtador.ArmyBattleResultInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.slot = b.ReadInt32();
                goto EndSwitch3;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyBattleResultInfo _3;
                  _3 = new global::ixtador.ArmyBattleResultInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                b.AppendExtensionData(a);
                goto EndSwitch3;
              }
            }
          }
          
        }
        EndSwitch3: ;
      }
      if(a == null) {
        global::ixtador.ArmyBattleResultInfo _y4;
        _y4 = new global::ixtador.ArmyBattleResultInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y4, b);
        a = _y4;
      }
      return a;
    }
    
    /// <summary>
    /// Writes a TownBuff. This is the only writer here with both an enum field and ints that are
    /// omitted at a default value. A 0 value and a remainSeconds of -1 are left off the wire.
    /// </summary>
    private static void Write(global::ixtador.TownBuff a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.TownBuff)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TownBuff), ((object)a).GetType());
      }
      {
        int _x10;
        _x10 = a.buffID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x10, b);
      }
      {
        global::ixtador.TownBuff.TownBuffType _x4;
        _x4 = a.buffType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        // Enum values are translated explicitly rather than cast: buff is written as 1 and debuff
        // as 2. Any other TownBuffType value, such as one cast from an arbitrary int, reaches
        // ThrowEnumException after the field-2 header has already been written.
        switch (_x4) {
          case global::ixtador.TownBuff.TownBuffType.buff: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (1), b); break;
        }
          case global::ixtador.TownBuff.TownBuffType.debuff: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (2), b); break;
        }
          default: {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, _x4); break;
        }
        }
        ;
      }
      {
        int _x11;
        _x11 = a.value;
        // value is omitted when it equals 0. Read then never assigns value, so the TownBuff it
        // constructs keeps its own initial value for that member.
        if (_x11 != default(int))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(_x11, b);
        }
      }
      {
        int _x12;
        _x12 = a.remainSeconds;
        // remainSeconds uses -1 rather than 0 as its omitted value. A remainSeconds of -1 is
        // skipped, 0 is written as 0x20 0x00, and 60 as 0x20 0x3C.
        if (_x12 != -1)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(_x12, b);
        }
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads a TownBuff. It maps the wire enum back onto TownBuffType and assigns value and
    /// remainSeconds only when their fields are present.
    /// </summary>
    private static global::ixtador.TownBuff Read(global::ixtador.TownBuff a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.TownBuff _0;
                  _0 = new global::ixtador.TownBuff();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.buffID = b.ReadInt32();
                goto EndSwitch4;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.TownBuff _1;
                  _1 = new global::ixtador.TownBuff();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  global::ixtador.TownBuff _y4;
                  int _x4;
                  _y4 = a;
                  _x4 = b.ReadInt32();
                  // Reverses the writer's mapping: wire 1 becomes buff and 2 becomes debuff. Any
                  // other number, such as 0 or 3, makes ThrowEnumException throw with the enum
                  // type and the offending value. The goto fullbreak leaves the switch once a
                  // value has been assigned.
                  switch (_x4) {
                    case 1: {
                    _y4.buffType = global::ixtador.TownBuff.TownBuffType.buff; goto fullbreak;
                  }
                    case 2: {
                    _y4.buffType = global::ixtador.TownBuff.TownBuffType.debuff; goto fullbreak;
                  }
                    default: {
                    b.ThrowEnumException(typeof( global::ixtador.TownBuff.TownBuffType), _x4); break;
                  }
                  }
                  ;
                  fullbreak: ;
                }
                goto EndSwitch4;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.TownBuff _2;
                  _2 = new global::ixtador.TownBuff();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.value = b.ReadInt32();
                goto EndSwitch4;
              }
            }
            case 4:
            {
              {
                if(a == null) {
                  global::ixtador.TownBuff _3;
                  _3 = new global::ixtador.TownBuff();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                // This runs only when field 4 is present. A writer that saw -1 sends nothing, so
                // in that case remainSeconds is left as the object has it.
                a.remainSeconds = b.ReadInt32();
                goto EndSwitch4;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.TownBuff _4;
                  _4 = new global::ixtador.TownBuff();
                  global::ProtoBuf.ProtoReader.NoteObject(_4, b);
                  a = _4;
                }
                b.AppendExtensionData(a);
                goto EndSwitch4;
              }
            }
          }
          
        }
        EndSwitch4: ;
      }
      if(a == null) {
        global::ixtador.TownBuff _y5;
        _y5 = new global::ixtador.TownBuff();
        global::ProtoBuf.ProtoReader.NoteObject(_y5, b);
        a = _y5;
      }
      return a;
    }
    
    /// <summary>
    /// Writes an ArmyReward as two always-present varints, itemID in field 1 and itemCount in field
    /// 2. For example, itemCount 10 becomes 0x10 0x0A.
    /// </summary>
    private static void Write(global::ixtador.ArmyReward a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.ArmyReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyReward), ((object)a).GetType());
      }
      {
        int _x13;
        _x13 = a.itemID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x13, b);
      }
      {
        int _x14;
        _x14 = a.itemCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x14, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads an ArmyReward. Field 1 sets itemID, field 2 sets itemCount, and every other field
    /// number is kept as extension data.
    /// </summary>
    private static global::ixtador.ArmyReward Read(global::ixtador.ArmyReward a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyReward _0;
                  _0 = new global::ixtador.ArmyReward();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.itemID = b.ReadInt32();
                goto EndSwitch5;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyReward _1;
                  _1 = new global::ixtador.ArmyReward();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                a.itemCount = b.ReadInt32();
                goto EndSwitch5;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.ArmyReward _2;
                  _2 = new global::ixtador.ArmyReward();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                b.AppendExtensionData(a);
                goto EndSwitch5;
              }
            }
          }
          
        }
        EndSwitch5: ;
      }
      if(a == null) {
        global::ixtador.ArmyReward _y6;
        _y6 = new global::ixtador.ArmyReward();
        global::ProtoBuf.ProtoReader.NoteObject(_y6, b);
        a = _y6;
      }
      return a;
    }
    
    /// <summary>
    /// Writes StoneInfo as four always-present varint ints: index, id, exp and level in fields 1 to
    /// 4. Zero values are still sent.
    /// </summary>
    private static void Write(global::ixtador.StoneInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.StoneInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StoneInfo), ((object)a).GetType());
      }
      {
        int _x15;
        _x15 = a.index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x15, b);
      }
      {
        int _x16;
        _x16 = a.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x16, b);
      }
      {
        int _x17;
        _x17 = a.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x17, b);
      }
      {
        int _x18;
        _x18 = a.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x18, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads StoneInfo. Each of fields 1 to 4 overwrites its member, so a repeated field keeps the
    /// last value seen.
    /// </summary>
    private static global::ixtador.StoneInfo Read(global::ixtador.StoneInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.StoneInfo _0;
                  _0 = new global::ixtador.StoneInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.index = b.ReadInt32();
                goto EndSwitch6;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.StoneInfo _1;
                  _1 = new global::ixtador.StoneInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                a.id = b.ReadInt32();
                goto EndSwitch6;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.StoneInfo _2;
                  _2 = new global::ixtador.StoneInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.exp = b.ReadInt32();
                goto EndSwitch6;
              }
            }
            case 4:
            {
              {
                if(a == null) {
                  global::ixtador.StoneInfo _3;
                  _3 = new global::ixtador.StoneInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                a.level = b.ReadInt32();
                goto EndSwitch6;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.StoneInfo _4;
                  _4 = new global::ixtador.StoneInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_4, b);
                  a = _4;
                }
                b.AppendExtensionData(a);
                goto EndSwitch6;
              }
            }
          }
          
        }
        EndSwitch6: ;
      }
      if(a == null) {
        global::ixtador.StoneInfo _y7;
        _y7 = new global::ixtador.StoneInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y7, b);
        a = _y7;
      }
      return a;
    }
    
    /// <summary>
    /// Writes StoneEquipInfo as equipIndex, slot and stoneIndex in fields 1 to 3, all as varints
    /// written even when zero.
    /// </summary>
    private static void Write(global::ixtador.StoneEquipInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.StoneEquipInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.StoneEquipInfo), ((object)a).GetType());
      }
      {
        int _x19;
        _x19 = a.equipIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x19, b);
      }
      {
        int _x20;
        _x20 = a.slot;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x20, b);
      }
      {
        int _x21;
        _x21 = a.stoneIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x21, b);
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads StoneEquipInfo. Field 1 sets equipIndex, field 2 sets slot and field 3 sets
    /// stoneIndex. Fields missing from the input leave their members as the object already has
    /// them.
    /// </summary>
    private static global::ixtador.StoneEquipInfo Read(global::ixtador.StoneEquipInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.StoneEquipInfo _0;
                  _0 = new global::ixtador.StoneEquipInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.equipIndex = b.ReadInt32();
                goto EndSwitch7;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.StoneEquipInfo _1;
                  _1 = new global::ixtador.StoneEquipInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                a.slot = b.ReadInt32();
                goto EndSwitch7;
              }
            }
            case 3:
            {
              {
                if(a == null) {
                  global::ixtador.StoneEquipInfo _2;
                  _2 = new global::ixtador.StoneEquipInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                a.stoneIndex = b.ReadInt32();
                goto EndSwitch7;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.StoneEquipInfo _3;
                  _3 = new global::ixtador.StoneEquipInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_3, b);
                  a = _3;
                }
                b.AppendExtensionData(a);
                goto EndSwitch7;
              }
            }
          }
          
        }
        EndSwitch7: ;
      }
      if(a == null) {
        global::ixtador.StoneEquipInfo _y8;
        _y8 = new global::ixtador.StoneEquipInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y8, b);
        a = _y8;
      }
      return a;
    }
    
    /// <summary>
    /// Writes SignInfo as equipIndex in field 1, followed by one length-prefixed SignData sub-item
    /// per list entry in field 2.
    /// </summary>
    private static void Write(global::ixtador.SignInfo a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.SignInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SignInfo), ((object)a).GetType());
      }
      {
        int _x22;
        _x22 = a.equipIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x22, b);
      }
      {
        System.Collections.Generic.List<global::ixtador.SignData> _x3;
        _x3 = a.data;
        if (_x3 != null)
        {
          {
            System.Collections.Generic.List<global::ixtador.SignData> _y9;
            _y9 = _x3;
            // Each SignData entry gets its own header 0x12, which is (2 << 3) | 2, plus a length
            // prefix. A null list writes nothing for field 2.
            using (System.Collections.Generic.List<global::ixtador.SignData>.Enumerator _x4 = _y9.GetEnumerator()) {
              while (_x4.MoveNext()) {
                {
                  global::ixtador.SignData _z1;
                  _z1 = _x4.Current;
                  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                  global::ProtoBuf.SubItemToken _5 = global::ProtoBuf.ProtoWriter.StartSubItem(_z1, b);
                  // This resolves to the SignData overload of Write, which writes the element body
                  // between the StartSubItem and EndSubItem calls.
                  Write(_z1, b);
                  global::ProtoBuf.ProtoWriter.EndSubItem(_5, b);
                }
              }
              
            }
          }
        }
      }
      {
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
    /// <summary>
    /// Reads SignInfo. Field 1 sets equipIndex, and field 2 entries are decoded one SignData at a
    /// time into a list. The do/while below consumes consecutive field-2 entries.
    /// </summary>
    private static global::ixtador.SignInfo Read(global::ixtador.SignInfo a, global::ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        {
          switch (num) {
            case 1:
            {
              {
                if(a == null) {
                  global::ixtador.SignInfo _0;
                  _0 = new global::ixtador.SignInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_0, b);
                  a = _0;
                }
                a.equipIndex = b.ReadInt32();
                goto EndSwitch8;
              }
            }
            case 2:
            {
              {
                if(a == null) {
                  global::ixtador.SignInfo _1;
                  _1 = new global::ixtador.SignInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_1, b);
                  a = _1;
                }
                {
                  System.Collections.Generic.List<global::ixtador.SignData> _0;
                  _0 = a.data;
                  if (_0 == null)
                  {
                    _0 =  new  global::System.Collections.Generic.List<global::ixtador.SignData>();
                  }
                  int _1;
                  // Field number 2 is captured so TryReadFieldHeader consumes only directly
                  // following field-2 headers. A field-2 entry that appears after some other field
                  // re-enters this case on a later loop pass.
                  _1 = b.FieldNumber;
                  do { global::System.Collections.Generic.List<global::ixtador.SignData> _2;
                  global::ProtoBuf.SubItemToken _3;
                  global::ixtador.SignData _4;
                  _2 = _0;
                  _3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
                  // Each entry is read into a new SignData, because null is passed, inside the
                  // bounds set by StartSubItem.
                  _4 = global::mw_proto_serializer2.Read(((global::ixtador.SignData) null), b);
                  global::ProtoBuf.ProtoReader.EndSubItem(_3, b);
                  _2.Add(_4);  } while (b.TryReadFieldHeader(_1));
                }
                goto EndSwitch8;
              }
            }
            default:
            {
              {
                if(a == null) {
                  global::ixtador.SignInfo _2;
                  _2 = new global::ixtador.SignInfo();
                  global::ProtoBuf.ProtoReader.NoteObject(_2, b);
                  a = _2;
                }
                b.AppendExtensionData(a);
                goto EndSwitch8;
              }
            }
          }
          
        }
        EndSwitch8: ;
      }
      if(a == null) {
        global::ixtador.SignInfo _y10;
        _y10 = new global::ixtador.SignInfo();
        global::ProtoBuf.ProtoReader.NoteObject(_y10, b);
        a = _y10;
      }
      return a;
    }
    
    /// <summary>
    /// Writes a Reward as type (field 1, mapped enum), id (field 2, omitted when 0), count (field
    /// 3, always written) and bSucc (field 4, omitted when true), then any extension data.
    /// </summary>
    private static void Write(global::ixtador.Reward a, global::ProtoBuf.ProtoWriter b) {
      {
        if((object) ((object)a).GetType() != (object)typeof(global::ixtador.Reward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Reward), ((object)a).GetType());
      }
      {
        global::ixtador.Reward.RewardType _x5;
        _x5 = a.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // Each RewardType name is mapped to a fixed wire number, from normal as 0 to mail3 as 7,
        // and unlisted values throw. Since field 1 is always written, even a normal reward emits
        // 0x08 0x00.
        switch (_x5) {
          case global::ixtador.Reward.RewardType.normal: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (0), b); break;
        }
          case global::ixtador.Reward.RewardType.task: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (1), b); break;
        }
          case global::ixtador.Reward.RewardType.activity: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (2), b); break;
        }
          case global::ixtador.Reward.RewardType.mail: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (3), b); break;
        }
          case global::ixtador.Reward.RewardType.gift: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (4), b); break;
        }
          case global::ixtador.Reward.RewardType.mail1: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (5), b); break;
        }
          case global::ixtador.Reward.RewardType.mail2: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (6), b); break;
        }
          case global::ixtador.Reward.RewardType.mail3: {
          global::ProtoBuf.ProtoWriter.WriteInt32((int) (7), b); break;
        }
          default: {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(b, _x5); break;
        }
        }
        ;
      }
      {
        int _x23;
        _x23 = a.id;
        // id is dropped when 0, so a reward with id 0 carries no field 2 at all.
        if (_x23 != default(int))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(_x23, b);
        }
      }
      {
        int _x24;
        _x24 = a.count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(_x24, b);
      }
      {
        bool _x25;
        _x25 = a.bSucc;
        // bSucc is written only when false, so true is the value implied when field 4 is absent. A
        // failed reward writes 0x20 0x00, and a successful one writes nothing for field 4.
        if (_x25 != true)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteBoolean(_x25, b);
        }
      }
      {
        // As in the other writers, retained unknown fields go out after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
      }
    }
  }
