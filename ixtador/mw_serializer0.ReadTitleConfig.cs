public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
    #region Read

    /// <summary>
    /// Fills a TitleConfig from the current protobuf message. obj may be an existing instance to
    /// update in place, or null, in which case an instance is built on the first field read or, if
    /// no field comes, at the end. Fields found in the stream overwrite what obj already held, and
    /// fields not found keep their old values, so passing a populated obj merges into it rather
    /// than resetting it. The method never returns null.
    /// </summary>
    private static ixtador.TitleConfig Read(ixtador.TitleConfig obj, ProtoBuf.ProtoReader source)
    {
        // Holds the field number from the latest header. Each case below matches that number, not
        // the field's position in the stream.
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more fields, which
        // ends the loop. Fields may arrive in any order and a number may repeat; for the scalar
        // cases the later value simply overwrites the earlier one. Example: headers 4, 1, 4 leave
        // validMinute holding the value read with the second 4.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every case body opens with the same lazy creation, so whichever field happens to
            // come first builds the instance. Each case ends in continue, which jumps straight
            // back to the next header read.
            switch (num)
            {
                case 1:
                    {
                        // The new instance is given to NoteObject right after construction and
                        // before any field is stored on it. This is how the reader learns about
                        // the object for protobuf-net's reference tracking. Keep this order if the
                        // creation line is ever changed.
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // ReadInt32 decodes using the wire type from the header just read. If
                        // field 1 never appears, id keeps whatever value obj already had.
                        obj.id = source.ReadInt32();
                        continue;
                    }
                // Field 2 is the first string field. Unlike the integer cases, it stores its value
                // through an alias and only under a null check.
                case 2:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // objTmpDodge1 is just another name for obj, taken after creation. Both
                        // refer to the same instance, so the assignment below changes obj.
                        var objTmpDodge1 = obj;
                        string val = source.ReadString();
                        // Only a non-null result replaces name. If nothing is returned, a name set
                        // earlier on a reused obj survives.
                        if(val != null){ objTmpDodge1.name = val; }
                        continue;
                    }
                case 3:
                    {
                        // Field 3 repeats the field 2 steps, with des as the target.
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        string val = source.ReadString();
                        // Same null rule as name: des is overwritten only when ReadString gives
                        // back a value.
                        if(val != null){ objTmpDodge1.des = val; }
                        continue;
                    }
                // Fields 4, 5 and 6 follow the plain int32 pattern of field 1, with no validation
                // of range or sign.
                case 4:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // Any int32 the wire holds is accepted here, including zero and negative
                        // numbers.
                        obj.validMinute = source.ReadInt32();
                        continue;
                    }
                case 5:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // The same direct assignment applies to achieveCount. A repeated field 5
                        // keeps only its last value.
                        obj.achieveCount = source.ReadInt32();
                        continue;
                    }
                case 6:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // quality is stored as a raw int32. Nothing here limits it to a set of
                        // values, unlike the enum fields that follow.
                        obj.quality = source.ReadInt32();
                        continue;
                    }
                // Field 7 is an enum on the wire and arrives as a plain integer.
                case 7:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The integer is mapped case by case onto TitleType instead of being cast,
                        // so only 1 to 5 are accepted. For example, 3 becomes gift and 5 becomes
                        // nickname. A value of 0 or 6 reaches ThrowEnumException, which aborts the
                        // whole read with titleType unchanged.
                        int val = source.ReadInt32(); switch(val) { case 1: objTmpDodge1.titleType = ixtador.Enums.TitleType.normal; break; case 2: objTmpDodge1.titleType = ixtador.Enums.TitleType.achieve; break; case 3: objTmpDodge1.titleType = ixtador.Enums.TitleType.gift; break; case 4: objTmpDodge1.titleType = ixtador.Enums.TitleType.isvip; break; case 5: objTmpDodge1.titleType = ixtador.Enums.TitleType.nickname; break; default: source.ThrowEnumException(typeof(ixtador.Enums.TitleType), val); break; }
                        continue;
                    }
                // Field 8 is one more plain int32.
                case 8:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // var is a valid member name here because var is only a contextual keyword
                        // in C#. The assignment works like the other integer cases.
                        obj.var = source.ReadInt32();
                        continue;
                    }
                // Fields 9, 11, 13, 15 and 17 each carry an AttrType. Each is followed by the
                // nested value field for the same slot: 9 with 10, 11 with 12, and so on up to 17
                // with 18.
                case 9:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // Wire values map onto AttrType as follows: -1 is base_none, 0 to 27 run
                        // without gaps, then come 32, 40 to 45 and 50 to 55. Any value in a gap
                        // throws, for example 28, 35 or 47. So 42 sets move_speed, while 29 throws
                        // before attrType1 changes. The same table is written out again for
                        // attrType2 to attrType5, so any change to AttrType must be made in all
                        // five switches.
                        int val = source.ReadInt32(); switch(val) { case -1: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.base_none; break; case 0: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_str_base; break; case 1: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_base; break; case 2: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_con_base; break; case 3: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_agi_base; break; case 4: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_dex_base; break; case 5: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_water_base; break; case 6: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_fire_base; break; case 7: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_soil_base; break; case 8: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_wind_base; break; case 9: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_int_light_base; break; case 10: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_att_min; break; case 11: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_att_max; break; case 12: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_def; break; case 13: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_dodge; break; case 14: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_parry; break; case 15: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_hit; break; case 16: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.p_phy_crit; break; case 17: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_att_min; break; case 18: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_att_max; break; case 19: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_def; break; case 20: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_resist; break; case 21: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_crit; break; case 22: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.m_hit; break; case 23: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.r_speed; break; case 24: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.hp_max; break; case 25: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.mp_max; break; case 26: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.recover_hp; break; case 27: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.recover_mp; break; case 32: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.gold_trance; break; case 40: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.kill_monster_hp_back; break; case 41: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.kill_monster_mp_back; break; case 42: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.move_speed; break; case 43: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.time_sub; break; case 44: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.gather_speed; break; case 45: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.gather_speed_base; break; case 50: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_1; break; case 51: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_2; break; case 52: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_3; break; case 53: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_4; break; case 54: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_5; break; case 55: objTmpDodge1.attrType1 = ixtador.Enums.AttrType.pk_6; break; default: source.ThrowEnumException(typeof(ixtador.Enums.AttrType), val); break; }
                        continue;
                    }
                // Field 10 is a length-delimited nested message that becomes value1.
                case 10:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The current value1 is read first and handed to the nested Read. That way
                        // any existing instance reaches the overload chosen by value1's declared
                        // type.
                        var objTmpDodge2 = obj.value1;
                        // StartSubItem limits the reader to the nested message's length. This is
                        // what makes the inner header loop stop at the sub-message's end instead
                        // of reading on into the outer message's fields.
                        ProtoBuf.SubItemToken objTmpDodge3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // This call goes to the Read overload for value1's static type and uses
                        // the same reader, now bounded to the sub-item.
                        var val = Read(objTmpDodge2, source);
                        // EndSubItem takes the token from the matching StartSubItem and restores
                        // the outer message's bounds. Without it, the outer loop would keep
                        // running inside the nested limits. Two sub-items must never swap tokens.
                        ProtoBuf.ProtoReader.EndSubItem(objTmpDodge3, source);
                        // A null result leaves value1 as it was. Any non-null result is assigned,
                        // even when it is the same instance that was passed in.
                        if(val != null){ objTmpDodge1.value1 = val; }
                        continue;
                    }
                // Field 11 sets attrType2, the second slot's type.
                case 11:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // This is the field 9 table applied to attrType2. Unknown values throw in
                        // the same way.
                        int val = source.ReadInt32(); switch(val) { case -1: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.base_none; break; case 0: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_str_base; break; case 1: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_base; break; case 2: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_con_base; break; case 3: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_agi_base; break; case 4: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_dex_base; break; case 5: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_water_base; break; case 6: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_fire_base; break; case 7: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_soil_base; break; case 8: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_wind_base; break; case 9: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_int_light_base; break; case 10: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_att_min; break; case 11: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_att_max; break; case 12: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_def; break; case 13: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_dodge; break; case 14: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_parry; break; case 15: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_hit; break; case 16: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.p_phy_crit; break; case 17: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_att_min; break; case 18: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_att_max; break; case 19: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_def; break; case 20: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_resist; break; case 21: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_crit; break; case 22: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.m_hit; break; case 23: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.r_speed; break; case 24: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.hp_max; break; case 25: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.mp_max; break; case 26: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.recover_hp; break; case 27: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.recover_mp; break; case 32: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.gold_trance; break; case 40: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.kill_monster_hp_back; break; case 41: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.kill_monster_mp_back; break; case 42: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.move_speed; break; case 43: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.time_sub; break; case 44: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.gather_speed; break; case 45: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.gather_speed_base; break; case 50: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_1; break; case 51: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_2; break; case 52: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_3; break; case 53: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_4; break; case 54: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_5; break; case 55: objTmpDodge1.attrType2 = ixtador.Enums.AttrType.pk_6; break; default: source.ThrowEnumException(typeof(ixtador.Enums.AttrType), val); break; }
                        continue;
                    }
                // Field 12 follows the field 10 nested-message steps for value2.
                case 12:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The existing value2 is read first for the same reason as value1. A null
                        // value2 is passed on as null.
                        var objTmpDodge2 = obj.value2;
                        ProtoBuf.SubItemToken objTmpDodge3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(objTmpDodge2, source);
                        ProtoBuf.ProtoReader.EndSubItem(objTmpDodge3, source);
                        // A null nested result keeps the previous value2.
                        if(val != null){ objTmpDodge1.value2 = val; }
                        continue;
                    }
                // Field 13 sets attrType3, the third slot's type.
                case 13:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // This is the field 9 table again, now targeting attrType3.
                        int val = source.ReadInt32(); switch(val) { case -1: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.base_none; break; case 0: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_str_base; break; case 1: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_base; break; case 2: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_con_base; break; case 3: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_agi_base; break; case 4: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_dex_base; break; case 5: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_water_base; break; case 6: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_fire_base; break; case 7: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_soil_base; break; case 8: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_wind_base; break; case 9: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_int_light_base; break; case 10: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_att_min; break; case 11: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_att_max; break; case 12: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_def; break; case 13: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_dodge; break; case 14: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_parry; break; case 15: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_hit; break; case 16: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.p_phy_crit; break; case 17: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_att_min; break; case 18: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_att_max; break; case 19: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_def; break; case 20: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_resist; break; case 21: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_crit; break; case 22: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.m_hit; break; case 23: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.r_speed; break; case 24: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.hp_max; break; case 25: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.mp_max; break; case 26: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.recover_hp; break; case 27: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.recover_mp; break; case 32: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.gold_trance; break; case 40: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.kill_monster_hp_back; break; case 41: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.kill_monster_mp_back; break; case 42: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.move_speed; break; case 43: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.time_sub; break; case 44: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.gather_speed; break; case 45: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.gather_speed_base; break; case 50: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_1; break; case 51: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_2; break; case 52: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_3; break; case 53: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_4; break; case 54: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_5; break; case 55: objTmpDodge1.attrType3 = ixtador.Enums.AttrType.pk_6; break; default: source.ThrowEnumException(typeof(ixtador.Enums.AttrType), val); break; }
                        continue;
                    }
                // Field 14 is the nested message for value3, with the same StartSubItem and
                // EndSubItem pairing.
                case 14:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The current value3 goes into the nested Read, so a populated obj offers
                        // its own instance to be filled.
                        var objTmpDodge2 = obj.value3;
                        ProtoBuf.SubItemToken objTmpDodge3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(objTmpDodge2, source);
                        ProtoBuf.ProtoReader.EndSubItem(objTmpDodge3, source);
                        // value3 changes only when the nested Read returns non-null.
                        if(val != null){ objTmpDodge1.value3 = val; }
                        continue;
                    }
                // Field 15 sets attrType4, the fourth slot's type.
                case 15:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // This is the field 9 table once more, assigning attrType4.
                        int val = source.ReadInt32(); switch(val) { case -1: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.base_none; break; case 0: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_str_base; break; case 1: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_base; break; case 2: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_con_base; break; case 3: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_agi_base; break; case 4: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_dex_base; break; case 5: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_water_base; break; case 6: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_fire_base; break; case 7: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_soil_base; break; case 8: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_wind_base; break; case 9: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_int_light_base; break; case 10: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_att_min; break; case 11: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_att_max; break; case 12: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_def; break; case 13: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_dodge; break; case 14: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_parry; break; case 15: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_hit; break; case 16: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.p_phy_crit; break; case 17: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_att_min; break; case 18: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_att_max; break; case 19: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_def; break; case 20: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_resist; break; case 21: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_crit; break; case 22: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.m_hit; break; case 23: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.r_speed; break; case 24: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.hp_max; break; case 25: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.mp_max; break; case 26: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.recover_hp; break; case 27: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.recover_mp; break; case 32: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.gold_trance; break; case 40: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.kill_monster_hp_back; break; case 41: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.kill_monster_mp_back; break; case 42: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.move_speed; break; case 43: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.time_sub; break; case 44: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.gather_speed; break; case 45: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.gather_speed_base; break; case 50: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_1; break; case 51: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_2; break; case 52: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_3; break; case 53: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_4; break; case 54: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_5; break; case 55: objTmpDodge1.attrType4 = ixtador.Enums.AttrType.pk_6; break; default: source.ThrowEnumException(typeof(ixtador.Enums.AttrType), val); break; }
                        continue;
                    }
                // Field 16 is the nested message for value4.
                case 16:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The existing value4 is passed through to the nested Read, just as for
                        // the earlier slots.
                        var objTmpDodge2 = obj.value4;
                        ProtoBuf.SubItemToken objTmpDodge3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(objTmpDodge2, source);
                        ProtoBuf.ProtoReader.EndSubItem(objTmpDodge3, source);
                        // A null result leaves value4 untouched.
                        if(val != null){ objTmpDodge1.value4 = val; }
                        continue;
                    }
                // Field 17 sets attrType5, the last AttrType slot.
                case 17:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // This is the final copy of the field 9 table, writing attrType5.
                        int val = source.ReadInt32(); switch(val) { case -1: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.base_none; break; case 0: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_str_base; break; case 1: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_base; break; case 2: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_con_base; break; case 3: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_agi_base; break; case 4: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_dex_base; break; case 5: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_water_base; break; case 6: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_fire_base; break; case 7: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_soil_base; break; case 8: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_wind_base; break; case 9: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_int_light_base; break; case 10: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_att_min; break; case 11: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_att_max; break; case 12: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_def; break; case 13: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_dodge; break; case 14: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_parry; break; case 15: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_hit; break; case 16: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.p_phy_crit; break; case 17: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_att_min; break; case 18: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_att_max; break; case 19: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_def; break; case 20: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_resist; break; case 21: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_crit; break; case 22: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.m_hit; break; case 23: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.r_speed; break; case 24: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.hp_max; break; case 25: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.mp_max; break; case 26: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.recover_hp; break; case 27: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.recover_mp; break; case 32: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.gold_trance; break; case 40: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.kill_monster_hp_back; break; case 41: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.kill_monster_mp_back; break; case 42: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.move_speed; break; case 43: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.time_sub; break; case 44: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.gather_speed; break; case 45: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.gather_speed_base; break; case 50: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_1; break; case 51: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_2; break; case 52: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_3; break; case 53: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_4; break; case 54: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_5; break; case 55: objTmpDodge1.attrType5 = ixtador.Enums.AttrType.pk_6; break; default: source.ThrowEnumException(typeof(ixtador.Enums.AttrType), val); break; }
                        continue;
                    }
                // Field 18 is the last known field number and holds the nested value5.
                case 18:
                    {
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        var objTmpDodge1 = obj;
                        // The existing value5 is handed to the nested Read, so value5 follows the
                        // same merge rules as the other four value fields.
                        var objTmpDodge2 = obj.value5;
                        ProtoBuf.SubItemToken objTmpDodge3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(objTmpDodge2, source);
                        ProtoBuf.ProtoReader.EndSubItem(objTmpDodge3, source);
                        // Only a non-null result replaces value5.
                        if(val != null){ objTmpDodge1.value5 = val; }
                        continue;
                    }
                // Any field number without its own case lands here, including every number above
                // 18.
                default:
                    {
                        // The instance is created here too, so that an unknown field arriving
                        // first still has an object to be kept on.
                        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
                        // AppendExtensionData consumes the unknown field and keeps it in obj's
                        // extension data rather than dropping it. The call compiles only because
                        // TitleConfig supports protobuf-net extensions. Consuming the field is
                        // also what keeps the next header read lined up.
                        source.AppendExtensionData(obj);
                        // break leaves only the switch, not the while loop, so reading goes on
                        // with the next header.
                        break;
                    }
            }
        }
        // The loop has ended at this point. If the message had zero fields, obj is still null, so
        // a default instance is created and noted here, which is why the method never returns
        // null.
        if(obj == null){ ixtador.TitleConfig objTmp = new ixtador.TitleConfig(); ProtoBuf.ProtoReader.NoteObject(objTmp, source); obj = objTmp; }
        // When obj was passed in non-null, this is that same instance. Otherwise it is the one
        // created during the loop or on the line above.
        return obj;
    }

    #endregion

}
