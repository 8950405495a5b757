/*
 * Converts PayConfig, PayPvpConfig and PayTalentConfig objects to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload
 * per type on the partial mw_serializer0 model. Each Write emits its type's fields in ascending
 * field-number order, then appends any unknown fields stored on the object. For PayConfig's four
 * nested fields (3 to 6), Write wraps a recursive call to another Write overload inside a
 * sub-item. Each Read loops over field headers until the reader reports the end of the current
 * message. It creates the target when first needed, merges nested values into existing ones and
 * keeps unrecognized fields as extension data.
 */
#pragma warning disable CS1591

using ProtoBuf.Meta;
    public sealed partial class mw_serializer0 : TypeModel
    {
        /// <summary>
        /// Every int field is written even when it is zero, so a zero still costs a header plus one
        /// byte; only the four nested fields are skipped, and only when null. obj must not be null,
        /// because its GetType call runs first.
        /// </summary>
        private static void Write(global::ixtador.PayConfig obj, ProtoBuf.ProtoWriter dest)
        {
            // Rejects any subclass of PayConfig by throwing, because this method writes only
            // PayConfig's own fields and would otherwise drop a subclass's extra data without
            // notice.
            if (obj.GetType() != typeof(global::ixtador.PayConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PayConfig), obj.GetType());
    // id = 1
            var val = obj.id;
            // The tag is (field << 3) | wire type, so field 1 with Variant gives 1 << 3 | 0 = 8,
            // which fits in a single byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Varint encoding keeps 5 to one byte and 300 to two bytes (0xAC 0x02). A negative
            // value is sign-extended to 64 bits and takes ten bytes, so negative prices make the
            // message noticeably larger.
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // secretShopRefreshRmb = 2
            val = obj.secretShopRefreshRmb;
            // Field 2 gives tag 2 << 3 = 16, again one byte, so id = 1 and secretShopRefreshRmb =
            // 2 serialize as 08 01 10 02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

            // When the value is null, nothing is written for field 3, so a later Read leaves that
            // member as it was instead of receiving an empty nested message.
            if(obj.onlineRewardK != null)
            { 

    // onlineRewardK = 3
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-prefixed nested message. The token it returns must
                // be handed to the matching EndSubItem, and sub-items must close in the reverse
                // order they opened.
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.onlineRewardK, dest);
                // Dispatches to the Write overload that matches onlineRewardK's declared type,
                // which writes the nested message's own fields inside the open sub-item.
                Write(obj.onlineRewardK, dest);
                // Closes the sub-item so the length prefix matches the nested bytes just written.
                // Skipping it would leave the outer message's framing wrong for every field that
                // follows.
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            };

            // Uses the same null check and sub-item framing as field 3, here for field 4.
            if(obj.onlineRewardB != null)
            { 

    // onlineRewardB = 4
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.onlineRewardB, dest);
                Write(obj.onlineRewardB, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            };

            // Uses the same null check and sub-item framing, for field 5.
            if(obj.rmbToMoneyK != null)
            { 

    // rmbToMoneyK = 5
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.rmbToMoneyK, dest);
                Write(obj.rmbToMoneyK, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            };

            // Uses the same null check and sub-item framing, for field 6; the scalar fields resume
            // after this block.
            if(obj.rmbToMoneyB != null)
            { 

    // rmbToMoneyB = 6
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.rmbToMoneyB, dest);
                Write(obj.rmbToMoneyB, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            };

    // stoneExtendRmb = 7
            val = obj.stoneExtendRmb;
            // The local val is reused from here on. Its type is inferred from obj.id, so each
            // member assigned to it must convert implicitly to that type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // stoneRadarRmb = 8
            val = obj.stoneRadarRmb;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // drugRmbK = 9
            val = obj.drugRmbK;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // drugRmbB = 10
            val = obj.drugRmbB;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoBattleHalfHour = 11
            val = obj.autoBattleHalfHour;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoBattleTwoHour = 12
            val = obj.autoBattleTwoHour;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // clearEquipCooldownCostPerMinute = 13
            val = obj.clearEquipCooldownCostPerMinute;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // ignoreEquipCooldownCost = 14
            val = obj.ignoreEquipCooldownCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // signCost0 = 15
            val = obj.signCost0;
            // Field 15 is the last field whose tag fits in one byte (15 << 3 = 120).
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // signCost1 = 16
            val = obj.signCost1;
            // From field 16 on, the tag is 128 or more (16 << 3 = 128), so each header from here
            // to field 38 takes two bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // signCost2 = 17
            val = obj.signCost2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoSignCost0 = 18
            val = obj.autoSignCost0;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoSignCost1 = 19
            val = obj.autoSignCost1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoSignCost2 = 20
            val = obj.autoSignCost2;
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // washCost = 21
            val = obj.washCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // washMoney = 22
            val = obj.washMoney;
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoWashCost = 23
            val = obj.autoWashCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // autoWashMoney = 24
            val = obj.autoWashMoney;
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // oneDiamond = 25
            val = obj.oneDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // nineDiamond = 26
            val = obj.nineDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // ninetynineDiamond = 27
            val = obj.ninetynineDiamond;
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // createArmyCost = 28
            val = obj.createArmyCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // armyExtendCost = 29
            val = obj.armyExtendCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // resetEliteCost = 30
            val = obj.resetEliteCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // getBackDailyReward = 31
            val = obj.getBackDailyReward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // getBackStoneFree = 32
            val = obj.getBackStoneFree;
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // getBackFlower = 33
            val = obj.getBackFlower;
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // resetTeamPve = 34
            val = obj.resetTeamPve;
            ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // lotteryRmb = 35
            val = obj.lotteryRmb;
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // guardFullCost = 36
            val = obj.guardFullCost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // guardMoneyK = 37
            val = obj.guardMoneyK;
            ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // guardItemRefresh = 38
            val = obj.guardItemRefresh;
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Runs after all known fields and writes back any unknown fields captured by an
            // earlier Read. Field numbers this code does not handle therefore survive a
            // read-then-write cycle.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges fields from source into obj, or into a new PayConfig when obj is null, and
        /// returns the filled instance. On a passed-in obj, any field missing from the input keeps
        /// its existing value.
        /// </summary>
        private static global::ixtador.PayConfig Read(global::ixtador.PayConfig obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the
            // loop. Fields are accepted in any order, and when a scalar field appears twice, the
            // last value read wins.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1: // id
                    // The object is created on the first field and registered with NoteObject so
                    // the reader can track it. Every case repeats this check because any field may
                    // arrive first.
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.id = source.ReadInt32();
                    break;
                case 2: // secretShopRefreshRmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.secretShopRefreshRmb = source.ReadInt32();
                    break;
                case 3: // onlineRewardK
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    // target holds the instance whose member gets assigned after the nested read
                    // completes.
                    var target = obj;
                    // Passing the current value lets the nested Read merge into an existing object
                    // instead of always starting from a new one.
                    var current = obj.onlineRewardK;
                    // Restricts the reader to the nested message's length, so the nested Read's
                    // ReadFieldHeader returns 0 at the sub-message's end rather than consuming the
                    // outer fields.
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var result = Read(current, source);
                    // Restores the outer message's bounds. It must pair with this case's token
                    // before the outer loop reads its next header.
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    // The member is replaced only by a non-null result, so the previous value
                    // stays when the result is null.
                    if (result != null)
                    {
                        target.onlineRewardK = result;
                    }
                    break;
                }
                // Same merge-into-current sequence as field 3, for field 4.
                case 4: // onlineRewardB
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    var target = obj;
                    var current = obj.onlineRewardB;
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var result = Read(current, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (result != null)
                    {
                        target.onlineRewardB = result;
                    }
                    break;
                }
                // Same merge-into-current sequence, for field 5.
                case 5: // rmbToMoneyK
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    var target = obj;
                    var current = obj.rmbToMoneyK;
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var result = Read(current, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (result != null)
                    {
                        target.rmbToMoneyK = result;
                    }
                    break;
                }
                // Same merge-into-current sequence, for field 6.
                case 6: // rmbToMoneyB
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    var target = obj;
                    var current = obj.rmbToMoneyB;
                    var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                    var result = Read(current, source);
                    ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    if (result != null)
                    {
                        target.rmbToMoneyB = result;
                    }
                    break;
                }
                case 7: // stoneExtendRmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.stoneExtendRmb = source.ReadInt32();
                    break;
                case 8: // stoneRadarRmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.stoneRadarRmb = source.ReadInt32();
                    break;
                case 9: // drugRmbK
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.drugRmbK = source.ReadInt32();
                    break;
                case 10: // drugRmbB
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.drugRmbB = source.ReadInt32();
                    break;
                case 11: // autoBattleHalfHour
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoBattleHalfHour = source.ReadInt32();
                    break;
                case 12: // autoBattleTwoHour
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoBattleTwoHour = source.ReadInt32();
                    break;
                case 13: // clearEquipCooldownCostPerMinute
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.clearEquipCooldownCostPerMinute = source.ReadInt32();
                    break;
                case 14: // ignoreEquipCooldownCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.ignoreEquipCooldownCost = source.ReadInt32();
                    break;
                case 15: // signCost0
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.signCost0 = source.ReadInt32();
                    break;
                case 16: // signCost1
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.signCost1 = source.ReadInt32();
                    break;
                case 17: // signCost2
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.signCost2 = source.ReadInt32();
                    break;
                case 18: // autoSignCost0
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoSignCost0 = source.ReadInt32();
                    break;
                case 19: // autoSignCost1
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoSignCost1 = source.ReadInt32();
                    break;
                case 20: // autoSignCost2
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoSignCost2 = source.ReadInt32();
                    break;
                case 21: // washCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.washCost = source.ReadInt32();
                    break;
                case 22: // washMoney
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.washMoney = source.ReadInt32();
                    break;
                case 23: // autoWashCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoWashCost = source.ReadInt32();
                    break;
                case 24: // autoWashMoney
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.autoWashMoney = source.ReadInt32();
                    break;
                case 25: // oneDiamond
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.oneDiamond = source.ReadInt32();
                    break;
                case 26: // nineDiamond
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.nineDiamond = source.ReadInt32();
                    break;
                case 27: // ninetynineDiamond
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.ninetynineDiamond = source.ReadInt32();
                    break;
                case 28: // createArmyCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.createArmyCost = source.ReadInt32();
                    break;
                case 29: // armyExtendCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.armyExtendCost = source.ReadInt32();
                    break;
                case 30: // resetEliteCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.resetEliteCost = source.ReadInt32();
                    break;
                case 31: // getBackDailyReward
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.getBackDailyReward = source.ReadInt32();
                    break;
                case 32: // getBackStoneFree
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.getBackStoneFree = source.ReadInt32();
                    break;
                case 33: // getBackFlower
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.getBackFlower = source.ReadInt32();
                    break;
                case 34: // resetTeamPve
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.resetTeamPve = source.ReadInt32();
                    break;
                case 35: // lotteryRmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.lotteryRmb = source.ReadInt32();
                    break;
                case 36: // guardFullCost
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.guardFullCost = source.ReadInt32();
                    break;
                case 37: // guardMoneyK
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.guardMoneyK = source.ReadInt32();
                    break;
                case 38: // guardItemRefresh
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    obj.guardItemRefresh = source.ReadInt32();
                    break;
                // Any field number outside 1 to 38 is kept on obj as extension data rather than
                // discarded, and Write appends it back later.
                default:
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // Handles a message with no fields at all. Because obj is created here when still
            // null, this method never returns null.
            if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayConfig(), source);
            return obj;
        }

        /// <summary>
        /// Writes field 1 (count) and field 2 (rmb) as varints, both always present even when zero,
        /// then any stored unknown fields. For example, count = 3 and rmb = 50 become 08 03 10 32.
        /// </summary>
        private static void Write(global::ixtador.PayPvpConfig obj, ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type rule as for PayConfig: a subclass instance throws instead of being
            // written with only the base fields.
            if (obj.GetType() != typeof(global::ixtador.PayPvpConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PayPvpConfig), obj.GetType());
    // count = 1
            var val = obj.count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // rmb = 2
            val = obj.rmb;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Writes unknown fields kept from an earlier Read, after count and rmb.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Uses the same lazy-create, merge and extension-data scheme as the PayConfig Read, over
        /// two known fields. Decoding 08 03 10 32 sets count to 3 and rmb to 50, and the method
        /// never returns null.
        /// </summary>
        private static global::ixtador.PayPvpConfig Read(global::ixtador.PayPvpConfig obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // The loop stops when the header reads 0, which happens at the end of the stream or of
            // the enclosing sub-item when this runs as a nested read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1: // count
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayPvpConfig(), source);
                    obj.count = source.ReadInt32();
                    break;
                case 2: // rmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayPvpConfig(), source);
                    obj.rmb = source.ReadInt32();
                    break;
                // Field numbers other than 1 and 2 are kept as extension data and written back by
                // the matching Write.
                default:
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayPvpConfig(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty input still produces a PayPvpConfig instance when obj was null.
            if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayPvpConfig(), source);
            return obj;
        }

        /// <summary>
        /// Uses the same two-field layout as PayPvpConfig, so identical bytes decode into either
        /// type; only the overload chosen by the static type decides which object gets built.
        /// </summary>
        private static void Write(global::ixtador.PayTalentConfig obj, ProtoBuf.ProtoWriter dest)
        {
            // Throws for any subclass, so only exact PayTalentConfig instances are written.
            if (obj.GetType() != typeof(global::ixtador.PayTalentConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PayTalentConfig), obj.GetType());
    // count = 1
            var val = obj.count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);

    // rmb = 2
            val = obj.rmb;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Appends unknown fields after the two known ones, in the same way as the other Write
            // overloads.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges count and rmb into obj, or into a new PayTalentConfig, and keeps other field
        /// numbers as extension data.
        /// </summary>
        private static global::ixtador.PayTalentConfig Read(global::ixtador.PayTalentConfig obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1: // count
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayTalentConfig(), source);
                    obj.count = source.ReadInt32();
                    break;
                case 2: // rmb
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayTalentConfig(), source);
                    obj.rmb = source.ReadInt32();
                    break;
                default:
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayTalentConfig(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // Guarantees a non-null result even when the input holds no fields.
            if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.PayTalentConfig(), source);
            return obj;
        }

    }
#pragma warning restore CS1591
