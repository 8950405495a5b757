/*
 * Reads and writes the ixtador message classes with protobuf-net's low-level ProtoReader and
 * ProtoWriter, as static overloads on a TypeModel subclass chosen by the static type of their
 * first argument. Each Write checks that the object is exactly the declared class and emits fields
 * in ascending number with their wire types. It recurses into nested messages between StartSubItem
 * and EndSubItem so they get a length prefix, and finally replays stored unknown fields. Each Read
 * loops over field headers until the current message ends, creates its target lazily, dispatches
 * on field number and routes unrecognised numbers into extension data. Nested reads pass the
 * existing child in, so incoming data merges into it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ixtador;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Fills obj when the caller supplies one, so incoming fields overwrite only the members they
    /// carry. ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends
    /// the loop.
    /// </summary>
    private static LevelUp Read(LevelUp obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field rather than up front, so a
            // caller-supplied obj is reused. NoteObject hands a newly built object to the reader
            // before any of its fields are applied.
            if (obj == null)
            {
                obj = new LevelUp();
                ProtoReader.NoteObject(obj, reader);
            }
            // Fields may arrive in any order, and a repeated number simply overwrites the earlier
            // value. If field 3 arrives as lv 5 and then as lv 7, lv ends at 7.
            switch (field)
            {
                case 1:
                    obj.uid = reader.ReadInt32();
                    break;
                case 2:
                    obj.bLevelUp = reader.ReadBoolean();
                    break;
                case 3:
                    obj.lv = reader.ReadInt32();
                    break;
                case 4:
                    obj.exp = reader.ReadInt32();
                    break;
                // An unknown field number is stored in the object's extension slot instead of
                // being dropped, so writing this object out again reproduces it.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached with obj still null only when the message had no fields and no obj was passed
        // in. An empty payload still yields a LevelUp with uid, lv and exp at 0 and bLevelUp
        // false, never null. Required fields are not checked, so any that are missing keep these
        // defaults.
        if (obj == null)
        {
            obj = new LevelUp();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes all seven WalletInfo fields unconditionally, since all are required.
    /// ThrowUnexpectedSubtype rejects derived types because only WalletInfo's own members are
    /// written.
    /// </summary>
    private static void Write(WalletInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(WalletInfo))
        {
            ThrowUnexpectedSubtype(typeof(WalletInfo), obj.GetType());
        }
        // Each field is a header carrying the number and the Variant wire type, followed by the
        // varint value. For field 1 the header byte is (1 << 3) | 0 = 8.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.uid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.money, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.honor, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.rmb, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.fame, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.diamond, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.star, writer);
        // Unknown fields stored during an earlier read go out last, after the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create, switch and extension pattern as the LevelUp reader, over fields 1
    /// to 7.
    /// </summary>
    private static WalletInfo Read(WalletInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new WalletInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.uid = reader.ReadInt32();
                    break;
                case 2:
                    obj.money = reader.ReadInt32();
                    break;
                case 3:
                    obj.honor = reader.ReadInt32();
                    break;
                case 4:
                    obj.rmb = reader.ReadInt32();
                    break;
                case 5:
                    obj.fame = reader.ReadInt32();
                    break;
                case 6:
                    obj.diamond = reader.ReadInt32();
                    break;
                case 7:
                    obj.star = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new WalletInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// attrValue is optional, so its header is emitted only when it is set. The header uses
    /// WireType.String, protobuf's length-delimited type, because the nested t_float body is
    /// written between StartSubItem and EndSubItem, which supply its length prefix.
    /// </summary>
    private static void Write(attr obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(attr))
        {
            ThrowUnexpectedSubtype(typeof(attr), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.attrName, writer);
        t_float attrValue = obj.attrValue;
        if (attrValue != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The token has to reach EndSubItem on the same writer after the nested Write has
            // finished, or the length prefix cannot be completed.
            SubItemToken token = ProtoWriter.StartSubItem(attrValue, writer);
            Write(attrValue, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static attr Read(attr obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new attr();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.attrName = reader.ReadInt32();
                    break;
                // Reading the child between StartSubItem and EndSubItem limits the nested Read's
                // header loop to the child's bytes, so it stops at the child's end instead of
                // consuming the parent's remaining fields. The current attrValue is passed in, so
                // a second field 2 merges into the first.
                case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        t_float value = Read(obj.attrValue, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Keeps the current attrValue when the nested read yields null.
                        if (value != null)
                        {
                            obj.attrValue = value;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new attr();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the required ints 1 to 3 first, then one field-4 entry per list element in list
    /// order. A bag with three items emits three separate length-prefixed field-4 submessages, not
    /// one combined block.
    /// </summary>
    private static void Write(BagInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(BagInfo))
        {
            ThrowUnexpectedSubtype(typeof(BagInfo), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.uid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.bagNum, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.storageNum, writer);
        List<Item> items = obj.items;
        if (items != null)
        {
            // Each Item goes through its own Write, so a subclass of Item inside the list also
            // throws.
            foreach (Item item in items)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static BagInfo Read(BagInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new BagInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.uid = reader.ReadInt32();
                    break;
                case 2:
                    obj.bagNum = reader.ReadInt32();
                    break;
                case 3:
                    obj.storageNum = reader.ReadInt32();
                    break;
                // Reads every adjacent field-4 entry in one pass. After each item,
                // TryReadFieldHeader consumes the next header only if it carries the same number,
                // so the loop stops at the first different field and leaves that header for the
                // outer loop. Field-4 entries that are not adjacent come through later passes and
                // are appended as well.
                case 4:
                    {
                        List<Item> items = obj.items;
                        if (items == null)
                        {
                            items = new List<Item>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each entry starts from null, so every wire entry becomes a new Item
                            // appended to the list.
                            Item item = Read((Item)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new BagInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes pos only when it is non-zero, matching its DefaultValue of 0. An Item with pos 0,
    /// itemID 12 and itemNum 3 encodes as just fields 2 and 3: 0x10 0x0C 0x18 0x03, four bytes in
    /// all.
    /// </summary>
    private static void Write(Item obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Item))
        {
            ThrowUnexpectedSubtype(typeof(Item), obj.GetType());
        }
        int pos = obj.pos;
        if (pos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pos, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.itemID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.itemNum, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When field 1 is absent, pos keeps its initial 0, which restores the default that the writer
    /// omitted.
    /// </summary>
    private static Item Read(Item obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Item();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.pos = reader.ReadInt32();
                    break;
                case 2:
                    obj.itemID = reader.ReadInt32();
                    break;
                case 3:
                    obj.itemNum = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Item();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Always writes id and job. lv follows the omit-when-zero rule, and point is written as a
    /// nested submessage only when set.
    /// </summary>
    private static void Write(NPCInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NPCInfo))
        {
            ThrowUnexpectedSubtype(typeof(NPCInfo), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.job, writer);
        int lv = obj.lv;
        if (lv != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lv, writer);
        }
        Point point = obj.point;
        if (point != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(point, writer);
            Write(point, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static NPCInfo Read(NPCInfo obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new NPCInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.job = reader.ReadInt32();
                    break;
                case 3:
                    obj.lv = reader.ReadInt32();
                    break;
                // Uses the same bounded, merging child read as attr field 2. The current point is
                // passed in, so x and y from the wire overwrite its values in place.
                case 4:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Point point = Read(obj.point, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (point != null)
                        {
                            obj.point = point;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new NPCInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes both coordinates unconditionally, since both are required.
    /// </summary>
    private static void Write(Point obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Point))
        {
            ThrowUnexpectedSubtype(typeof(Point), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.x, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.y, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Point Read(Point obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Point();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.x = reader.ReadInt32();
                    break;
                case 2:
                    obj.y = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Point();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes all four required ints unconditionally, in field order.
    /// </summary>
    private static void Write(Monster obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Monster))
        {
            ThrowUnexpectedSubtype(typeof(Monster), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.monsterID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.jobid, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.hp, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static Monster Read(Monster obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Monster();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.monsterID = reader.ReadInt32();
                    break;
                case 2:
                    obj.jobid = reader.ReadInt32();
                    break;
                case 3:
                    obj.slot = reader.ReadInt32();
                    break;
                case 4:
                    obj.hp = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Monster();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Walks all nineteen fields in numeric order, writing the required ints always and each
    /// t_float only when non-null, as a length-delimited submessage. maxHP (15) comes between PEN
    /// (14) and attackSpeed (16) so the output stays sorted by field number. The readers' switch
    /// accepts any order, but the sorted output gives a predictable byte layout.
    /// </summary>
    private static void Write(CharInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CharInfo))
        {
            ThrowUnexpectedSubtype(typeof(CharInfo), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.uid, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.STR, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.DEX, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.INT, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.PATK, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.PDEF, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.MATK, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.MDEF, writer);

        // One token variable serves every optional stat. It can be reused because each
        // StartSubItem is closed by its EndSubItem before the next one opens.
        SubItemToken token;
        t_float hit = obj.HIT;
        if (hit != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            token = ProtoWriter.StartSubItem(hit, writer);
            Write(hit, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float dod = obj.DOD;
        if (dod != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            token = ProtoWriter.StartSubItem(dod, writer);
            Write(dod, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float cri = obj.CRI;
        if (cri != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            token = ProtoWriter.StartSubItem(cri, writer);
            Write(cri, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float par = obj.PAR;
        if (par != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            token = ProtoWriter.StartSubItem(par, writer);
            Write(par, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float res = obj.RES;
        if (res != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            token = ProtoWriter.StartSubItem(res, writer);
            Write(res, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float pen = obj.PEN;
        if (pen != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            token = ProtoWriter.StartSubItem(pen, writer);
            Write(pen, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.maxHP, writer);
        t_float attackSpeed = obj.attackSpeed;
        if (attackSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            token = ProtoWriter.StartSubItem(attackSpeed, writer);
            Write(attackSpeed, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float crix = obj.CRIX;
        if (crix != null)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            token = ProtoWriter.StartSubItem(crix, writer);
            Write(crix, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        t_float parx = obj.PARX;
        if (parx != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            token = ProtoWriter.StartSubItem(parx, writer);
            Write(parx, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Like fields 16 to 18, field 19 has a two-byte header: (19 << 3) | 0 = 152, which encodes
        // as the varint 0x98 0x01.
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.level, writer);
        // CharInfo's stored unknown fields follow level, after all nineteen known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
