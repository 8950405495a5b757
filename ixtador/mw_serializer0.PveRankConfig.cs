/*
 * Converts several game configuration records to and from the protobuf wire format, with one Read
 * or Write overload per record type on a partial protobuf-net TypeModel. Each Write first rejects
 * subclasses, then emits every field as a field-number header followed by its value, and ends by
 * re-emitting any stored extension data. Each Read loops over field headers until the reader
 * reports the end of the message. It creates the instance lazily on the first field, or at the end
 * if there were none, and registers it with the reader. Unrecognised field numbers go into the
 * instance's extension data instead of being dropped. Nested TFloat values and the UILockType enum
 * are handled by bracketing sub-messages with start/end tokens and by an explicit table that maps
 * each enum member to a fixed integer.
 */
using System;
using ProtoBuf;
using static ixtador.Enums;

using ixtador;
    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a PveConfig from fields 1 to 13, each a varint Int32 copied straight into the
        /// matching member. If a non-null instance is passed in, only the fields present in the
        /// stream overwrite its members and the rest keep their old values. Field order on the wire
        /// does not matter: a stream holding field 3 (money) and then field 1 (stage) sets both
        /// members the same way as the reverse order would.
        /// </summary>
        private static global::ixtador.PveConfig Read(global::ixtador.PveConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
            // enclosing sub-item when this is called for a nested message, so the loop stops there
            // and not at the end of the whole stream.
            while ((num = source.ReadFieldHeader())> 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created at most once, on whichever field arrives
                            // first, and is passed to NoteObject so the reader knows the object
                            // now being filled. Every case repeats this guard because any field
                            // may be the first one.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.stage = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.sceneId = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.money = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.honor = source.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.medal = source.ReadInt32();
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.medalNum = source.ReadInt32();
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.needStage = source.ReadInt32();
                            break;
                        }
                    case 8:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            // Cases 8 to 13 fill FL, FM, FR, BL, BM and BR in that order. Each is
                            // a plain Int32 read exactly like the earlier members.
                            instance.FL = source.ReadInt32();
                            break;
                        }
                    case 9:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.FM = source.ReadInt32();
                            break;
                        }
                    case 10:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.FR = source.ReadInt32();
                            break;
                        }
                    case 11:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.BL = source.ReadInt32();
                            break;
                        }
                    case 12:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.BM = source.ReadInt32();
                            break;
                        }
                    case 13:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            instance.BR = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            // A field number outside 1 to 13 still forces the instance to exist,
                            // so that AppendExtensionData has an object on which to store the
                            // unknown field's raw data.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // Covers a message with no fields at all. For example, a zero-length sub-message
            // returns a new PveConfig with default member values rather than null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveConfig(), source);
            return instance;
        }

        /// <summary>
        /// Writes a PveSettingConfig as fields 1 to 6. The strings and TFloat members are written
        /// only when non-null, while lockType is always written. Field numbers and wire types here
        /// must match the cases in the PveSettingConfig Read below, or a round trip will put values
        /// in the wrong members.
        /// </summary>
        private static void Write(global::ixtador.PveSettingConfig instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The field layout covers only this exact type. A subclass instance throws here
            // instead of being written without its extra members.
            if (instance.GetType() != typeof(global::ixtador.PveSettingConfig))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PveSettingConfig), instance.GetType());
            string val = instance.activityName;
            // A null string writes nothing, not even a header. Reading it back leaves activityName
            // at whatever value the target instance already held.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
            val = instance.activityName_eng;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
            // startTime is written as a length-delimited sub-message (WireType.String is the
            // length-delimited wire type). StartSubItem opens the nested message, the TFloat
            // overload of Write emits its body, and EndSubItem closes it using the token. The
            // three calls must stay in this order and be paired with the same token.
            global::ixtador.TFloat tmp2 = instance.startTime;
            if (tmp2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            // The same local is reused for duration, written as field 4 with the identical
            // sub-message bracketing.
            tmp2 = instance.duration;
            if (tmp2 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            val = instance.description;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }

            // Unlike the reference members, lockType has no skip condition, so field 6 is always
            // emitted, including for UILockNone as 0. The header goes out before the switch, so an
            // unmapped value throws after that header has already been written.
            global::ixtador.Enums.UILockType tmp3 = instance.lockType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            // Each member is written as a fixed number from this table, not by casting the enum,
            // so the wire value comes only from these cases. For example, UILockShop is always
            // written as 8. The Read below uses the inverse of this table, and the two must be
            // changed together.
            switch (tmp3)
            {
                case UILockType.UILockNone:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                case UILockType.UILockSetting:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                case UILockType.UILockFormation:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                    break;
                case UILockType.UILockTeam:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
                    break;
                case UILockType.UILockHero:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
                    break;
                case UILockType.UILockMainCity:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest);
                    break;
                case UILockType.UILockChapter:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest);
                    break;
                case UILockType.UILockIndiana:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest);
                    break;
                case UILockType.UILockShop:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest);
                    break;
                case UILockType.UILockAchievement:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest);
                    break;
                case UILockType.UILockTimeEgg:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest);
                    break;
                case UILockType.UILockSign:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest);
                    break;
                case UILockType.UILockInstantBattle:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest);
                    break;
                case UILockType.UILockIslandBattle:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 13, dest);
                    break;
                case UILockType.UILockActivity:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 14, dest);
                    break;
                case UILockType.UILockChat:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 15, dest);
                    break;
                case UILockType.UILockLordsTemple:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 16, dest);
                    break;
                case UILockType.UILockLordsTowerDef:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 17, dest);
                    break;
                case UILockType.UILockOctagonalCity:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 18, dest);
                    break;
                case UILockType.UILockGodailVisit:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 19, dest);
                    break;
                case UILockType.UILockOrder:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 20, dest);
                    break;
                // UIGreenHand is part of the same numbered sequence, sitting at 21 between
                // UILockOrder and UILockSweepGad.
                case UILockType.UIGreenHand:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 21, dest);
                    break;
                case UILockType.UILockSweepGad:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 22, dest);
                    break;
                case UILockType.UILockWorldBossTask:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 23, dest);
                    break;
                case UILockType.UILockAward:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 24, dest);
                    break;
                case UILockType.UILockAcivityUI:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 25, dest);
                    break;
                case UILockType.UILockLucky:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 26, dest);
                    break;
                case UILockType.UILockConst:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 27, dest);
                    break;
                case UILockType.UILockEliteChapter:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 28, dest);
                    break;
                case UILockType.UILockLottery:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) 29, dest);
                    break;
                // Any value that is not one of the 30 listed members, such as an integer 30 cast
                // to UILockType, goes to ThrowEnumException and nothing further is written.
                default:
                    ProtoWriter.ThrowEnumException(dest, tmp3);
                    break;
            }

            // Extension data is appended after all known fields, so unknown fields that an earlier
            // Read collected are written out again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fills a PveSettingConfig from fields 1 to 6. Strings and TFloat values are assigned only
        /// when the read produces a non-null result, and field 6 is turned back into a UILockType
        /// through the inverse of the Write table. A repeated field number is simply processed
        /// again, so the last occurrence in the stream wins.
        /// </summary>
        private static global::ixtador.PveSettingConfig Read(global::ixtador.PveSettingConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader())> 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            // tmp1 is just another reference to the same instance, and each
                            // assignment in this case goes through it.
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            string val = source.ReadString();
                            // If ReadString yields null, the existing activityName is left as it
                            // was instead of being set to null.
                            if (val != null)
                                tmp1.activityName = val;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            string val = source.ReadString();
                            if (val != null)
                                tmp1.activityName_eng = val;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            // The current startTime is handed to the TFloat overload of Read, so
                            // an existing TFloat can be filled in place. The member is reassigned
                            // only when that call returns non-null.
                            global::ixtador.TFloat val2 = instance.startTime;
                            // StartSubItem bounds the reader to the nested message's length, so
                            // the inner Read's header loop ends at the sub-message boundary.
                            // EndSubItem then restores the outer message, and it must run before
                            // the next outer ReadFieldHeader.
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            val2 = Read(val2, source);
                            ProtoReader.EndSubItem(token2, source);
                            if (val2 != null)
                                tmp1.startTime = val2;
                        break;
                        }
                    case 4:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            // duration follows the same pattern as startTime, with the existing
                            // value passed in and a non-null result stored back.
                            global::ixtador.TFloat val2 = instance.duration;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            val2 = Read(val2, source);
                            ProtoReader.EndSubItem(token2, source);
                            if (val2 != null)
                                tmp1.duration = val2;
                        break;
                        }
                    case 5:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            string val = source.ReadString();
                            if (val != null)
                                tmp1.description = val;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            global::ixtador.PveSettingConfig tmp1 = instance;
                            global::ixtador.Enums.UILockType val1 = default(global::ixtador.Enums.UILockType);
                            // The raw Int32 is mapped through the switch below, not cast, so only
                            // the numbers 0 to 29 are accepted.
                            int enumValue = source.ReadInt32();
                            // This is the inverse of the table in Write. For example, 13 becomes
                            // UILockIslandBattle and 21 becomes UIGreenHand.
                            switch (enumValue)
                            {
                                case 0:
                                    val1 = UILockType.UILockNone;
                                    break;
                                case 1:
                                    val1 = UILockType.UILockSetting;
                                    break;
                                case 2:
                                    val1 = UILockType.UILockFormation;
                                    break;
                                case 3:
                                    val1 = UILockType.UILockTeam;
                                    break;
                                case 4:
                                    val1 = UILockType.UILockHero;
                                    break;
                                case 5:
                                    val1 = UILockType.UILockMainCity;
                                    break;
                                case 6:
                                    val1 = UILockType.UILockChapter;
                                    break;
                                case 7:
                                    val1 = UILockType.UILockIndiana;
                                    break;
                                case 8:
                                    val1 = UILockType.UILockShop;
                                    break;
                                case 9:
                                    val1 = UILockType.UILockAchievement;
                                    break;
                                case 10:
                                    val1 = UILockType.UILockTimeEgg;
                                    break;
                                case 11:
                                    val1 = UILockType.UILockSign;
                                    break;
                                case 12:
                                    val1 = UILockType.UILockInstantBattle;
                                    break;
                                case 13:
                                    val1 = UILockType.UILockIslandBattle;
                                    break;
                                case 14:
                                    val1 = UILockType.UILockActivity;
                                    break;
                                case 15:
                                    val1 = UILockType.UILockChat;
                                    break;
                                case 16:
                                    val1 = UILockType.UILockLordsTemple;
                                    break;
                                case 17:
                                    val1 = UILockType.UILockLordsTowerDef;
                                    break;
                                case 18:
                                    val1 = UILockType.UILockOctagonalCity;
                                    break;
                                case 19:
                                    val1 = UILockType.UILockGodailVisit;
                                    break;
                                case 20:
                                    val1 = UILockType.UILockOrder;
                                    break;
                                case 21:
                                    val1 = UILockType.UIGreenHand;
                                    break;
                                case 22:
                                    val1 = UILockType.UILockSweepGad;
                                    break;
                                case 23:
                                    val1 = UILockType.UILockWorldBossTask;
                                    break;
                                case 24:
                                    val1 = UILockType.UILockAward;
                                    break;
                                case 25:
                                    val1 = UILockType.UILockAcivityUI;
                                    break;
                                case 26:
                                    val1 = UILockType.UILockLucky;
                                    break;
                                case 27:
                                    val1 = UILockType.UILockConst;
                                    break;
                                case 28:
                                    val1 = UILockType.UILockEliteChapter;
                                    break;
                                case 29:
                                    val1 = UILockType.UILockLottery;
                                    break;
                                default:
                                    // An unknown number such as 30 throws here, so the assignment
                                    // to lockType is never reached and the member keeps its
                                    // previous value.
                                    source.ThrowEnumException(typeof(global::ixtador.Enums.UILockType), enumValue);
                                    break;
                            }
                            tmp1.lockType = val1;
                            break;
                        }
                    default:
                        {
                            // Field numbers other than 1 to 6 are kept as extension data on the
                            // instance, which the PveSettingConfig Write re-emits at the end of
                            // its output.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // An empty message still returns a new, default-valued PveSettingConfig rather than
            // null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.PveSettingConfig(), source);
            return instance;
        }

        /// <summary>
        /// Writes a RankRewardConfig as three varint Int32 fields with no skip condition, so zero
        /// values are written too. For example, rank 3, fame 0, money 50 emits fields 1, 2 and 3,
        /// with field 2 holding 0. Under the standard int32 varint encoding, a negative value takes
        /// ten bytes.
        /// </summary>
        private static void Write(global::ixtador.RankRewardConfig instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.RankRewardConfig))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RankRewardConfig), instance.GetType());
            // One int local is reused for each member in turn. Each header is immediately followed
            // by its value, as the writer expects.
            int val = instance.rank;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.fame;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.money;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            // Unknown fields captured by the matching Read are appended after rank, fame and
            // money.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields 1 to 3 into rank, fame and money. Other field numbers go to extension data,
        /// and a missing field leaves that member unchanged on a supplied instance, or at its
        /// default on a new one.
        /// </summary>
        private static global::ixtador.RankRewardConfig Read(global::ixtador.RankRewardConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader())> 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The first field seen creates and registers the instance. Later cases
                            // find it non-null and only assign.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RankRewardConfig(), source);
                            instance.rank = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RankRewardConfig(), source);
                            instance.fame = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RankRewardConfig(), source);
                            instance.money = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RankRewardConfig(), source);
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // An empty RankRewardConfig message still yields a new instance, so callers always get
            // a non-null result.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RankRewardConfig(), source);
            return instance;
        }

        /// <summary>
        /// Writes a RealDamageConfig as level in field 1, then job1 to job4 in fields 2 to 5. All
        /// five are written unconditionally as varint Int32, so the output always holds exactly
        /// these five fields plus any extension data.
        /// </summary>
        private static void Write(global::ixtador.RealDamageConfig instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.RealDamageConfig))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RealDamageConfig), instance.GetType());
            // The field numbers assigned here must match the cases in the RealDamageConfig Read.
            // Swapping two numbers would silently exchange the job values on a round trip.
            int val = instance.level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.job1;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.job2;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.job3;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.job4;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            // Extension data comes last, after the five known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads level and job1 to job4 from fields 1 to 5. Any other field number is kept as
        /// extension data, and a field that appears twice ends with the later value.
        /// </summary>
        private static global::ixtador.RealDamageConfig Read(global::ixtador.RealDamageConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader())> 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created on the first field, whichever one it is, and
                            // registered with the reader before any member is assigned.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            instance.level = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            instance.job1 = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            instance.job2 = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            instance.job3 = source.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            instance.job4 = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // A RealDamageConfig message with no fields still returns a new instance with default
            // members.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RealDamageConfig(), source);
            return instance;
        }

        /// <summary>
        /// Writes a RegisterRewardConfig as 12 unconditional varint Int32 fields. Fields 1 to 6
        /// hold id, money, stamina, fame, honor and rmb. Fields 7 to 12 hold three pairs of an item
        /// value and its count: 7 and 8, 9 and 10, 11 and 12. Zero values are written like any
        /// other.
        /// </summary>
        private static void Write(global::ixtador.RegisterRewardConfig instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::ixtador.RegisterRewardConfig))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RegisterRewardConfig), instance.GetType());
            int val = instance.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.money;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.stamina;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.fame;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.honor;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.rmb;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            // Each item value is immediately followed by its own count field, so item1Count is
            // field 8, item2Count is field 10 and item3Count is field 12.
            val = instance.item1;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.item1Count;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.item2;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.item2Count;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.item3;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            val = instance.item3Count;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
            // Extension data from an earlier Read is appended after the twelve known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the twelve RegisterRewardConfig fields by number, using the same layout as the
        /// Write above. Any field number other than 1 to 12 is stored as extension data, and a
        /// supplied instance keeps its value for any field absent from the stream.
        /// </summary>
        private static global::ixtador.RegisterRewardConfig Read(global::ixtador.RegisterRewardConfig instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader())> 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.id = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.money = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.stamina = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.fame = source.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.honor = source.ReadInt32();
                            break;
                        }
                    case 6:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.rmb = source.ReadInt32();
                            break;
                        }
                    case 7:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            // Fields 7, 9 and 11 fill item1, item2 and item3, and the
                            // even-numbered field after each fills the matching count. The pairs
                            // are independent, so a stream may carry an item without its count.
                            instance.item1 = source.ReadInt32();
                            break;
                        }
                    case 8:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.item1Count = source.ReadInt32();
                            break;
                        }
                    case 9:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.item2 = source.ReadInt32();
                            break;
                        }
                    case 10:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.item2Count = source.ReadInt32();
                            break;
                        }
                    case 11:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.item3 = source.ReadInt32();
                            break;
                        }
                    case 12:
                        {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            instance.item3Count = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            // An unknown field number still creates the instance, so its raw data
                            // has somewhere to be stored.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }
            // With no fields at all, the method returns a fresh RegisterRewardConfig with every
            // member at its default.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RegisterRewardConfig(), source);
            return instance;
        }

    }

