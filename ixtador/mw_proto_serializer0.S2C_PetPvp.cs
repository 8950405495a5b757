/*
 * Converts the server-to-client pet and PvP messages to and from protobuf wire format, with one
 * Write and one Read per message type as private static overloads that the compiler picks by
 * parameter type. Write emits each field header and then its value, and calls the matching
 * overload for nested messages between StartSubItem and EndSubItem so the writer can length-prefix
 * them. Read loops over field headers until the reader reports the end of the current message, and
 * sends any field number it does not recognise into the object's extension data. A later Write
 * re-emits that extension data through AppendExtensionData. Every nested Read must be bracketed by
 * the caller's StartSubItem and EndSubItem on the same reader.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Writes sessionID as field 1 and then each pet as its own field-2 entry, so a list of three
    /// pets produces three separate length-delimited field-2 records rather than one packed block.
    /// </summary>
    private static void Write(global::ixtador.S2C_PetInfo obj, ProtoWriter dest)
    {
        // The check runs before anything is written, so a derived instance throws without leaving
        // partial bytes in dest, because this overload only knows the base type's fields.
        if (obj.GetType() != typeof(global::ixtador.S2C_PetInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PetInfo), obj.GetType());

        // sessionID is written even when it is zero, so field 1 is always on the wire; a negative
        // value becomes a ten-byte varint under standard protobuf int32 encoding.
        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        var list = obj.pets;
        // A null list writes nothing at all, which a reader cannot tell apart from an empty list.
        if (list != null)
        {
            foreach (var tmp2 in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // The token returned here must be passed back to EndSubItem after the nested
                // Write, which is where the element's length prefix is settled.
                var token3__ = ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoWriter.EndSubItem(token3__, dest);
            }
        }
        // Re-emits fields that an earlier Read did not recognise and stored on the object, so
        // unknown data survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj, or a new S2C_PetInfo when obj is null, from the reader's current message and
    /// returns it; a message with no fields still returns a new instance from the fallback after
    /// the loop.
    /// </summary>
    private static global::ixtador.S2C_PetInfo Read(global::ixtador.S2C_PetInfo obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the message or sub-item, which is
        // what ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // Each branch creates the object lazily and registers it with NoteObject before
                // any value is read into it.
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetInfo(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetInfo(), source);
                // An existing pets list is appended to, not replaced, so reading into a populated
                // object adds to what it already holds.
                var list = obj.pets ?? new global::System.Collections.Generic.List<global::ixtador.Pet>();
                // The current field number is kept so TryReadFieldHeader below only consumes
                // further headers with that same number, reading a run of consecutive pets in one
                // pass.
                int num__ = source.FieldNumber;
                do
                {
                    var tmp5 = list;
                    var token6__ = ProtoReader.StartSubItem(source);
                    // Passing null makes the Pet overload create a fresh instance for each element
                    // instead of merging into an earlier one.
                    var tmp7 = Read((global::ixtador.Pet)null, source);
                    ProtoReader.EndSubItem(token6__, source);
                    tmp5.Add(tmp7);
                }
                while (source.TryReadFieldHeader(num__));
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetInfo(), source);
                // Any field number other than 1 or 2 is kept as extension data instead of being
                // dropped.
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        // Guarantees a non-null return when the loop never ran, for example on an empty message.
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes sessionID and errCode as fields 1 and 2, always emitting both even when they are
    /// zero; the same layout is used for S2C_ClearPvpCoolDownReturn further down.
    /// </summary>
    private static void Write(global::ixtador.S2C_PetErrReturn obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_PetErrReturn)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PetErrReturn), obj.GetType());

        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        int tmp2 = obj.errCode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 and 2 into sessionID and errCode; when a field repeats, the last value read
    /// wins because each one overwrites the property.
    /// </summary>
    private static global::ixtador.S2C_PetErrReturn Read(global::ixtador.S2C_PetErrReturn obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetErrReturn(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetErrReturn(), source);
                int tmp5 = source.ReadInt32();
                obj.errCode = tmp5;
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetErrReturn(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PetErrReturn(), source);
        return obj;
    }
    /// <summary>
    /// Writes sessionID (field 1), the optional selfInfo (field 2), one field-3 record per entry of
    /// oppInfos, and the optional firstInfo (field 4), skipping null nested objects and a null
    /// list.
    /// </summary>
    private static void Write(global::ixtador.S2C_PvpInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_PvpInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PvpInfo), obj.GetType());

        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        // Only non-null nested messages get a header, so a null selfInfo leaves field 2 out
        // entirely.
        global::ixtador.RankDteailInfo tmp2 = obj.selfInfo;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var token4__ = ProtoWriter.StartSubItem(tmp2, dest);
            Write(tmp2, dest);
            ProtoWriter.EndSubItem(token4__, dest);
        }
        var list = obj.oppInfos;
        if (list != null)
        {
            foreach (var tmp5 in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token7__ = ProtoWriter.StartSubItem(tmp5, dest);
                Write(tmp5, dest);
                ProtoWriter.EndSubItem(token7__, dest);
            }
        }
        global::ixtador.RankFirstInfo tmp8 = obj.firstInfo;
        if (tmp8 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            var token10__ = ProtoWriter.StartSubItem(tmp8, dest);
            Write(tmp8, dest);
            ProtoWriter.EndSubItem(token10__, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Nested fields 2 and 4 are merged into any existing selfInfo or firstInfo, while field 3
    /// appends RankSimpleInfo entries.
    /// </summary>
    private static global::ixtador.S2C_PvpInfo Read(global::ixtador.S2C_PvpInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
                global::ixtador.S2C_PvpInfo s = obj;
                // The current selfInfo, possibly null, is handed to the nested Read so a repeated
                // field 2 merges into the same instance instead of replacing it.
                var tmp5 = obj.selfInfo;
                var token6__ = ProtoReader.StartSubItem(source);
                var tmp6 = Read(tmp5, source);
                ProtoReader.EndSubItem(token6__, source);
                // The result is assigned only when non-null, so an existing selfInfo is never
                // cleared by this branch.
                if (tmp6 != null) s.selfInfo = tmp6;
            }
            else if (field == 3)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
                var list = obj.oppInfos ?? new global::System.Collections.Generic.List<global::ixtador.RankSimpleInfo>();
                // Captures field 3 so the do-while below reads every consecutive oppInfos entry
                // without going back through the outer dispatch.
                int num__ = source.FieldNumber;
                do
                {
                    var tmp7 = list;
                    var token8__ = ProtoReader.StartSubItem(source);
                    var tmp9 = Read((global::ixtador.RankSimpleInfo)null, source);
                    ProtoReader.EndSubItem(token8__, source);
                    tmp7.Add(tmp9);
                }
                while (source.TryReadFieldHeader(num__));
            }
            else if (field == 4)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
                global::ixtador.S2C_PvpInfo s = obj;
                // Follows the same merge pattern as field 2, so the current firstInfo is handed to
                // the nested Read and assigned back only when non-null.
                var tmp10 = obj.firstInfo;
                var token11__ = ProtoReader.StartSubItem(source);
                var tmp11 = Read(tmp10, source);
                ProtoReader.EndSubItem(token11__, source);
                if (tmp11 != null) s.firstInfo = tmp11;
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes only topInfo, under field number 2, with no sessionID; a null topInfo produces a
    /// message holding nothing but extension data.
    /// </summary>
    private static void Write(global::ixtador.S2C_PvpTopInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_PvpTopInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PvpTopInfo), obj.GetType());

        global::ixtador.RankTopInfo tmp1 = obj.topInfo;
        if (tmp1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var token3__ = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(token3__, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only field 2 is recognised here; a field 1 in the input goes to extension data like any
    /// other unknown number.
    /// </summary>
    private static global::ixtador.S2C_PvpTopInfo Read(global::ixtador.S2C_PvpTopInfo obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpTopInfo(), source);
                global::ixtador.S2C_PvpTopInfo s = obj;
                var tmp3 = obj.topInfo;
                var token4__ = ProtoReader.StartSubItem(source);
                // Merges into the existing topInfo when there is one, otherwise the nested
                // overload creates it.
                var tmp4 = Read(tmp3, source);
                ProtoReader.EndSubItem(token4__, source);
                if (tmp4 != null) s.topInfo = tmp4;
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpTopInfo(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpTopInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes sessionID and errCode as fields 1 and 2 unconditionally, then the optional record as
    /// field 3 and one field-4 entry per reward.
    /// </summary>
    private static void Write(global::ixtador.S2C_PvpBattleRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_PvpBattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_PvpBattleRecord), obj.GetType());

        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        int tmp2 = obj.errCode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        // Skipping a null record means a reader sees field 3 as absent and leaves its own record
        // unchanged.
        global::ixtador.BattleRecord tmp3 = obj.record;
        if (tmp3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var token5__ = ProtoWriter.StartSubItem(tmp3, dest);
            Write(tmp3, dest);
            ProtoWriter.EndSubItem(token5__, dest);
        }
        // Each reward goes through the Reward overload, which throws on an unknown RewardType, so
        // one bad entry stops the whole message part-way through.
        var list = obj.rewards;
        if (list != null)
        {
            foreach (var tmp4 in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var token6__ = ProtoWriter.StartSubItem(tmp4, dest);
                Write(tmp4, dest);
                ProtoWriter.EndSubItem(token6__, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 3 merges into the existing record, and field 4 appends rewards as consecutive
    /// length-delimited entries.
    /// </summary>
    private static global::ixtador.S2C_PvpBattleRecord Read(global::ixtador.S2C_PvpBattleRecord obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
                int tmp5 = source.ReadInt32();
                obj.errCode = tmp5;
            }
            else if (field == 3)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
                global::ixtador.S2C_PvpBattleRecord s = obj;
                // Passing the current record lets repeated field-3 data merge into one
                // BattleRecord, which is then stored only when the nested read returns non-null.
                var tmp6 = obj.record;
                var token7__ = ProtoReader.StartSubItem(source);
                var tmp7 = Read(tmp6, source);
                ProtoReader.EndSubItem(token7__, source);
                if (tmp7 != null) s.record = tmp7;
            }
            else if (field == 4)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
                // Rewards read here are appended after any already present on the object.
                var list = obj.rewards ?? new global::System.Collections.Generic.List<global::ixtador.Reward>();
                int num__ = source.FieldNumber;
                do
                {
                    var tmp8 = list;
                    var token9__ = ProtoReader.StartSubItem(source);
                    var tmp10 = Read((global::ixtador.Reward)null, source);
                    ProtoReader.EndSubItem(token9__, source);
                    tmp8.Add(tmp10);
                }
                while (source.TryReadFieldHeader(num__));
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_PvpBattleRecord(), source);
        return obj;
    }
    /// <summary>
    /// Uses the same shape as S2C_PvpBattleRecord without errCode, so record moves to field 2 and
    /// rewards to field 3; the numbers are not shared between the two messages.
    /// </summary>
    private static void Write(global::ixtador.S2C_DualBattleRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_DualBattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_DualBattleRecord), obj.GetType());

        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        // A null record is left out of the output, so field 2 is simply absent.
        global::ixtador.BattleRecord tmp2 = obj.record;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var token4__ = ProtoWriter.StartSubItem(tmp2, dest);
            Write(tmp2, dest);
            ProtoWriter.EndSubItem(token4__, dest);
        }
        var list = obj.rewards;
        if (list != null)
        {
            foreach (var tmp3 in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var token5__ = ProtoWriter.StartSubItem(tmp3, dest);
                Write(tmp3, dest);
                ProtoWriter.EndSubItem(token5__, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 merges into record and field 3 appends Reward entries, matching the numbering used
    /// by the Write overload above.
    /// </summary>
    private static global::ixtador.S2C_DualBattleRecord Read(global::ixtador.S2C_DualBattleRecord obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_DualBattleRecord(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_DualBattleRecord(), source);
                global::ixtador.S2C_DualBattleRecord s = obj;
                var tmp5 = obj.record;
                var token6__ = ProtoReader.StartSubItem(source);
                var tmp6 = Read(tmp5, source);
                ProtoReader.EndSubItem(token6__, source);
                if (tmp6 != null) s.record = tmp6;
            }
            else if (field == 3)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_DualBattleRecord(), source);
                // Each loop pass reads one length-delimited Reward, and the loop stops when the
                // next header carries a different field number.
                var list = obj.rewards ?? new global::System.Collections.Generic.List<global::ixtador.Reward>();
                int num__ = source.FieldNumber;
                do
                {
                    var tmp7 = list;
                    var token8__ = ProtoReader.StartSubItem(source);
                    var tmp9 = Read((global::ixtador.Reward)null, source);
                    ProtoReader.EndSubItem(token8__, source);
                    tmp7.Add(tmp9);
                }
                while (source.TryReadFieldHeader(num__));
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_DualBattleRecord(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_DualBattleRecord(), source);
        return obj;
    }
    /// <summary>
    /// Writes only record, under field number 1, and omits it when null.
    /// </summary>
    private static void Write(global::ixtador.S2C_GodBattleRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_GodBattleRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_GodBattleRecord), obj.GetType());

        global::ixtador.BattleRecord tmp1 = obj.record;
        if (tmp1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var token3__ = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(token3__, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is the only recognised field, and it merges into the existing record when one is
    /// already set.
    /// </summary>
    private static global::ixtador.S2C_GodBattleRecord Read(global::ixtador.S2C_GodBattleRecord obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_GodBattleRecord(), source);
                global::ixtador.S2C_GodBattleRecord s = obj;
                var tmp3 = obj.record;
                var token4__ = ProtoReader.StartSubItem(source);
                var tmp4 = Read(tmp3, source);
                ProtoReader.EndSubItem(token4__, source);
                // A null nested result leaves the current record in place.
                if (tmp4 != null) s.record = tmp4;
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_GodBattleRecord(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_GodBattleRecord(), source);
        return obj;
    }
    /// <summary>
    /// Writes sessionID and errCode as fields 1 and 2, both always present even at zero.
    /// </summary>
    private static void Write(global::ixtador.S2C_ClearPvpCoolDownReturn obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.S2C_ClearPvpCoolDownReturn)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.S2C_ClearPvpCoolDownReturn), obj.GetType());

        int tmp1 = obj.sessionID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp1, dest);
        int tmp2 = obj.errCode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads sessionID and errCode, and sends every other field number to extension data.
    /// </summary>
    private static global::ixtador.S2C_ClearPvpCoolDownReturn Read(global::ixtador.S2C_ClearPvpCoolDownReturn obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_ClearPvpCoolDownReturn(), source);
                int tmp4 = source.ReadInt32();
                obj.sessionID = tmp4;
            }
            else if (field == 2)
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_ClearPvpCoolDownReturn(), source);
                int tmp5 = source.ReadInt32();
                obj.errCode = tmp5;
            }
            else
            {
                if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_ClearPvpCoolDownReturn(), source);
                source.AppendExtensionData((IExtensible)obj);
            }
        }
        if (obj is null) ProtoReader.NoteObject(obj = new global::ixtador.S2C_ClearPvpCoolDownReturn(), source);
        return obj;
    }
    /// <summary>
    /// Writes type (field 1) and count (field 3) every time, while id (field 2) and bSucc (field 4)
    /// are omitted when they hold their default values.
    /// </summary>
    private static void Write(global::ixtador.Reward obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ixtador.Reward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Reward), obj.GetType());

        // The enum is written through an explicit switch rather than a cast, so every member maps
        // to a fixed wire number and any value outside the switch throws.
        var tmp1 = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The mapping runs item 0, pet 1, skill 2, exp 3, soul 4, digit 5, diamond 6 and gold 7;
        // for example RewardType.soul is written as varint 4.
        switch (tmp1)
        {
            case global::ixtador.Reward.RewardType.item:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ixtador.Reward.RewardType.pet:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::ixtador.Reward.RewardType.skill:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::ixtador.Reward.RewardType.exp:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::ixtador.Reward.RewardType.soul:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::ixtador.Reward.RewardType.digit:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::ixtador.Reward.RewardType.diamond:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case global::ixtador.Reward.RewardType.gold:
                ProtoWriter.WriteInt32(7, dest);
                break;
            default:
                // Any value with no case, such as an int cast to the enum that matches no member,
                // throws here after the field-1 header has already been written.
                ProtoWriter.ThrowEnumException(dest, tmp1);
                break;
        }
        int tmp2 = obj.id;
        // An id of 0 is not written, so a reader sees field 2 as absent and keeps whatever id its
        // object already has.
        if (tmp2 != default)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp3 = obj.count;
        // count is always written, including 0, unlike id just above.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp3, dest);
        bool tmp4 = obj.bSucc;
        // Only a true bSucc is written; false is the default, so false leaves field 4 out of the
        // output.
        if (tmp4 != default)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp4, dest);
        }
        // Unknown fields kept on the Reward are written after the known ones, so their original
        // order relative to known fields is not preserved.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
