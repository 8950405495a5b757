/*
 * Converts protobuf wire data into a StoneConfig and writes a SuitConfig out as wire data, with
 * one field number per member. Read loops over field headers and creates the StoneConfig only when
 * the first field arrives or after the loop ends, so a caller may pass null or an existing
 * instance to merge into. Two members are nested TFloat messages, read by the TFloat overload of
 * Read between StartSubItem and EndSubItem. Two others are integer enums, checked against a fixed
 * set of accepted values before they are stored. Write emits the SuitConfig's two integer fields
 * unconditionally, its TFloat members only when set, and finishes with any stored extension data.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into obj and returns it. When obj is null, a new StoneConfig
    /// is built at the first field or after the loop, so the result is never null. Fields absent
    /// from the stream keep whatever value obj already held. An integer or string field that
    /// appears twice ends up with the last value read.
    /// </summary>
    private static ixtador.StoneConfig Read(ixtador.StoneConfig obj, ProtoBuf.ProtoReader source) 
    {
        int num;
        // ReadFieldHeader yields the next field number and returns zero at the end of the current
        // message. For a nested read, that end is the end of the length-limited sub-item, not the
        // end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every known case ends with continue, so only unmatched field numbers fall through to
            // the extension-data step after the switch.
            switch(num)
            {
                case 1 /* ixtador.StoneConfig.id */:
                {
                    // Creation is repeated in each case because obj may still be null at whichever
                    // field comes first. Field order on the wire is not fixed, so any case can be
                    // the first one hit.
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any member has been filled in.
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Integer fields are assigned directly with no check, so a zero on the wire
                    // overwrites a nonzero value that obj already held.
                    obj.id = source.ReadInt32();
                    continue;
                }
                case 2 /* ixtador.StoneConfig.name */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // target and obj hold the same reference at this point, so writing through
                    // target updates the instance that will be returned.
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    // A null string from the reader leaves the existing name untouched instead of
                    // clearing it. The icon, artIcon, des and des_eng cases below follow the same
                    // guarded pattern.
                    if (text != null)
                    {
                        target.name = text;
                    }
                    continue;
                }
                case 3 /* ixtador.StoneConfig.name_eng */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.name_eng = text;
                    }
                    continue;
                }
                case 4 /* ixtador.StoneConfig.icon */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.icon = text;
                    }
                    continue;
                }
                case 5 /* ixtador.StoneConfig.artIcon */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.artIcon = text;
                    }
                    continue;
                }
                // Cases 6 through 11 are all plain int32 varints stored straight into their
                // members, the same as id. None of them is range-checked here, so negative or very
                // large values are kept as read.
                case 6 /* ixtador.StoneConfig.quality */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.quality = source.ReadInt32();
                    continue;
                }
                case 7 /* ixtador.StoneConfig.eatExp */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.eatExp = source.ReadInt32();
                    continue;
                }
                case 8 /* ixtador.StoneConfig.needExp */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.needExp = source.ReadInt32();
                    continue;
                }
                case 9 /* ixtador.StoneConfig.sellPrice */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.sellPrice = source.ReadInt32();
                    continue;
                }

                case 10 /* ixtador.StoneConfig.sellClip */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.sellClip = source.ReadInt32();
                    continue;
                }
                case 11 /* ixtador.StoneConfig.needClip */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.needClip = source.ReadInt32();
                    continue;
                }
                case 12 /* ixtador.StoneConfig.attrType1 */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    // The enum arrives as a plain varint and is validated below before being
                    // stored. A value outside the accepted set stops the read before attrType1 is
                    // assigned.
                    int rawValue  = source.ReadInt32();
                    // The initial default satisfies C#'s definite-assignment rule, because the
                    // compiler cannot tell that the helper in the default branch does not return
                    // normally.
                    ixtador.Enums.AttrType attrType = default(ixtador.Enums.AttrType);
                    switch (rawValue )
                    {
                        // For example, a varint that decodes to -1 sets attrType1 to NONE, 0 gives
                        // STR and 3 gives HP. Each value from -1 to 24 has its own named case.
                        case -1 : attrType = ixtador.Enums.AttrType.NONE; break;
                        case 0 : attrType = ixtador.Enums.AttrType.STR; break;
                        case 1 : attrType = ixtador.Enums.AttrType.INT; break;
                        case 2 : attrType = ixtador.Enums.AttrType.DEX; break;
                        case 3 : attrType = ixtador.Enums.AttrType.HP; break;
                        case 4 : attrType = ixtador.Enums.AttrType.PATK; break;
                        case 5 : attrType = ixtador.Enums.AttrType.PDEF; break;
                        case 6 : attrType = ixtador.Enums.AttrType.MATK; break;
                        case 7 : attrType = ixtador.Enums.AttrType.MDEF; break;
                        case 8 : attrType = ixtador.Enums.AttrType.STRp; break;
                        case 9 : attrType = ixtador.Enums.AttrType.INTp; break;
                        case 10 : attrType = ixtador.Enums.AttrType.DEXp; break;
                        case 11 : attrType = ixtador.Enums.AttrType.HPp; break;
                        case 12 : attrType = ixtador.Enums.AttrType.PATKp; break;
                        case 13 : attrType = ixtador.Enums.AttrType.PDEFp; break;
                        case 14 : attrType = ixtador.Enums.AttrType.MATKp; break;
                        case 15 : attrType = ixtador.Enums.AttrType.MDEFp; break;
                        case 16 : attrType = ixtador.Enums.AttrType.HIT; break;
                        case 17 : attrType = ixtador.Enums.AttrType.CRI; break;
                        case 18 : attrType = ixtador.Enums.AttrType.PEN; break;
                        case 19 : attrType = ixtador.Enums.AttrType.DOD; break;
                        case 20 : attrType = ixtador.Enums.AttrType.PAR; break;
                        case 21 : attrType = ixtador.Enums.AttrType.RES; break;
                        case 22 : attrType = ixtador.Enums.AttrType.Speed; break;
                        case 23 : attrType = ixtador.Enums.AttrType.ATKCRIp; break;
                        case 24 : attrType = ixtador.Enums.AttrType.ATKCRI; break;
                        // These listed values have no named case here and are accepted by casting
                        // the raw integer straight to AttrType. A value in a gap, such as 28 or
                        // 33, is not listed and falls through to the default branch.
                        case 25 : case 26 : case 27 : case 32 :
                        case 40 : case 41 : case 42 : case 43 : case 44 : case 45 :
                        case 50 : case 51 : case 52 : case 53 : case 54 : case 55 :
                            attrType = (ixtador.Enums.AttrType)rawValue; break;

                        // Any other number, for example 100 or -2, is rejected through the
                        // reader's enum exception, so the read stops and attrType1 is never
                        // written.
                        default:
                            source.ThrowEnumException(typeof(ixtador.Enums.AttrType), rawValue ); break;
                    }
                    // The assignment happens only after validation succeeds, so a rejected value
                    // never reaches the member, although fields read earlier in the same message
                    // are already set on obj.
                    target.attrType1 = attrType;
                    continue;
                }
                // attrValue1 is a nested TFloat message rather than a scalar, so its bytes must be
                // read inside a sub-item window.
                case 13 /* ixtador.StoneConfig.attrValue1 */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    // The nested TFloat is length-delimited. StartSubItem limits the reader to
                    // that length, so the inner Read's field loop stops at the end of the
                    // sub-message instead of consuming the StoneConfig's remaining fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing the current attrValue1 lets the nested read merge into an existing
                    // TFloat instead of starting fresh. If the member is null, the TFloat overload
                    // receives null and decides what to return.
                    ixtador.TFloat value = mw_serializer0.Read(obj.attrValue1, source);
                    // EndSubItem must be paired with the token from StartSubItem. It restores the
                    // outer message's limit, so the outer loop resumes at the next StoneConfig
                    // field.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result leaves attrValue1 holding whatever it held before this field
                    // was read.
                    if (value != null)
                    {
                        target.attrValue1 = value;
                    }
                    continue;
                }
                // attrType2 repeats attrType1's validation exactly, with the same accepted values
                // and the same rejection for anything else. A change to the accepted set must be
                // made in both switches to keep them consistent.
                case 14 /* ixtador.StoneConfig.attrType2 */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    // As with attrType1, the raw number is read first and stored only after the
                    // switch below has accepted it.
                    int rawValue  = source.ReadInt32();
                    ixtador.Enums.AttrType attrType = default(ixtador.Enums.AttrType);
                    switch (rawValue )
                    {
                        case -1 : attrType = ixtador.Enums.AttrType.NONE; break;
                        case 0 : attrType = ixtador.Enums.AttrType.STR; break;
                        case 1 : attrType = ixtador.Enums.AttrType.INT; break;
                        case 2 : attrType = ixtador.Enums.AttrType.DEX; break;
                        case 3 : attrType = ixtador.Enums.AttrType.HP; break;
                        case 4 : attrType = ixtador.Enums.AttrType.PATK; break;
                        case 5 : attrType = ixtador.Enums.AttrType.PDEF; break;
                        case 6 : attrType = ixtador.Enums.AttrType.MATK; break;
                        case 7 : attrType = ixtador.Enums.AttrType.MDEF; break;
                        case 8 : attrType = ixtador.Enums.AttrType.STRp; break;
                        case 9 : attrType = ixtador.Enums.AttrType.INTp; break;
                        case 10 : attrType = ixtador.Enums.AttrType.DEXp; break;
                        case 11 : attrType = ixtador.Enums.AttrType.HPp; break;
                        case 12 : attrType = ixtador.Enums.AttrType.PATKp; break;
                        case 13 : attrType = ixtador.Enums.AttrType.PDEFp; break;
                        case 14 : attrType = ixtador.Enums.AttrType.MATKp; break;
                        case 15 : attrType = ixtador.Enums.AttrType.MDEFp; break;
                        case 16 : attrType = ixtador.Enums.AttrType.HIT; break;
                        case 17 : attrType = ixtador.Enums.AttrType.CRI; break;
                        case 18 : attrType = ixtador.Enums.AttrType.PEN; break;
                        case 19 : attrType = ixtador.Enums.AttrType.DOD; break;
                        case 20 : attrType = ixtador.Enums.AttrType.PAR; break;
                        case 21 : attrType = ixtador.Enums.AttrType.RES; break;
                        case 22 : attrType = ixtador.Enums.AttrType.Speed; break;
                        case 23 : attrType = ixtador.Enums.AttrType.ATKCRIp; break;
                        case 24 : attrType = ixtador.Enums.AttrType.ATKCRI; break;
                        case 25 : case 26 : case 27 : case 32 :
                        case 40 : case 41 : case 42 : case 43 : case 44 : case 45 :
                        case 50 : case 51 : case 52 : case 53 : case 54 : case 55 :
                            attrType = (ixtador.Enums.AttrType)rawValue; break;

                        default:
                            source.ThrowEnumException(typeof(ixtador.Enums.AttrType), rawValue ); break;
                    }
                    target.attrType2 = attrType;
                    continue;
                }
                case 15 /* ixtador.StoneConfig.attrValue2 */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // This follows the same sub-item pattern as attrValue1, with attrValue2 as the
                    // merge target. The token is ended before continue, so the outer loop reads
                    // its next header outside the nested limits.
                    ixtador.TFloat value = mw_serializer0.Read(obj.attrValue2, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (value != null)
                    {
                        target.attrValue2 = value;
                    }
                    continue;
                }
                case 16 /* ixtador.StoneConfig.des */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.des = text;
                    }
                    continue;
                }
                // des_eng has the highest known field number, so any field number above 17 reaches
                // the code after the switch.
                case 17 /* ixtador.StoneConfig.des_eng */:
                {
                    if (obj == null) 
                    {
                        ixtador.StoneConfig created = new ixtador.StoneConfig();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.StoneConfig target = obj;
                    string text = source.ReadString();
                    if (text != null)
                    {
                        target.des_eng = text;
                    }
                    continue;
                }
            }
            // Reached only for unknown field numbers. The object is created here too, so an
            // unknown first field still has a target to attach its data to.
            if (obj == null) 
            {
                ixtador.StoneConfig created = new ixtador.StoneConfig();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // AppendExtensionData consumes the unknown field's payload, so the next
            // ReadFieldHeader starts at a real header; without it the loop would misread the
            // payload bytes as headers. Where the type supports extension data, the field is kept
            // on obj.
            source.AppendExtensionData(obj);
        }
        // Covers a message with no fields at all. If obj is null on entry and the stream ends at
        // once, the loop body never runs and a default StoneConfig is created here.
        if (obj == null) 
        {
            ixtador.StoneConfig created = new ixtador.StoneConfig();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // Returns the reference that was passed in when obj was non-null, so callers merging into
        // an existing config see the changes on their own instance.
        return obj;
    }

    /// <summary>
    /// Writes a SuitConfig's members as protobuf fields in ascending field-number order. id and
    /// suitNum go out as varints, then up to twenty-three TFloat members as length-delimited
    /// sub-messages numbered 3 to 25. obj must be non-null, since GetType is called on it first.
    /// </summary>
    private static void Write(ixtador.SuitConfig obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact SuitConfig type is accepted. A derived instance is rejected because this
        // method knows only SuitConfig's own members and would drop a subtype's extra data.
        if (obj.GetType() != typeof(ixtador.SuitConfig))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SuitConfig), obj.GetType());
        }
        
        {
            // id is written even when zero. For id 0 the field costs two bytes: a header byte for
            // field 1 with varint wire type, then a single zero byte.
            int value = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        
        {
            // suitNum is likewise always present. For example, suitNum 5 gives the header (2 << 3)
            // | 0 = 16, then the byte 5.
            int value = obj.suitNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        
        // Null members are skipped entirely, so a reader sees the field as absent and keeps its
        // own default for it.
        if (obj.STR != null)
        {
            ixtador.TFloat value = obj.STR;
            // WireType.String is protobuf's length-delimited type, used here for a nested message
            // rather than for text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves room for the length prefix, and EndSubItem writes the real
            // length once the nested TFloat bytes are known. The pair must bracket exactly one
            // nested write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            // This calls the TFloat overload of Write, which is chosen by the static type of
            // value.
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // INT through Speed repeat the STR block with consecutive field numbers. A new member
        // needs the next unused number. An existing number must not be reused or changed, or
        // previously written data will be read into the wrong member.
        if (obj.INT != null)
        {
            ixtador.TFloat value = obj.INT;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.DEX != null)
        {
            ixtador.TFloat value = obj.DEX;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.HP != null)
        {
            ixtador.TFloat value = obj.HP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PATK != null)
        {
            ixtador.TFloat value = obj.PATK;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PDEF != null)
        {
            ixtador.TFloat value = obj.PDEF;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.MATK != null)
        {
            ixtador.TFloat value = obj.MATK;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.MDEF != null)
        {
            ixtador.TFloat value = obj.MDEF;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.STRp != null)
        {
            ixtador.TFloat value = obj.STRp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.INTp != null)
        {
            ixtador.TFloat value = obj.INTp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.DEXp != null)
        {
            ixtador.TFloat value = obj.DEXp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.HPp != null)
        {
            ixtador.TFloat value = obj.HPp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PATKp != null)
        {
            ixtador.TFloat value = obj.PATKp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PDEFp != null)
        {
            ixtador.TFloat value = obj.PDEFp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.MATKp != null)
        {
            ixtador.TFloat value = obj.MATKp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.MDEFp != null)
        {
            ixtador.TFloat value = obj.MDEFp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.HIT != null)
        {
            ixtador.TFloat value = obj.HIT;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.CRI != null)
        {
            ixtador.TFloat value = obj.CRI;
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PEN != null)
        {
            ixtador.TFloat value = obj.PEN;
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.DOD != null)
        {
            ixtador.TFloat value = obj.DOD;
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.PAR != null)
        {
            ixtador.TFloat value = obj.PAR;
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.RES != null)
        {
            ixtador.TFloat value = obj.RES;
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Speed is field 25, the highest number this writer emits, so a new member would take 26.
        if (obj.Speed != null)
        {
            ixtador.TFloat value = obj.Speed;
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            mw_serializer0.Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // Writes back any extension data stored on the object, after all known fields. Unknown
        // fields kept when the object was read therefore survive a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
