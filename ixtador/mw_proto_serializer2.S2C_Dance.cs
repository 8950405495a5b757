/*
 * Serializes and deserializes several server-to-client protobuf messages with protobuf-net's
 * ProtoWriter and ProtoReader, using one static Write or Read overload per message type inside the
 * partial TypeModel class. Each Write emits fields in ascending field-number order. It hands
 * nested messages to the matching Write overload inside a length-delimited sub-item, then ends by
 * re-emitting any unknown fields kept on the instance. Each Read loops over field headers until
 * the reader reports zero and dispatches on the field number. It creates the target object the
 * first time a field, or the end of input, needs it. Overloads are chosen only by static argument
 * type, so nested reads cast null to pick the right one.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class mw_proto_serializer2 : TypeModel
{
  /// <summary>
  /// Fills instance from the current message or sub-message, creating one if it is null. Field 1 is
  /// the only known field and holds repeated length-delimited DiscountFixInfo entries; every other
  /// field number is kept as extension data.
  /// </summary>
  private static global::ixtador.S2C_DiscountFixInfo Read(global::ixtador.S2C_DiscountFixInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item, which
    // ends the loop; any positive value is a field number to dispatch.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            // The object is created only once a field arrives. NoteObject registers it with the
            // reader, so reference tracking sees the same object that is finally returned.
            if(instance == null) { instance = new global::ixtador.S2C_DiscountFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            // Reuses the existing infos list when the instance already has one, so reading into a
            // populated instance appends to it instead of starting over.
            var __list = instance.infos ?? new global::System.Collections.Generic.List<global::ixtador.DiscountFixInfo>(); // ixtador.DiscountFixInfo infos
            // Remembers the current field number so the do-while below keeps consuming consecutive
            // entries of the same repeated field in one pass.
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              // Each element is a length-prefixed sub-message. StartSubItem narrows the reader to
              // that length and returns a token that EndSubItem needs to restore the outer limit,
              // so the two calls must stay paired around the nested Read.
              var tmp16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Casting null selects the DiscountFixInfo overload and makes it build a fresh
              // element instead of merging into an existing one.
              var tmp17 = Read((global::ixtador.DiscountFixInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp16, source);
              // After the element is added, TryReadFieldHeader consumes the next header only when
              // it has the same field number. Otherwise it leaves the header for the outer loop,
              // so a different field that follows the list is still dispatched.
              __list.Add(tmp17);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          // continue skips the extension-data path below; only field numbers with no case fall
          // through to it.
          continue;
      }
      // Unknown fields still need a target object, so it is created here before
      // AppendExtensionData copies the raw field onto the instance for Write to emit again later.
      if(instance == null) { instance = new global::ixtador.S2C_DiscountFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    // An empty message yields a default object instead of null, so callers always get an instance
    // back.
    if (instance == null) { instance = new global::ixtador.S2C_DiscountFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Writes fields 1 to 4 in order. percent is left out when it equals 100, and startTime or
  /// duration when they equal -1; a reader that receives none of these keeps whatever its instance
  /// already holds.
  /// </summary>
  private static void Write(global::ixtador.S2C_DiscountStateInfo instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact declared type is accepted. A derived instance makes ThrowUnexpectedSubtype
    // throw before anything is written, because this method knows only the declared type's fields.
    if (instance.GetType() != typeof(global::ixtador.S2C_DiscountStateInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DiscountStateInfo), instance.GetType());
    object tmp5;
    // A null types list writes nothing for field 1. An empty list also writes nothing, so a reader
    // cannot tell the two apart.
    if ((tmp5 = instance.types)!=null) // int32[] types
    {
      var __seq = (System.Collections.Generic.List<int>)tmp5;
      // Elements are written unpacked, each with its own varint header for field 1. For example
      // [3, 7] becomes 0x08, 3, 0x08, 7, where 0x08 is field 1 shifted left three bits with wire
      // type 0.
      foreach (int nestedVal in __seq)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(nestedVal, dest);
      }

    }
    int val7 = instance.percent;
    // percent 100 writes nothing, while percent 80 writes header 0x10 (field 2, varint) followed
    // by 80.
    if (val7 != (int)100)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
    }
    int val8 = instance.startTime;
    // Leaving out -1 also avoids its ten-byte varint, since a negative int32 is sign-extended to
    // 64 bits on the wire. Any other value, including 0, is written.
    if (val8 != (int)-1)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
    }
    int val9 = instance.duration;
    // Same rule as startTime: -1 is left out, while a duration of 0 is still sent explicitly.
    if (val9 != (int)-1)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
    }
    // Extension data captured by Read is appended after the known fields, so fields this code does
    // not recognise survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 to 4 into instance in whatever order they arrive. A later occurrence of a
  /// scalar field overwrites an earlier one, while each occurrence of field 1 adds to the types
  /// list.
  /// </summary>
  private static global::ixtador.S2C_DiscountStateInfo Read(global::ixtador.S2C_DiscountStateInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            var __list = instance.types ?? new global::System.Collections.Generic.List<int>(); // int32[] types

            // A repeated int32 can arrive unpacked, as one varint per header, or packed, as one
            // length-delimited block with wire type String. Both forms are accepted, though Write
            // above produces only the unpacked one.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int listValueFieldNumber = source.FieldNumber;
              do
              {
                // Each ReadInt32 consumes one varint, and the loop continues while the next header
                // is again field 1.
                __list.Add(source.ReadInt32());
              } while (source.TryReadFieldHeader(listValueFieldNumber));
            }
            else
            {
              var tmp11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Packed form: HasSubValue stays true until the block's length is used up. A block
              // holding 0x03 0x07 yields 3 then 7, and an empty block adds nothing.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              {
                __list.Add(source.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(tmp11, source);
            }
          }
          continue;
        case 2:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            // Overwrites percent with the value received. When field 2 is absent, percent keeps
            // its previous value, which for a newly created instance is whatever its constructor
            // set.
            instance.percent = source.ReadInt32(); // int32 percent
          }

          continue;
        case 3:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            // startTime is read as a plain int32, so it arrives as -1 only when a writer sends -1
            // explicitly; the Write above never does.
            instance.startTime = source.ReadInt32(); // int32 startTime
          }

          continue;
        case 4:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.duration = source.ReadInt32(); // int32 duration
          }

          continue;
      }
      // Field numbers 5 and up, or any other number without a case, land here and are kept as
      // extension data.
      if(instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_DiscountStateInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Writes the nine scalar fields unconditionally, so zero and false are still sent. The records
  /// list follows as repeated field 10.
  /// </summary>
  private static void Write(global::ixtador.S2C_DancePlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_DancePlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DancePlayerInfo), instance.GetType());
    int val13 = instance.sessionID;
    // The header comes first, then the value: for sessionID 5 the bytes are 0x08 0x05. Swapping
    // the two calls would make the stream unreadable.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
    int val14 = instance.winCnt;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
    int val15 = instance.winHigh;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val15, dest);
    int val16 = instance.rank;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val16, dest);
    int val17 = instance.costumeID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val17, dest);
    int val18 = instance.currHp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val18, dest);
    int val19 = instance.recoverCnt;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val19, dest);
    int val20 = instance.oldMaxHp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
    bool val21 = instance.bReady;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
    // The bool is sent as a varint, 1 for true and 0 for false, under field 9 with header 0x48.
    global::ProtoBuf.ProtoWriter.WriteBoolean(val21, dest);
    object tmp22;
    if ((tmp22 = instance.records)!=null) // ixtador.DanceRecordInfo records
    {
      var __seq = (System.Collections.Generic.List<global::ixtador.DanceRecordInfo>)tmp22;
      // Each record is its own length-delimited sub-message with header 0x52 (field 10, wire type
      // 2). StartSubItem returns a token that lets EndSubItem write the length once the nested
      // Write has finished, so the token must be passed back unchanged.
      foreach (global::ixtador.DanceRecordInfo nestedVal in __seq)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
        // The overload is chosen by the element's static type, DanceRecordInfo.
        Write(nestedVal, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Mirrors the Write above: scalar fields 1 to 9 are assigned directly, and field 10 collects
  /// DanceRecordInfo elements.
  /// </summary>
  private static global::ixtador.S2C_DancePlayerInfo Read(global::ixtador.S2C_DancePlayerInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            // If sessionID is missing from the stream, the instance keeps its existing or
            // constructor value; this Write always sends it, though.
            instance.sessionID = source.ReadInt32(); // int32 sessionID
          }

          continue;
        case 2:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.winCnt = source.ReadInt32(); // int32 winCnt
          }

          continue;
        case 3:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.winHigh = source.ReadInt32(); // int32 winHigh
          }

          continue;
        case 4:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.rank = source.ReadInt32(); // int32 rank
          }

          continue;
        case 5:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.costumeID = source.ReadInt32(); // int32 costumeID
          }

          continue;
        case 6:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.currHp = source.ReadInt32(); // int32 currHp
          }

          continue;
        case 7:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.recoverCnt = source.ReadInt32(); // int32 recoverCnt
          }

          continue;
        case 8:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.oldMaxHp = source.ReadInt32(); // int32 oldMaxHp
          }

          continue;
        case 9:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            // Reads field 9, which the Write above encodes with WriteBoolean.
            instance.bReady = source.ReadBoolean(); // bool bReady
          }

          continue;
        case 10:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            // An existing records list is reused, as with the other list fields.
            var __list = instance.records ?? new global::System.Collections.Generic.List<global::ixtador.DanceRecordInfo>(); // ixtador.DanceRecordInfo records
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              var tmp54 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each record sub-message is read into a new object through the DanceRecordInfo
              // overload.
              var tmp55 = Read((global::ixtador.DanceRecordInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp54, source);
              __list.Add(tmp55);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          continue;
      }
      if(instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_DancePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// sessionID and bWin are always emitted, followed by one field-3 sub-message per Reward. bWin is
  /// an int32 on the wire, so any integer value is written as is.
  /// </summary>
  private static void Write(global::ixtador.S2C_DanceBattleReward instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_DanceBattleReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DanceBattleReward), instance.GetType());
    int val58 = instance.sessionID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val58, dest);
    int val59 = instance.bWin;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val59, dest);
    object tmp60;
    if ((tmp60 = instance.rewards)!=null) // ixtador.Reward rewards
    {
      var __seq = (System.Collections.Generic.List<global::ixtador.Reward>)tmp60;
      foreach (global::ixtador.Reward nestedVal in __seq)
      {
        // Each reward gets its own header 0x1A (field 3, length-delimited), so two rewards produce
        // two separate sub-messages.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
        Write(nestedVal, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads fields 1 and 2 as int32 and gathers field 3 into Reward objects; any other field becomes
  /// extension data.
  /// </summary>
  private static global::ixtador.S2C_DanceBattleReward Read(global::ixtador.S2C_DanceBattleReward instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DanceBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            instance.sessionID = source.ReadInt32(); // int32 sessionID
          }

          continue;
        case 2:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DanceBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //single value
            // bWin is read as a full int32, so values other than 0 and 1 pass through unchanged.
            instance.bWin = source.ReadInt32(); // int32 bWin
          }

          continue;
        case 3:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DanceBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            var __list = instance.rewards ?? new global::System.Collections.Generic.List<global::ixtador.Reward>(); // ixtador.Reward rewards
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              var tmp80 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var tmp81 = Read((global::ixtador.Reward)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp80, source);
              __list.Add(tmp81);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          continue;
      }
      if(instance == null) { instance = new global::ixtador.S2C_DanceBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_DanceBattleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// ranks is the only known field. A null or empty list produces a message that carries only
  /// extension data, if there is any.
  /// </summary>
  private static void Write(global::ixtador.S2C_DanceRankInfo instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_DanceRankInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DanceRankInfo), instance.GetType());
    object tmp82;
    if ((tmp82 = instance.ranks)!=null) // ixtador.DanceRankInfo ranks
    {
      var __seq = (System.Collections.Generic.List<global::ixtador.DanceRankInfo>)tmp82;
      foreach (global::ixtador.DanceRankInfo nestedVal in __seq)
      {
        // Header 0x0A (field 1, length-delimited) precedes every DanceRankInfo sub-message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
        Write(nestedVal, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Collects repeated field 1 into DanceRankInfo objects with the same do-while pattern used for
  /// the other lists.
  /// </summary>
  private static global::ixtador.S2C_DanceRankInfo Read(global::ixtador.S2C_DanceRankInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DanceRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            var __list = instance.ranks ?? new global::System.Collections.Generic.List<global::ixtador.DanceRankInfo>(); // ixtador.DanceRankInfo ranks
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              var tmp91 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var tmp92 = Read((global::ixtador.DanceRankInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp91, source);
              __list.Add(tmp92);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          continue;
      }
      if(instance == null) { instance = new global::ixtador.S2C_DanceRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_DanceRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// record is a single sub-message. When it is null, field 1 is left out entirely instead of being
  /// written as an empty sub-message.
  /// </summary>
  private static void Write(global::ixtador.S2C_DanceBattleRecord instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_DanceBattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DanceBattleRecord), instance.GetType());
    global::ixtador.BattleRecord tmp95;
    if ((tmp95 = instance.record)!=null) // ixtador.BattleRecord record
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp95, dest);
      Write(tmp95, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Field 1 is merged, not replaced. The current record is passed to the BattleRecord Read, so
  /// when field 1 appears twice both occurrences go into one object.
  /// </summary>
  private static global::ixtador.S2C_DanceBattleRecord Read(global::ixtador.S2C_DanceBattleRecord instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_DanceBattleRecord(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //complex value
            // Passes the current record, which may be null; the nested Read either updates it or
            // creates a new one.
            global::ixtador.BattleRecord tmp97= instance.record;
            var tmp96 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var tmp98 = Read(tmp97, source);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp96, source);
            // The result is stored only when it is not null, so this step never clears an existing
            // record.
            if (tmp98 != null)
            {
              instance.record = tmp98;
            }

          }

          continue;
      }
      if(instance == null) { instance = new global::ixtador.S2C_DanceBattleRecord(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_DanceBattleRecord(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Writes two separate repeated sub-message fields: upInfos as field 1, then rightInfos as field
  /// 2. Every upgrade entry comes before every right entry on the wire.
  /// </summary>
  private static void Write(global::ixtador.S2C_VipFixInfo instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_VipFixInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_VipFixInfo), instance.GetType());
    object tmp100;
    if ((tmp100 = instance.upInfos)!=null) // ixtador.VipUpgradeInfo upInfos
    {
      var __seq = (System.Collections.Generic.List<global::ixtador.VipUpgradeInfo>)tmp100;
      foreach (global::ixtador.VipUpgradeInfo nestedVal in __seq)
      {
        // Header 0x0A marks each VipUpgradeInfo sub-message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
        Write(nestedVal, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }

    }
    object tmp101;
    if ((tmp101 = instance.rightInfos)!=null) // ixtador.VipRightInfo rightInfos
    {
      var __seq = (System.Collections.Generic.List<global::ixtador.VipRightInfo>)tmp101;
      foreach (global::ixtador.VipRightInfo nestedVal in __seq)
      {
        // Header 0x12 (field 2, length-delimited) marks each VipRightInfo sub-message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(nestedVal, dest);
        Write(nestedVal, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Entries of fields 1 and 2 may interleave on the wire. Each run of one field is collected by
  /// its own do-while, and the outer loop switches between the runs.
  /// </summary>
  private static global::ixtador.S2C_VipFixInfo Read(global::ixtador.S2C_VipFixInfo instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if(instance == null) { instance = new global::ixtador.S2C_VipFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            var __list = instance.upInfos ?? new global::System.Collections.Generic.List<global::ixtador.VipUpgradeInfo>(); // ixtador.VipUpgradeInfo upInfos
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              var tmp106 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var tmp107 = Read((global::ixtador.VipUpgradeInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp106, source);
              __list.Add(tmp107);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          continue;
        case 2:
          {
            if(instance == null) { instance = new global::ixtador.S2C_VipFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); } //untyped list
            var __list = instance.rightInfos ?? new global::System.Collections.Generic.List<global::ixtador.VipRightInfo>(); // ixtador.VipRightInfo rightInfos
            int listValueFieldNumber = source.FieldNumber;
            do
            {
              var tmp111 = global::ProtoBuf.ProtoReader.StartSubItem(source);
              var tmp112 = Read((global::ixtador.VipRightInfo)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmp111, source);
              __list.Add(tmp112);
            } while (source.TryReadFieldHeader(listValueFieldNumber));
          }
          continue;
      }
      if(instance == null) { instance = new global::ixtador.S2C_VipFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      source.AppendExtensionData(instance);
    }
    if (instance == null) { instance = new global::ixtador.S2C_VipFixInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  /// <summary>
  /// Always writes the five int32 fields 1 to 5, then itemIDs and itemCounts as unpacked repeated
  /// fields 6 and 7. All field-6 values come before any field-7 value, and the two lists are
  /// written separately.
  /// </summary>
  private static void Write(global::ixtador.S2C_GuardInfo instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(global::ixtador.S2C_GuardInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_GuardInfo), instance.GetType());
    int val113 = instance.sessionID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val113, dest);
    int val114 = instance.merchantLevel;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val114, dest);
    int val115 = instance.merchantCount;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val115, dest);
    int val116 = instance.lockSlot;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val116, dest);
    int val117 = instance.coolDown;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(val117, dest);
    object tmp118;
    if ((tmp118 = instance.itemIDs)!=null) // int32[] itemIDs
    {
      var __seq = (System.Collections.Generic.List<int>)tmp118;
      foreach (int nestedVal in __seq)
      {
        // Each item ID gets its own header 0x30 (field 6, varint); for IDs [10, 20] the output is
        // 0x30 10 0x30 20.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(nestedVal, dest);
      }

    }
    object tmp119;
    if ((tmp119 = instance.itemCounts)!=null) // int32[] itemCounts
    {
      var __seq = (System.Collections.Generic.List<int>)tmp119;
      foreach (int nestedVal in __seq)
      {
        // Each count gets header 0x38 (field 7, varint), written after every item ID.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(nestedVal, dest);
      }

    }
    // Appends any unknown fields stored on the instance after the known fields, as the other Write
    // overloads do.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}
