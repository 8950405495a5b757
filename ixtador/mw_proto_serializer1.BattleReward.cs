/*
 * Pairs of static Write and Read methods encode battle rewards, stage rewards, message strings,
 * sign data, team and scene player records and three battle enums to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader. Message writers reject subclasses,
 * emit each member under a fixed field number and finally append stored unknown fields. Message
 * readers loop over field headers, create the target object when the first header arrives, and
 * pass unrecognised fields to extension storage. Nested Reward and ScenePosition messages are
 * bracketed by StartSubItem and EndSubItem tokens and handed to their own Write or Read overloads
 * in the partial class. Each enum pair maps members to fixed integers and throws on any value
 * outside that map.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer1 : TypeModel
{
    /// <summary>
    /// Emits field 1 as a varint holding the enum's fixed wire number; for example PVP goes out as
    /// header 1 followed by 3. A value outside the nine listed members throws through
    /// ThrowEnumException after the header has already been written.
    /// </summary>
    static void Write(BattleRecord.BattleType @this, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (@this)
        {
            case BattleRecord.BattleType.UNKNOWN:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case BattleRecord.BattleType.ARENA:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case BattleRecord.BattleType.PVE:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case BattleRecord.BattleType.PVP:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case BattleRecord.BattleType.ARIA:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case BattleRecord.BattleType.ARRENA:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case BattleRecord.BattleType.GUILD:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case BattleRecord.BattleType.WARN:
                ProtoWriter.WriteInt32(7, dest);
                break;

            case BattleRecord.BattleType.INSTANCE:
                ProtoWriter.WriteInt32(8, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, @this);
                break;
        }
    }

    static BattleRecord.BattleType Read(BattleRecord.BattleType @this, ProtoReader source)
    {
        BattleRecord.BattleType read = default(BattleRecord.BattleType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                read = BattleRecord.BattleType.UNKNOWN;
                break;

            case 1:
                read = BattleRecord.BattleType.ARENA;
                break;

            case 2:
                read = BattleRecord.BattleType.PVE;
                break;

            case 3:
                read = BattleRecord.BattleType.PVP;
                break;

            case 4:
                read = BattleRecord.BattleType.ARIA;
                break;

            case 5:
                read = BattleRecord.BattleType.ARRENA;
                break;

            case 6:
                read = BattleRecord.BattleType.GUILD;
                break;

            case 7:
                read = BattleRecord.BattleType.WARN;
                break;

            case 8:
                read = BattleRecord.BattleType.INSTANCE;
                break;

            default:
                source.ThrowEnumException(typeof(BattleRecord.BattleType), value);
                break;
        }
        return read;
    }

    /// <summary>
    /// Writes each Reward as its own length-delimited field 1, with one header per element, then
    /// appends any unknown fields kept from an earlier read.
    /// </summary>
    static void Write(BattleReward @this, ProtoWriter dest)
    {
        // An exact type match is required, so a subclass instance is rejected instead of being
        // written as its base type.
        if (@this.GetType() != typeof(BattleReward))
        {
            ThrowUnexpectedSubtype(typeof(BattleReward), @this.GetType());
        }
        List<Reward> rewards = @this.rewards;
        // A null list and an empty list both produce no field 1 at all.
        if (rewards != null)
        {
            foreach (Reward reward in rewards)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // The token from StartSubItem must be passed to EndSubItem after the nested Write,
                // so that this element's length prefix can be completed.
                SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                Write(reward, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    static BattleReward Read(BattleReward @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new BattleReward();
                // NoteObject registers the new instance with the reader immediately after
                // creation, before any nested items are read.
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                {
                    List<Reward> rewards = @this.rewards ?? new List<Reward>();
                    int fieldNumber = source.FieldNumber;
                    // After one Reward is read, TryReadFieldHeader consumes the next header only
                    // if it is field 1 again. A run of consecutive elements is therefore read in
                    // this inner loop, and a later field 1 that follows other fields comes back in
                    // through the outer switch.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the Reward reader build a fresh object for each
                        // element.
                        Reward reward = Read((Reward)null, source);
                        ProtoReader.EndSubItem(token, source);
                        rewards.Add(reward);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }

                default:
                    // Unknown field numbers are kept as extension data so that Write can emit them
                    // again.
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        // An empty message never enters the loop, so the object is created here; this method never
        // returns null.
        if (@this == null)
        {
            @this = new BattleReward();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// Uses the same layout as BattleReward. Each Reward in rewards becomes its own
    /// length-delimited field 1, nothing is written for a null list, and stored extension data
    /// follows.
    /// </summary>
    static void Write(StageReward @this, ProtoWriter dest)
    {
        if (@this.GetType() != typeof(StageReward))
        {
            ThrowUnexpectedSubtype(typeof(StageReward), @this.GetType());
        }
        List<Reward> rewards = @this.rewards;
        if (rewards != null)
        {
            foreach (Reward reward in rewards)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                Write(reward, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    /// <summary>
    /// Mirrors the BattleReward reader. It creates the StageReward on the first header, reads
    /// consecutive field 1 items in one inner loop, and returns a new empty instance when the
    /// stream holds no fields.
    /// </summary>
    static StageReward Read(StageReward @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new StageReward();
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                {
                    List<Reward> rewards = @this.rewards ?? new List<Reward>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Reward reward = Read((Reward)null, source);
                        ProtoReader.EndSubItem(token, source);
                        rewards.Add(reward);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }

                default:
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        if (@this == null)
        {
            @this = new StageReward();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// key is always written as field 1, even when it is zero. value is written as field 2 only
    /// when it is not null, so an empty string is still written.
    /// </summary>
    static void Write(MessageStrElement @this, ProtoWriter dest)
    {
        if (@this.GetType() != typeof(MessageStrElement))
        {
            ThrowUnexpectedSubtype(typeof(MessageStrElement), @this.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.key, dest);
        string value = @this.value;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    /// <summary>
    /// Reads key from field 1 and value from field 2; a null string from the reader leaves the
    /// existing value untouched. A repeated field overwrites the earlier one, so the last
    /// occurrence in the stream wins.
    /// </summary>
    static MessageStrElement Read(MessageStrElement @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new MessageStrElement();
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                    @this.key = source.ReadInt32();
                    break;

                case 2:
                {
                    string value = source.ReadString();
                    if (value != null)
                    {
                        @this.value = value;
                    }
                    break;
                }

                default:
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        if (@this == null)
        {
            @this = new MessageStrElement();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// All three integers are written unconditionally as varints under fields 1 to 3, so a zero
    /// slot, signID or value still takes space on the wire.
    /// </summary>
    static void Write(SignData @this, ProtoWriter dest)
    {
        if (@this.GetType() != typeof(SignData))
        {
            ThrowUnexpectedSubtype(typeof(SignData), @this.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.slot, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.signID, dest);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.value, dest);
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    /// <summary>
    /// Each of fields 1 to 3 assigns its integer directly, and a field absent from the stream
    /// leaves its member as the constructor set it.
    /// </summary>
    static SignData Read(SignData @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new SignData();
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                    @this.slot = source.ReadInt32();
                    break;

                case 2:
                    @this.signID = source.ReadInt32();
                    break;

                case 3:
                    @this.value = source.ReadInt32();
                    break;

                default:
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        if (@this == null)
        {
            @this = new SignData();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// uid is always written, while userName, level and jobID are skipped when they equal the
    /// values tested below. For example, a player with uid 42, an empty name, level 0 and jobID 1
    /// produces only field 1.
    /// </summary>
    static void Write(TeamPvePlayer @this, ProtoWriter dest)
    {
        if (@this.GetType() != typeof(TeamPvePlayer))
        {
            ThrowUnexpectedSubtype(typeof(TeamPvePlayer), @this.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.uid, dest);
        string userName = @this.userName;
        if (userName != null && userName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(userName, dest);
        }
        int level = @this.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int jobID = @this.jobID;
        // jobID uses 1 rather than 0 as the value left off the wire, so writing a jobID of 0 does
        // emit field 4.
        if (jobID != 1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(jobID, dest);
        }
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    /// <summary>
    /// Assigns fields 1 to 4 as they arrive, and an omitted field leaves its member at the
    /// constructor's value. For a jobID of 1 or a level of 0 to survive a round trip, the
    /// constructor must set those same values.
    /// </summary>
    static TeamPvePlayer Read(TeamPvePlayer @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new TeamPvePlayer();
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                    @this.uid = source.ReadInt32();
                    break;

                case 2:
                {
                    string userName = source.ReadString();
                    if (userName != null)
                    {
                        @this.userName = userName;
                    }
                    break;
                }

                case 3:
                    @this.level = source.ReadInt32();
                    break;

                case 4:
                    @this.jobID = source.ReadInt32();
                    break;

                default:
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        if (@this == null)
        {
            @this = new TeamPvePlayer();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// Writes field 1 with LEFT as 0 and RIGHT as 1; any other value throws after the header is
    /// written.
    /// </summary>
    static void Write(BattleActor.BattleSide @this, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (@this)
        {
            case BattleActor.BattleSide.LEFT:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case BattleActor.BattleSide.RIGHT:
                ProtoWriter.WriteInt32(1, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, @this);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint, mapping 0 to LEFT and 1 to RIGHT; a value such as 2 throws through
    /// ThrowEnumException.
    /// </summary>
    static BattleActor.BattleSide Read(BattleActor.BattleSide @this, ProtoReader source)
    {
        BattleActor.BattleSide read = default(BattleActor.BattleSide);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                read = BattleActor.BattleSide.LEFT;
                break;

            case 1:
                read = BattleActor.BattleSide.RIGHT;
                break;

            default:
                source.ThrowEnumException(typeof(BattleActor.BattleSide), value);
                break;
        }
        return read;
    }

    /// <summary>
    /// uid, jobid, lv and maxHp are always written as fields 1, 2, 4 and 6, while the remaining
    /// members are skipped when they hold their particular skip values.
    /// </summary>
    static void Write(ScenePlayerInfo @this, ProtoWriter dest)
    {
        if (@this.GetType() != typeof(ScenePlayerInfo))
        {
            ThrowUnexpectedSubtype(typeof(ScenePlayerInfo), @this.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.uid, dest);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.jobid, dest);
        string name = @this.name;
        // name is skipped only when it is null, unlike armyName below, which is also skipped when
        // empty.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.lv, dest);
        ScenePosition scenePos = @this.scenePos;
        // scenePos is a nested ScenePosition, written as length-delimited field 5 through its own
        // Write overload.
        if (scenePos != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(scenePos, dest);
            Write(scenePos, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(@this.maxHp, dest);
        bool rest = @this.bRest;
        // bRest is written only when true, so false is conveyed by omitting the field.
        if (rest)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(rest, dest);
        }
        int pet = @this.pet;
        // pet, equipBody, equipWeapon and titleID skip the value -1, whereas armyID, vipLevel and
        // castID skip 0. So a pet of 0 is written but a pet of -1 is not.
        if (pet != -1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(pet, dest);
        }
        int equipBody = @this.equipBody;
        if (equipBody != -1)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(equipBody, dest);
        }
        int equipWeapon = @this.equipWeapon;
        if (equipWeapon != -1)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(equipWeapon, dest);
        }
        int armyID = @this.armyID;
        if (armyID != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(armyID, dest);
        }
        string armyName = @this.armyName;
        if (armyName != null && armyName != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(armyName, dest);
        }
        int vipLevel = @this.vipLevel;
        if (vipLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(vipLevel, dest);
        }
        int castID = @this.castID;
        if (castID != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(castID, dest);
        }
        int titleID = @this.titleID;
        if (titleID != -1)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(titleID, dest);
        }
        ProtoWriter.AppendExtensionData(@this, dest);
    }

    /// <summary>
    /// Reads fields 1 to 15 in any order and assigns each member as it arrives. An omitted field
    /// keeps the constructor's value, so a -1 or 0 that Write skipped comes back only if the
    /// constructor sets that same value.
    /// </summary>
    static ScenePlayerInfo Read(ScenePlayerInfo @this, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (@this == null)
            {
                @this = new ScenePlayerInfo();
                ProtoReader.NoteObject(@this, source);
            }
            switch (field)
            {
                case 1:
                    @this.uid = source.ReadInt32();
                    break;

                case 2:
                    @this.jobid = source.ReadInt32();
                    break;

                case 3:
                {
                    string name = source.ReadString();
                    if (name != null)
                    {
                        @this.name = name;
                    }
                    break;
                }

                case 4:
                    @this.lv = source.ReadInt32();
                    break;

                case 5:
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current scenePos is passed in, so a second field 5 merges into the
                    // existing position object; a null result does not clear the member.
                    ScenePosition scenePos = Read(@this.scenePos, source);
                    ProtoReader.EndSubItem(token, source);
                    if (scenePos != null)
                    {
                        @this.scenePos = scenePos;
                    }
                    break;
                }

                case 6:
                    @this.maxHp = source.ReadInt32();
                    break;

                case 7:
                    // From the writer above, only true ever arrives here, but a false written by
                    // another source is still applied.
                    @this.bRest = source.ReadBoolean();
                    break;

                case 8:
                    @this.pet = source.ReadInt32();
                    break;

                case 9:
                    @this.equipBody = source.ReadInt32();
                    break;

                case 10:
                    @this.equipWeapon = source.ReadInt32();
                    break;

                case 11:
                    @this.armyID = source.ReadInt32();
                    break;

                case 12:
                {
                    string armyName = source.ReadString();
                    if (armyName != null)
                    {
                        @this.armyName = armyName;
                    }
                    break;
                }

                case 13:
                    @this.vipLevel = source.ReadInt32();
                    break;

                case 14:
                    @this.castID = source.ReadInt32();
                    break;

                case 15:
                    @this.titleID = source.ReadInt32();
                    break;

                default:
                    source.AppendExtensionData(@this);
                    break;
            }
        }
        if (@this == null)
        {
            @this = new ScenePlayerInfo();
            ProtoReader.NoteObject(@this, source);
        }
        return @this;
    }

    /// <summary>
    /// Emits field 1 with UNKNOWN through DEAD mapped to 0 through 5, so HEAL becomes 4; an
    /// unlisted value throws after the header.
    /// </summary>
    static void Write(BattleEvent.EventType @this, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (@this)
        {
            case BattleEvent.EventType.UNKNOWN:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case BattleEvent.EventType.ATTACK:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case BattleEvent.EventType.SKILL:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case BattleEvent.EventType.BUFF:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case BattleEvent.EventType.HEAL:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case BattleEvent.EventType.DEAD:
                ProtoWriter.WriteInt32(5, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, @this);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint with no header and maps 0 to 5 back to the six members, so 3 yields BUFF
    /// while 6 throws.
    /// </summary>
    static BattleEvent.EventType Read(BattleEvent.EventType @this, ProtoReader source)
    {
        BattleEvent.EventType read = default(BattleEvent.EventType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                read = BattleEvent.EventType.UNKNOWN;
                break;

            case 1:
                read = BattleEvent.EventType.ATTACK;
                break;

            case 2:
                read = BattleEvent.EventType.SKILL;
                break;

            case 3:
                read = BattleEvent.EventType.BUFF;
                break;

            case 4:
                read = BattleEvent.EventType.HEAL;
                break;

            case 5:
                read = BattleEvent.EventType.DEAD;
                break;

            default:
                source.ThrowEnumException(typeof(BattleEvent.EventType), value);
                break;
        }
        return read;
    }
}
