/*
 * Converts game data records to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with a static Write and Read overload per record type. Each Write
 * emits fields in ascending field-number order, then replays captured unknown fields. Each Read
 * takes field headers in any order and creates its target on the first field. Nested values are
 * framed as length-prefixed sub-messages written or read between StartSubItem and EndSubItem.
 * Field numbers and wire types in each Write must match the cases in the corresponding Read, or
 * round-tripped values land in the wrong members or become extension data.
 */
using System;

public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    readonly global::System.Type[] knownTypes;
    /// <summary>
    /// Writes one AdventureBlock as fields 1 to 11, then its extension data. Integer fields are
    /// written unconditionally. String and TFloat fields are skipped when null, so a reader leaves
    /// those members at whatever value its instance already holds. The caller must have opened the
    /// enclosing message or sub-item on the writer, because this method only appends fields.
    /// </summary>
    private static void Write(global::ixtador.AdventureBlock a, global::ProtoBuf.ProtoWriter b)
    {
        // The runtime type must be exactly AdventureBlock. A derived instance is rejected here
        // instead of being written as if it were the base type, which would silently drop any
        // members the subclass adds.
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.AdventureBlock))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AdventureBlock), a.GetType()); }
            {
                // No default-value check, so a zero is still emitted. For blockID = 5 the output
                // is the header byte 0x08 (field 1 shifted left three bits, wire type 0) followed
                // by 0x05. Under the protobuf varint rules a negative value costs ten bytes.
                int c = a.blockID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.mapID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            // Only null suppresses the field. An empty string is still written, as header byte
            // 0x1A followed by length 0, and reads back as an empty string rather than leaving the
            // member untouched.
            if (a.name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name, b);
            }
            
            if (a.name_eng != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name_eng, b);
            }
            {
                int c = a.point;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.cooldown;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            // The (object) cast makes this a plain reference comparison, so the null test never
            // goes through an overloaded equality operator on TFloat.
            if ((object)a.expK != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                // StartSubItem reserves the length prefix for the nested message, and EndSubItem
                // fills it in once the TFloat overload of Write has finished. The two calls must
                // stay paired around exactly one nested Write, or the length prefix and the
                // following fields will be misframed.
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.expK, b);
                Write(a.expK, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            if ((object)a.expB != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.expB, b);
                Write(a.expB, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            if ((object)a.moneyK != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.moneyK, b);
                Write(a.moneyK, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            if ((object)a.moneyB != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.moneyB, b);
                Write(a.moneyB, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            // Field 11 with wire type 2 gives the header byte 0x5A (11 × 8 + 2 = 90), still a
            // single byte because it is below 128.
            if (a.des != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.des, b);
            }
            
            // Re-emits any unrecognised fields that a previous Read stored on this object, so data
            // carrying field numbers this code does not know survives a read-then-write round
            // trip. It runs last, so those fields always follow the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges fields from the reader into a, or into a new AdventureBlock when a is null, and
    /// returns that instance. Only fields present in the input are assigned. If the same field
    /// number appears twice, the later scalar value wins. Nested TFloat values are merged into the
    /// existing member instead of being replaced outright.
    /// </summary>
    private static global::ixtador.AdventureBlock Read(global::ixtador.AdventureBlock a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. It also positions the reader so that the matching Read call in the case
        // consumes that field's payload.
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives and is registered
                    // with NoteObject right away, so the reader tracks the instance before any of
                    // its members are filled. Each case repeats this check because any field
                    // number can come first.
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.blockID = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.mapID = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name = b.ReadString();
                    break;
                case 4:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name_eng = b.ReadString();
                    break;
                case 5:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.point = b.ReadInt32();
                    break;
                case 6:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.cooldown = b.ReadInt32();
                    break;
                case 7:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    {
                        // Scopes the reader to the nested message's length prefix, so the inner
                        // Read loop stops at the sub-item's end instead of consuming the parent's
                        // remaining fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::ixtador.TFloat value = Read(a.expK, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        // Assigns only a non-null result. When a.expK already exists, the inner
                        // Read has merged into that same instance and the assignment leaves it
                        // unchanged.
                        if ((object)value != null) a.expK = value;
                    }
                    break;
                case 8:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::ixtador.TFloat value = Read(a.expB, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        if ((object)value != null) a.expB = value;
                    }
                    break;
                case 9:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::ixtador.TFloat value = Read(a.moneyK, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        if ((object)value != null) a.moneyK = value;
                    }
                    break;
                case 10:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::ixtador.TFloat value = Read(a.moneyB, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        if ((object)value != null) a.moneyB = value;
                    }
                    break;
                case 11:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.des = b.ReadString();
                    break;
                
                // An unknown field number is consumed into the object's extension data so the loop
                // can continue with the next header. Write then replays it later through
                // AppendExtensionData.
                default:
                    if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        // Handles empty input. With no fields the loop never runs, so a new, registered
        // AdventureBlock is created here. The method therefore never returns null.
        if (a == null) { a = new global::ixtador.AdventureBlock(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }

        return a;
    }
    /// <summary>
    /// Writes an AdventureExtra as two integer fields, two optional strings and then its extension
    /// data. It follows the same exact-type check and null rules as the AdventureBlock overload.
    /// </summary>
    private static void Write(global::ixtador.AdventureExtra a, global::ProtoBuf.ProtoWriter b)
    {
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.AdventureExtra))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AdventureExtra), a.GetType()); }
            {
                // Field 1 is written even when adventureLv is 0, so a reader always overwrites
                // this member whenever the record came from this method.
                int c = a.adventureLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.extraMoney;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            if (a.name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name, b);
            }
            
            if (a.name_eng != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name_eng, b);
            }
            
            // Unknown fields captured by the matching Read are appended after fields 1 to 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an AdventureExtra with the same lazy creation, merge and extension rules as the
    /// AdventureBlock reader. Fields 1 to 4 map to adventureLv, extraMoney, name and name_eng, and
    /// any other field number is kept as extension data.
    /// </summary>
    private static global::ixtador.AdventureExtra Read(global::ixtador.AdventureExtra a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.adventureLv = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.extraMoney = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name = b.ReadString();
                    break;
                case 4:
                    if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name_eng = b.ReadString();
                    break;
                
                default:
                    if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        // For a zero-length message this yields a fresh AdventureExtra with constructor defaults,
        // never null.
        if (a == null) { a = new global::ixtador.AdventureExtra(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }

        return a;
    }
    /// <summary>
    /// Writes an AdventureRefresh as two integer fields followed by any extension data. Neither
    /// field can be null, so both are emitted every time.
    /// </summary>
    private static void Write(global::ixtador.AdventureRefresh a, global::ProtoBuf.ProtoWriter b)
    {
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.AdventureRefresh))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AdventureRefresh), a.GetType()); }
            {
                int c = a.count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                // rmb goes out as field 2 with wire type 0, header byte 0x10; a value of 300
                // encodes as the two varint bytes 0xAC 0x02.
                int c = a.rmb;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an AdventureRefresh. Field 1 maps to count and field 2 to rmb. Any other field is
    /// stored as extension data, and an empty message still returns a new instance.
    /// </summary>
    private static global::ixtador.AdventureRefresh Read(global::ixtador.AdventureRefresh a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) { a = new global::ixtador.AdventureRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.count = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) { a = new global::ixtador.AdventureRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.rmb = b.ReadInt32();
                    break;
                
                default:
                    if (a == null) { a = new global::ixtador.AdventureRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        if (a == null) { a = new global::ixtador.AdventureRefresh(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }

        return a;
    }
    /// <summary>
    /// Writes an AdventureRefreshPossible. The id field is always written, while name and name_eng
    /// are written only when non-null. Here field numbers start at 2 for the strings, unlike the
    /// other records where strings begin at 3.
    /// </summary>
    private static void Write(global::ixtador.AdventureRefreshPossible a, global::ProtoBuf.ProtoWriter b)
    {
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.AdventureRefreshPossible))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AdventureRefreshPossible), a.GetType()); }
            {
                int c = a.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            if (a.name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name, b);
            }
            
            // name_eng is field 3 here but field 4 in AdventureBlock and AdventureExtra. The
            // numbering is per type and must match the case labels in this type's Read.
            if (a.name_eng != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.name_eng, b);
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an AdventureRefreshPossible. Field 1 maps to id, field 2 to name and field 3 to
    /// name_eng. Any other field becomes extension data, and an empty message yields a new
    /// instance.
    /// </summary>
    private static global::ixtador.AdventureRefreshPossible Read(global::ixtador.AdventureRefreshPossible a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) { a = new global::ixtador.AdventureRefreshPossible(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.id = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) { a = new global::ixtador.AdventureRefreshPossible(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name = b.ReadString();
                    break;
                case 3:
                    if (a == null) { a = new global::ixtador.AdventureRefreshPossible(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.name_eng = b.ReadString();
                    break;
                
                default:
                    if (a == null) { a = new global::ixtador.AdventureRefreshPossible(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        if (a == null) { a = new global::ixtador.AdventureRefreshPossible(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }

        return a;
    }
    /// <summary>
    /// Writes an AdventureUpgrade as two integer fields plus extension data, applying the same
    /// exact-type check as the other writers.
    /// </summary>
    private static void Write(global::ixtador.AdventureUpgrade a, global::ProtoBuf.ProtoWriter b)
    {
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.AdventureUpgrade))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AdventureUpgrade), a.GetType()); }
            {
                int c = a.adventureUpgradeLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.costRMB;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an AdventureUpgrade. Field 1 maps to adventureUpgradeLv and field 2 to costRMB, and
    /// any other field is kept as extension data. An existing instance passed in keeps its values
    /// for any field missing from the input.
    /// </summary>
    private static global::ixtador.AdventureUpgrade Read(global::ixtador.AdventureUpgrade a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (a == null) { a = new global::ixtador.AdventureUpgrade(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.adventureUpgradeLv = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) { a = new global::ixtador.AdventureUpgrade(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    a.costRMB = b.ReadInt32();
                    break;
                
                default:
                    if (a == null) { a = new global::ixtador.AdventureUpgrade(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        if (a == null) { a = new global::ixtador.AdventureUpgrade(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }

        return a;
    }
    /// <summary>
    /// Writes an ArmyBossConfig as fields 1 to 20 in ascending order, then its extension data.
    /// Integers are always written, strings are skipped when null, and startTime and duration are
    /// nested sub-messages written through their own Write overloads and skipped when null.
    /// </summary>
    private static void Write(global::ixtador.ArmyBossConfig a, global::ProtoBuf.ProtoWriter b)
    {
        if ((object.ReferenceEquals(a.GetType(), typeof(global::ixtador.ArmyBossConfig))) == false) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyBossConfig), a.GetType()); }
            {
                int c = a.sceneID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.townID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            if (a.activityName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.activityName, b);
            }
            
            if (a.activityName_eng != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.activityName_eng, b);
            }
            {
                int c = a.fightScene;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.bossID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            // startTime is framed like the TFloat members: a wire-type-2 header, a reserved length
            // prefix, the nested Write, then EndSubItem to fill in the length.
            if ((object)a.startTime != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.startTime, b);
                Write(a.startTime, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            if ((object)a.duration != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.SubItemToken b_token = global::ProtoBuf.ProtoWriter.StartSubItem(a.duration, b);
                Write(a.duration, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(b_token, b);
            }
            
            // description is field 9. An empty string is still emitted, as header 0x4A and length
            // 0.
            if (a.description != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                global::ProtoBuf.ProtoWriter.WriteString(a.description, b);
            }
            {
                int c = a.top3Fame;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.top3FameAdd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.top1ItemID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.top2ItemID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.top3ItemID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                // Field 15 is the last number whose header fits in one byte: 15 × 8 + 0 = 120,
                // below the varint limit of 128.
                int c = a.killMoney;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                // From field 16 on, headers take two bytes: 16 × 8 = 128 encodes as 0x80 0x01.
                // Fields 16 to 20 each therefore add one byte of overhead compared with the
                // lower-numbered fields.
                int c = a.killMoneyAdd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.damageFame;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.damageMoney;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                int c = a.damageMoneyAdd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            {
                // weekOpenDay is written as a plain int32 with no range check, so any value the
                // object holds, including a negative one, is serialized as-is.
                int c = a.weekOpenDay;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(c, b);
            }
            
            // Unknown fields held by this ArmyBossConfig are written last, after field 20, so data
            // with newer field numbers is carried through unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
