/*
 * Converts a set of ixtador message and enum types to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. GetKeyImpl turns a Type into an integer key, and
 * Serialize and Deserialize switch on that key to reach a typed Write or Read overload. Those
 * overloads call each other for nested messages, repeated items and enums. Write emits known
 * fields in field-number order and leaves out some fields that hold a skip value, while Read takes
 * field headers in whatever order they arrive and creates the target object only when it first
 * needs one. Unknown field numbers are kept as extension data on read and emitted again on write,
 * and each enum member maps to a fixed wire integer in both directions.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ixtador;
    public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only the body of a BattleTarget: fields 1 to 4, then any kept extension data. The
        /// caller writes the field header and the sub-item framing around it, as the buffs loop
        /// below does for each nested BattleBuff.
        /// </summary>
        private static void Write(ixtador.BattleTarget obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted, and an instance of a derived class is rejected,
            // because this method writes only BattleTarget's own fields.
            if (obj.GetType() != typeof(ixtador.BattleTarget)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleTarget), obj.GetType());

            // target has no skip check, so field 1 is written even when zero. For example, target
            // 0 still costs header byte 8 plus a one-byte varint 0.
            var field_target = obj.target;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_target, dest);
            }
            var lst_buffs = obj.buffs;
            // A null list writes nothing, and an empty list writes nothing too, so the wire bytes
            // for the two cases are identical.
            if(lst_buffs != null)
            {
                // Each buff becomes its own field-2 entry rather than one packed block, which is
                // why Read loops over repeated field-2 headers.
                foreach(var _item in lst_buffs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested BattleBuff so that it goes
                    // out length-prefixed. The token returned here must be handed to the matching
                    // EndSubItem, and the nested Write must run between the two calls.
                    var __key = global::ProtoBuf.ProtoWriter.StartSubItem(_item, dest);
                    Write(_item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                }
            }
            var field_damage = obj.damage;
            // A damage of zero is left out. On reading, an absent field 3 leaves damage at
            // whatever value the object already holds.
            if(field_damage != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_damage, dest);
            }
            var field_hitType = obj.hitType;
            // The enum's default value is left out, so a missing field 4 leaves hitType as the
            // object holds it when read.
            if(field_hitType != default(ixtador.BattleTarget.HitType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // Each member maps to a fixed wire integer rather than to its underlying numeric
                // value, so renumbering the enum does not change the bytes; Dodge is always sent
                // as 2. A value that matches none of the five named members goes to
                // ThrowEnumException.
                switch(field_hitType) {
                    case ixtador.BattleTarget.HitType.Normal: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case ixtador.BattleTarget.HitType.Ignore: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case ixtador.BattleTarget.HitType.Dodge: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                    case ixtador.BattleTarget.HitType.Immune: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                    case ixtador.BattleTarget.HitType.Moveless: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, field_hitType); break;
                }
            }
            // Unknown fields that Read's default branch stored on the object are written here,
            // after the known fields, so fields this code does not model survive a read-then-write
            // round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// If obj is passed in, the fields read are merged into it; otherwise a new instance is
        /// made. Fields may arrive in any order, and a scalar field that appears twice takes its
        /// last value.
        /// </summary>
        private static ixtador.BattleTarget Read(ixtador.BattleTarget obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;

            // ReadFieldHeader returns the next field number, or 0 at the end of the current
            // message, so inside a sub-item this loop stops at the sub-item's end instead of
            // reading into the parent.
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        // The instance is created on the first field and registered with
                        // NoteObject straight away, before any member is filled, so the reader
                        // knows about it while nested reads run.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
                        obj.target = source.ReadInt32();
                        break;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
                        var lst_buffs = obj.buffs ?? new global::System.Collections.Generic.List<ixtador.BattleBuff>();

                        {
                            // The current field number is saved so that the loop below keeps
                            // taking items only while the next header is again field 2.
                            // TryReadFieldHeader consumes the header on a match and otherwise
                            // leaves it for the outer while loop to read.
                            var __fieldNumber = source.FieldNumber;
                            // This is a do-while because the outer loop has already read the
                            // header of the first item.
                            do {
                                var __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes each item read into a fresh BattleBuff. Read
                                // for BattleBuff never returns null, so every entry added is an
                                // object, even when the sub-item is empty.
                                var __item = Read((ixtador.BattleBuff)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                                lst_buffs.Add(__item);
                            } while(source.TryReadFieldHeader(__fieldNumber));
                        }
                        break;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
                        obj.damage = source.ReadInt32();
                        break;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
                        // The wire integer is mapped back by the same table that Write uses. For
                        // example, 4 becomes Moveless, while 7 or -1 goes to ThrowEnumException.
                        var __value = source.ReadInt32();
                        var __hitType = default(ixtador.BattleTarget.HitType);
                        switch(__value) {
                            case 0: __hitType = ixtador.BattleTarget.HitType.Normal; break;
                            case 1: __hitType = ixtador.BattleTarget.HitType.Ignore; break;
                            case 2: __hitType = ixtador.BattleTarget.HitType.Dodge; break;
                            case 3: __hitType = ixtador.BattleTarget.HitType.Immune; break;
                            case 4: __hitType = ixtador.BattleTarget.HitType.Moveless; break;
                            // An unknown enum integer is not stored as extension data the way an
                            // unknown field number is; it goes to ThrowEnumException instead.
                            default: source.ThrowEnumException(typeof(ixtador.BattleTarget.HitType), __value); break;
                        }
                        obj.hitType = __hitType;
                        break;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
                        // Any field number other than 1 to 4 is stored on the object as extension
                        // data instead of being dropped, so Write can emit it again.
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            // An empty message has no fields, so no branch above runs; creating the object here
            // means the caller always gets a non-null BattleTarget.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleTarget(), source);
            return obj;
        }

        /// <summary>
        /// Writes buffid as field 1 every time and count as field 2 only when count differs from 1,
        /// then any kept extension data.
        /// </summary>
        private static void Write(ixtador.BattleBuff obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.BattleBuff)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleBuff), obj.GetType());

            var field_buffid = obj.buffid;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_buffid, dest);
            }
            var field_count = obj.count;
            // Here the skip value is 1, not 0: a count of 1 writes nothing, while a count of 0 or
            // 3 is written. A round trip keeps 1 only if the instance that Read fills already
            // holds 1 in count.
            if(field_count != 1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_count, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Uses the same create-on-first-field loop as the other readers. An absent field 2 leaves
        /// count as the object holds it, and the writer's skip of 1 depends on that.
        /// </summary>
        private static ixtador.BattleBuff Read(ixtador.BattleBuff obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;

            // As in every reader here, a header of 0 ends the loop at the close of the BattleBuff
            // sub-item.
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleBuff(), source);
                        obj.buffid = source.ReadInt32();
                        break;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleBuff(), source);
                        obj.count = source.ReadInt32();
                        break;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleBuff(), source);
                        // Field numbers other than 1 and 2 are kept as extension data and are
                        // written back after count.
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            // This makes sure an empty sub-item still yields an instance, which the BattleTarget
            // buffs loop relies on before it adds each item.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BattleBuff(), source);
            return obj;
        }

        /// <summary>
        /// Writes sceneID as field 1 every time, then position as a length-prefixed field 2 only
        /// when position is set.
        /// </summary>
        private static void Write(ixtador.ScenePosition obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.ScenePosition)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ScenePosition), obj.GetType());

            var field_sceneID = obj.sceneID;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_sceneID, dest);
            }
            var field_position = obj.position;
            // A null position writes no field 2 at all, and the reader then leaves position as the
            // object already holds it.
            if(field_position != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var __key = global::ProtoBuf.ProtoWriter.StartSubItem(field_position, dest);
                Write(field_position, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Handles field 1 as a plain integer and field 2 as a nested Point sub-item; any other
        /// field number goes to extension data.
        /// </summary>
        private static ixtador.ScenePosition Read(ixtador.ScenePosition obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;

            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ScenePosition(), source);
                        obj.sceneID = source.ReadInt32();
                        break;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ScenePosition(), source);
                        {
                            // The existing position is passed in, so the nested fields merge into
                            // that Point rather than replacing it. For example, a field 2 that
                            // carries only y keeps the old x.
                            var __subBuilder = obj.position;
                            var __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            __subBuilder = Read(__subBuilder, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                            // Read for Point always returns an instance, so after any field 2 the
                            // position is set. When a Point was passed in, the same object comes
                            // back and this assignment changes nothing.
                            if(__subBuilder != null) obj.position = __subBuilder;
                        }
                        break;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ScenePosition(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ScenePosition(), source);
            return obj;
        }

        /// <summary>
        /// Writes a standalone HitType as field 1 holding its wire integer. It uses the same
        /// member-to-number table as BattleTarget's hitType field, so the two tables must be edited
        /// together to keep standalone values and hitType fields in step.
        /// </summary>
        private static void Write(ixtador.BattleTarget.HitType obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(obj) {
                case ixtador.BattleTarget.HitType.Normal: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case ixtador.BattleTarget.HitType.Ignore: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case ixtador.BattleTarget.HitType.Dodge: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case ixtador.BattleTarget.HitType.Immune: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case ixtador.BattleTarget.HitType.Moveless: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
            }
        }

        /// <summary>
        /// The value parameter does not affect the result: only the integer read here decides it,
        /// and any integer outside 0 to 4 goes to ThrowEnumException. This method reads the integer
        /// alone and no field header.
        /// </summary>
        private static ixtador.BattleTarget.HitType Read(ixtador.BattleTarget.HitType value, global::ProtoBuf.ProtoReader source)
        {
            var __result = default(ixtador.BattleTarget.HitType);
            var __value = source.ReadInt32();
            switch(__value) {
                case 0: __result = ixtador.BattleTarget.HitType.Normal; break;
                case 1: __result = ixtador.BattleTarget.HitType.Ignore; break;
                case 2: __result = ixtador.BattleTarget.HitType.Dodge; break;
                case 3: __result = ixtador.BattleTarget.HitType.Immune; break;
                case 4: __result = ixtador.BattleTarget.HitType.Moveless; break;
                default: source.ThrowEnumException(typeof(ixtador.BattleTarget.HitType), __value); break;
            }
            return __result;
        }

        /// <summary>
        /// Both coordinates have no skip check, so a Point always carries fields 1 and 2. For
        /// example, (0, 5) is written as header 8, value 0, header 16, value 5.
        /// </summary>
        private static void Write(ixtador.Point obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.Point)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Point), obj.GetType());

            var field_x = obj.x;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_x, dest);
            }
            var field_y = obj.y;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(field_y, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads x and y in whatever order they arrive. A missing coordinate keeps the value the
        /// object already has, which matters when ScenePosition passes in its existing Point.
        /// </summary>
        private static ixtador.Point Read(ixtador.Point obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;

            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.Point(), source);
                        obj.x = source.ReadInt32();
                        break;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.Point(), source);
                        obj.y = source.ReadInt32();
                        break;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.Point(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }

            // An empty sub-item still yields a Point, so ScenePosition's reader always gets an
            // object back.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.Point(), source);
            return obj;
        }
        /// <summary>
        /// Returns the type's index in knownTypes, or -1 from Array.IndexOf when the type is
        /// absent. Serialize and Deserialize use that index as their key, so case N in both
        /// switches must cast to the type stored at index N. Only exact matches count, so a derived
        /// type gets no key of its own.
        /// </summary>
        protected override int GetKeyImpl(global::System.Type type)
            => global::System.Array.IndexOf(knownTypes, type);

        /// <summary>
        /// Casts value to the type for the key and calls its Write overload. A key paired with a
        /// value of another type fails at the cast with InvalidCastException before anything is
        /// written.
        /// </summary>
        protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
        {
            switch(key)
            {
                // Keys 0 to 50 are the S2C types, and the other keys cover the types nested inside
                // them, each cast to the type for its index.
                case 0: Write((ixtador.S2C_Chat)value, dest); break;
                case 1: Write((ixtador.S2C_BroadCast)value, dest); break;
                case 2: Write((ixtador.S2C_GMResponse)value, dest); break;
                case 3: Write((ixtador.S2C_GM_SetUids)value, dest); break;
                case 4: Write((ixtador.S2C_OpenDialog)value, dest); break;
                case 5: Write((ixtador.S2C_Get_Daily_Info)value, dest); break;
                case 6: Write((ixtador.S2C_Daily_Reward_Return)value, dest); break;
                case 7: Write((ixtador.S2C_Get_Unlock_Info)value, dest); break;
                case 8: Write((ixtador.S2C_Stage_Clear)value, dest); break;
                case 9: Write((ixtador.S2C_New_UnLock)value, dest); break;
                case 10: Write((ixtador.S2C_BossDetailInfo)value, dest); break;
                case 11: Write((ixtador.S2C_BossInfo)value, dest); break;
                case 12: Write((ixtador.S2C_BossKilled)value, dest); break;
                case 13: Write((ixtador.S2C_BossBattleError)value, dest); break;
                case 14: Write((ixtador.S2C_BossBattleRecord)value, dest); break;
                case 15: Write((ixtador.S2C_BossBattleSingleInfo)value, dest); break;
                case 16: Write((ixtador.S2C_ShopReturn)value, dest); break;
                case 17: Write((ixtador.S2C_SecretShopInfo)value, dest); break;
                case 18: Write((ixtador.S2C_SecretShopError)value, dest); break;
                case 19: Write((ixtador.S2C_BuyBackInfo)value, dest); break;
                case 20: Write((ixtador.S2C_ErrorCode)value, dest); break;
                case 21: Write((ixtador.S2C_TalentInfo)value, dest); break;
                case 22: Write((ixtador.S2C_StoneHoleInfo)value, dest); break;
                case 23: Write((ixtador.S2C_StoneBagExtend)value, dest); break;
                case 24: Write((ixtador.S2C_StoneClipInfo)value, dest); break;
                case 25: Write((ixtador.S2C_StoneTotalInfo)value, dest); break;
                case 26: Write((ixtador.S2C_StoneInfo)value, dest); break;
                case 27: Write((ixtador.S2C_FosterInfo)value, dest); break;
                case 28: Write((ixtador.S2C_FosterReturn)value, dest); break;
                case 29: Write((ixtador.S2C_PetFosterReturn)value, dest); break;
                case 30: Write((ixtador.S2C_DrugInfo)value, dest); break;
                case 31: Write((ixtador.S2C_RestInfo)value, dest); break;
                case 32: Write((ixtador.S2C_AutoBattleInfo)value, dest); break;
                case 33: Write((ixtador.S2C_Mail)value, dest); break;
                case 34: Write((ixtador.S2C_ActorRest)value, dest); break;
                case 35: Write((ixtador.S2C_BlankInfo)value, dest); break;
                case 36: Write((ixtador.S2C_TowerBattleRecord)value, dest); break;
                case 37: Write((ixtador.S2C_TowerInfo)value, dest); break;
                case 38: Write((ixtador.S2C_TowerReward)value, dest); break;
                case 39: Write((ixtador.S2C_CrystalInfo)value, dest); break;
                case 40: Write((ixtador.S2C_SignInfo)value, dest); break;
                case 41: Write((ixtador.S2C_AutoSignInfo)value, dest); break;
                case 42: Write((ixtador.S2C_AutoWashInfo)value, dest); break;
                case 43: Write((ixtador.S2C_SocialInfo)value, dest); break;
                case 44: Write((ixtador.S2C_SocialReturn)value, dest); break;
                case 45: Write((ixtador.S2C_DiamondBoard)value, dest); break;
                case 46: Write((ixtador.S2C_DiamondInfo)value, dest); break;
                case 47: Write((ixtador.S2C_TeamPveBattleRecord)value, dest); break;
                case 48: Write((ixtador.S2C_TeamPveInfo)value, dest); break;
                case 49: Write((ixtador.S2C_ArmyBase)value, dest); break;
                case 50: Write((ixtador.S2C_ArmyList)value, dest); break;
                case 51: Write((ixtador.ChatMsg)value, dest); break;
                case 52: Write((ixtador.BroadCastMsg)value, dest); break;
                case 53: Write((ixtador.GetDailyInfo)value, dest); break;
                case 54: Write((ixtador.Reward)value, dest); break;
                case 55: Write((ixtador.KeyValueInt)value, dest); break;
                case 56: Write((ixtador.t_float)value, dest); break;
                case 57: Write((ixtador.BossRankInfo)value, dest); break;
                case 58: Write((ixtador.BattleRecord)value, dest); break;
                case 59: Write((ixtador.SecretItem)value, dest); break;
                case 60: Write((ixtador.SecretBuyData)value, dest); break;
                case 61: Write((ixtador.Item)value, dest); break;
                case 62: Write((ixtador.TalentInfo)value, dest); break;
                case 63: Write((ixtador.HoleStoneInfo)value, dest); break;
                case 64: Write((ixtador.StoneInfo)value, dest); break;
                case 65: Write((ixtador.StoneSlotInfo)value, dest); break;
                case 66: Write((ixtador.StoneEquipInfo)value, dest); break;
                case 67: Write((ixtador.DrugData)value, dest); break;
                case 68: Write((ixtador.AutoBattleRecord)value, dest); break;
                case 69: Write((ixtador.Message)value, dest); break;
                case 70: Write((ixtador.TowerReward)value, dest); break;
                case 71: Write((ixtador.SignInfo)value, dest); break;
                case 72: Write((ixtador.Socialist)value, dest); break;
                case 73: Write((ixtador.SocialType)value, dest); break;
                case 74: Write((ixtador.DiamondBoardSingle)value, dest); break;
                case 75: Write((ixtador.DiamondSendInfo)value, dest); break;
                case 76: Write((ixtador.TeamPveInfo)value, dest); break;
                case 77: Write((ixtador.ArmyListInfo)value, dest); break;
                // Enum keys such as 78, 79 and 95 are unboxed straight to their enum type here;
                // this side has no null-check helper like the ones Deserialize uses.
                case 78: Write((ixtador.ChatType)value, dest); break;
                case 79: Write((ixtador.Reward.RewardType)value, dest); break;
                case 80: Write((ixtador.BattleActor)value, dest); break;
                case 81: Write((ixtador.BattleEvent)value, dest); break;
                case 82: Write((ixtador.BattleRecord.BattleResult)value, dest); break;
                case 83: Write((ixtador.BattleRecord.BattleType)value, dest); break;
                case 84: Write((ixtador.BattleReward)value, dest); break;
                case 85: Write((ixtador.StageReward)value, dest); break;
                case 86: Write((ixtador.MessageStrElement)value, dest); break;
                case 87: Write((ixtador.SignData)value, dest); break;
                case 88: Write((ixtador.TeamPvePlayer)value, dest); break;
                case 89: Write((ixtador.BattleActor.BattleSide)value, dest); break;
                case 90: Write((ixtador.ScenePlayerInfo)value, dest); break;
                case 91: Write((ixtador.BattleEvent.EventType)value, dest); break;
                case 92: Write((ixtador.BattleTarget)value, dest); break;
                case 93: Write((ixtador.BattleBuff)value, dest); break;
                case 94: Write((ixtador.ScenePosition)value, dest); break;
                case 95: Write((ixtador.BattleTarget.HitType)value, dest); break;
                case 96: Write((ixtador.Point)value, dest); break;
                // A key with no case, including -1 from GetKeyImpl, writes nothing and raises no
                // error.
                default: break;
            }
        }

        /// <summary>
        /// Casts value to the type for the key and calls its Read overload, passing either an
        /// existing instance to merge into or null so that Read creates one. The caller must use
        /// the returned object, because Read may return a new instance.
        /// </summary>
        protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
        {
            switch(key)
            {
                // Casting null to a class type gives a null reference without error, so message
                // keys pass value straight through and let Read create the instance.
                case 0: return Read((ixtador.S2C_Chat)value, source);
                case 1: return Read((ixtador.S2C_BroadCast)value, source);
                case 2: return Read((ixtador.S2C_GMResponse)value, source);
                case 3: return Read((ixtador.S2C_GM_SetUids)value, source);
                case 4: return Read((ixtador.S2C_OpenDialog)value, source);
                case 5: return Read((ixtador.S2C_Get_Daily_Info)value, source);
                case 6: return Read((ixtador.S2C_Daily_Reward_Return)value, source);
                case 7: return Read((ixtador.S2C_Get_Unlock_Info)value, source);
                case 8: return Read((ixtador.S2C_Stage_Clear)value, source);
                case 9: return Read((ixtador.S2C_New_UnLock)value, source);
                case 10: return Read((ixtador.S2C_BossDetailInfo)value, source);
                case 11: return Read((ixtador.S2C_BossInfo)value, source);
                case 12: return Read((ixtador.S2C_BossKilled)value, source);
                case 13: return Read((ixtador.S2C_BossBattleError)value, source);
                case 14: return Read((ixtador.S2C_BossBattleRecord)value, source);
                case 15: return Read((ixtador.S2C_BossBattleSingleInfo)value, source);
                case 16: return Read((ixtador.S2C_ShopReturn)value, source);
                case 17: return Read((ixtador.S2C_SecretShopInfo)value, source);
                case 18: return Read((ixtador.S2C_SecretShopError)value, source);
                case 19: return Read((ixtador.S2C_BuyBackInfo)value, source);
                case 20: return Read((ixtador.S2C_ErrorCode)value, source);
                case 21: return Read((ixtador.S2C_TalentInfo)value, source);
                case 22: return Read((ixtador.S2C_StoneHoleInfo)value, source);
                case 23: return Read((ixtador.S2C_StoneBagExtend)value, source);
                case 24: return Read((ixtador.S2C_StoneClipInfo)value, source);
                case 25: return Read((ixtador.S2C_StoneTotalInfo)value, source);
                case 26: return Read((ixtador.S2C_StoneInfo)value, source);
                case 27: return Read((ixtador.S2C_FosterInfo)value, source);
                case 28: return Read((ixtador.S2C_FosterReturn)value, source);
                case 29: return Read((ixtador.S2C_PetFosterReturn)value, source);
                case 30: return Read((ixtador.S2C_DrugInfo)value, source);
                case 31: return Read((ixtador.S2C_RestInfo)value, source);
                case 32: return Read((ixtador.S2C_AutoBattleInfo)value, source);
                case 33: return Read((ixtador.S2C_Mail)value, source);
                case 34: return Read((ixtador.S2C_ActorRest)value, source);
                case 35: return Read((ixtador.S2C_BlankInfo)value, source);
                case 36: return Read((ixtador.S2C_TowerBattleRecord)value, source);
                case 37: return Read((ixtador.S2C_TowerInfo)value, source);
                case 38: return Read((ixtador.S2C_TowerReward)value, source);
                case 39: return Read((ixtador.S2C_CrystalInfo)value, source);
                case 40: return Read((ixtador.S2C_SignInfo)value, source);
                case 41: return Read((ixtador.S2C_AutoSignInfo)value, source);
                case 42: return Read((ixtador.S2C_AutoWashInfo)value, source);
                case 43: return Read((ixtador.S2C_SocialInfo)value, source);
                case 44: return Read((ixtador.S2C_SocialReturn)value, source);
                case 45: return Read((ixtador.S2C_DiamondBoard)value, source);
                case 46: return Read((ixtador.S2C_DiamondInfo)value, source);
                case 47: return Read((ixtador.S2C_TeamPveBattleRecord)value, source);
                case 48: return Read((ixtador.S2C_TeamPveInfo)value, source);
                case 49: return Read((ixtador.S2C_ArmyBase)value, source);
                case 50: return Read((ixtador.S2C_ArmyList)value, source);
                case 51: return Read((ixtador.ChatMsg)value, source);
                case 52: return Read((ixtador.BroadCastMsg)value, source);
                case 53: return Read((ixtador.GetDailyInfo)value, source);
                case 54: return Read((ixtador.Reward)value, source);
                case 55: return Read((ixtador.KeyValueInt)value, source);
                case 56: return Read((ixtador.t_float)value, source);
                case 57: return Read((ixtador.BossRankInfo)value, source);
                case 58: return Read((ixtador.BattleRecord)value, source);
                case 59: return Read((ixtador.SecretItem)value, source);
                case 60: return Read((ixtador.SecretBuyData)value, source);
                case 61: return Read((ixtador.Item)value, source);
                case 62: return Read((ixtador.TalentInfo)value, source);
                case 63: return Read((ixtador.HoleStoneInfo)value, source);
                case 64: return Read((ixtador.StoneInfo)value, source);
                case 65: return Read((ixtador.StoneSlotInfo)value, source);
                case 66: return Read((ixtador.StoneEquipInfo)value, source);
                case 67: return Read((ixtador.DrugData)value, source);
                case 68: return Read((ixtador.AutoBattleRecord)value, source);
                case 69: return Read((ixtador.Message)value, source);
                case 70: return Read((ixtador.TowerReward)value, source);
                case 71: return Read((ixtador.SignInfo)value, source);
                case 72: return Read((ixtador.Socialist)value, source);
                // Enum keys go through a helper because value may be null, and unboxing a null
                // object to an enum type would throw a NullReferenceException.
                case 73: return DeserializeSocialType(value, source);
                case 74: return Read((ixtador.DiamondBoardSingle)value, source);
                case 75: return Read((ixtador.DiamondSendInfo)value, source);
                case 76: return Read((ixtador.TeamPveInfo)value, source);
                case 77: return Read((ixtador.ArmyListInfo)value, source);
                case 78: return DeserializeChatType(value, source);
                case 79: return DeserializeRewardType(value, source);
                case 80: return Read((ixtador.BattleActor)value, source);
                case 81: return Read((ixtador.BattleEvent)value, source);
                case 82: return DeserializeBattleResult(value, source);
                case 83: return DeserializeBattleType(value, source);
                case 84: return Read((ixtador.BattleReward)value, source);
                case 85: return Read((ixtador.StageReward)value, source);
                case 86: return Read((ixtador.MessageStrElement)value, source);
                case 87: return Read((ixtador.SignData)value, source);
                case 88: return Read((ixtador.TeamPvePlayer)value, source);
                case 89: return DeserializeBattleSide(value, source);
                case 90: return Read((ixtador.ScenePlayerInfo)value, source);
                case 91: return DeserializeEventType(value, source);
                case 92: return Read((ixtador.BattleTarget)value, source);
                case 93: return Read((ixtador.BattleBuff)value, source);
                case 94: return Read((ixtador.ScenePosition)value, source);
                case 95: return DeserializeHitType(value, source);
                case 96: return Read((ixtador.Point)value, source);
                // An unknown key returns null instead of throwing.
                default: return null;
            }
        }

        /// <summary>
        /// Unboxes value when one is given, or else uses the enum's default, and passes the result
        /// to the matching Read overload. The other helpers below follow the same pattern for their
        /// own enums.
        /// </summary>
        internal static object DeserializeSocialType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.SocialType)value, source);
            return Read(default(ixtador.SocialType), source);
        }

        internal static object DeserializeChatType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.ChatType)value, source);
            return Read(default(ixtador.ChatType), source);
        }

        internal static object DeserializeRewardType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.Reward.RewardType)value, source);
            return Read(default(ixtador.Reward.RewardType), source);
        }

        internal static object DeserializeBattleResult(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.BattleRecord.BattleResult)value, source);
            return Read(default(ixtador.BattleRecord.BattleResult), source);
        }

        internal static object DeserializeBattleType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.BattleRecord.BattleType)value, source);
            return Read(default(ixtador.BattleRecord.BattleType), source);
        }

        internal static object DeserializeBattleSide(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.BattleActor.BattleSide)value, source);
            return Read(default(ixtador.BattleActor.BattleSide), source);
        }

        internal static object DeserializeEventType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.BattleEvent.EventType)value, source);
            return Read(default(ixtador.BattleEvent.EventType), source);
        }

        /// <summary>
        /// For HitType the supplied value has no effect on the result, because Read for HitType
        /// does not use its value parameter; the null check still matters, since it avoids unboxing
        /// null.
        /// </summary>
        internal static object DeserializeHitType(object value, global::ProtoBuf.ProtoReader source)
        {
            if(value != null) return Read((ixtador.BattleTarget.HitType)value, source);
            return Read(default(ixtador.BattleTarget.HitType), source);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
