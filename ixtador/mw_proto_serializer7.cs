/*
 * Converts the ixtador message and enum types to and from the protobuf wire format by implementing
 * protobuf-net's TypeModel hooks, with each field handled by explicit code. The runtime asks
 * GetKeyImpl for a type's position in knownTypes, then passes that key to Serialize or
 * Deserialize, whose switches route to a type-specific Write or Read overload; enum keys reach
 * their Read through the _N wrappers. The constructor's array order and the case numbers in both
 * switches must stay in step. Each message Write emits its fields in ascending field-number order,
 * skips some default values, and ends with stored extension data. Each Read loops over field
 * headers, creates the target lazily, and keeps unrecognised fields as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// This is a fixed protobuf-net model for the ixtador message types. Each field number, zero or
/// default check and enum mapping here defines the wire format, so every change has to be made on
/// both the Write and Read side of a type.
/// </summary>
public sealed class mw_proto_serializer7 : TypeModel {
    /// <summary>
    /// Maps a type to its key by its position in knownTypes, so User gets 0 and SlogData.ClientType
    /// gets 12. Array.IndexOf uses exact equality, so a subclass or any type not in the array gets
    /// -1, and the two dispatch switches treat -1 as no match.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        return System.Array.IndexOf(knownTypes, type);
    }
    /// <summary>
    /// Filled once in the constructor and never changed afterwards. Each array index is the key
    /// that both switches below use for the type at that index, so reordering or inserting entries
    /// without renumbering the cases sends values to the wrong overload.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Writes value to dest by casting it to the type that belongs to key and calling the matching
    /// Write overload. The cast throws InvalidCastException if value does not match the key.
    /// Message keys write a whole message body. Enum keys (1, 3, 5, 6, 11, 12) write the enum as
    /// field 1.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        switch(key) {
            case 0: Write((ixtador.User)value, dest); break;
            case 1: Write((ixtador.User.ClientType)value, dest); break;
            case 2: Write((ixtador.DeviceID)value, dest); break;
            case 3: Write((ixtador.DeviceID.ClientType)value, dest); break;
            case 4: Write((ixtador.PlatformUser)value, dest); break;
            case 5: Write((ixtador.PlatformUser.ClientType)value, dest); break;
            case 6: Write((ixtador.PlatformUser.PlatformType)value, dest); break;
            case 7: Write((ixtador.CreateUserReturn)value, dest); break;
            case 8: Write((ixtador.LoginReturn)value, dest); break;
            case 9: Write((ixtador.DepositID)value, dest); break;
            case 10: Write((ixtador.SlogData)value, dest); break;
            case 11: Write((ixtador.SlogData.SlogType)value, dest); break;
            case 12: Write((ixtador.SlogData.ClientType)value, dest); break;
            // Key -1 from GetKeyImpl, or any key above 12, writes nothing and returns without an
            // error.
            default:
                return;
        }
    }
    /// <summary>
    /// Reads from source into value, or into a new instance when value is null, and returns the
    /// result. A message Read fills the fields of an existing object in place, so any field missing
    /// from the input keeps its current value.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        switch(key) {
            case 0: return Read((ixtador.User)value, source);
            // Enum keys go through the _N helpers because a boxed null cannot be unboxed to an
            // enum, and the helpers substitute the enum's default value when value is null.
            case 1: return _1(value, source);
            case 2: return Read((ixtador.DeviceID)value, source);
            case 3: return _3(value, source);
            case 4: return Read((ixtador.PlatformUser)value, source);
            case 5: return _5(value, source);
            case 6: return _6(value, source);
            case 7: return Read((ixtador.CreateUserReturn)value, source);
            case 8: return Read((ixtador.LoginReturn)value, source);
            case 9: return Read((ixtador.DepositID)value, source);
            case 10: return Read((ixtador.SlogData)value, source);
            case 11: return _11(value, source);
            case 12: return _12(value, source);
            // An unknown key returns null, and the input is left unread.
            default:
                return null;
        }
    }

    /// <summary>
    /// Writes a User as fields 1 to 6. The three string fields follow different rules: username is
    /// skipped only when null, while password and cookie are also skipped when empty.
    /// </summary>
    private static void Write(ixtador.User obj, ProtoWriter dest)
    {
        // Only an exact ixtador.User is accepted. A derived instance throws here, before any bytes
        // are written, because this model registers no subtypes.
        if(((object)obj).GetType() != typeof(ixtador.User))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.User), ((object)obj).GetType());
        {
            // An empty username is still written, as header 0x0A followed by length 0x00, so it
            // reads back as "" rather than being left unset.
            string tmp = obj.username;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Both null and "" are left off the wire. On read, an absent field leaves password at
            // whatever a new or passed-in User already holds.
            string tmp = obj.password;
            if(tmp != null)
            if(tmp != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = obj.cookie;
            if(tmp != null)
            if(tmp != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Zero is not written. For example, jobid 7 writes header 0x20 followed by 0x07, while
            // jobid 0 writes nothing and reads back as the object's existing value.
            int val = obj.jobid;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // For User, PC is the value treated as the default and left out. Round-tripping PC
            // therefore depends on a new User already having clientType set to PC.
            ixtador.User.ClientType val = obj.clientType;
            if (val != ixtador.User.ClientType.PC)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                // Only the three named members are written. An undefined value, such as an
                // arbitrary int cast to the enum, reaches the default branch and throws, after
                // field header 0x28 has already been written to dest.
                switch(val)
                {
                    case ixtador.User.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.PC, dest); break;
                    case ixtador.User.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.H5, dest); break;
                    case ixtador.User.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.XXX, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
        }
        {
            // This field uses the same zero-skip rule as jobid.
            int val = obj.clientVersionNum;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Writes the unknown fields that Read stored on this object, so data with field numbers
        // this model does not know is written out again.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads User fields until the message ends and returns obj. The object is created only when
    /// the first field or the end of the message is reached. If a field number appears more than
    /// once, the last value wins.
    /// </summary>
    private static ixtador.User Read(ixtador.User obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each case
        // consumes its field's payload before the next header is read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    {
                        // The new instance is created before its first field is set and registered
                        // with the reader through NoteObject, so the reader knows about it before
                        // any value is assigned.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                        string tmp = source.ReadString();
                        // Only a non-null result is assigned, so a null from the reader never
                        // clears an existing username.
                        if(tmp != null) obj.username = tmp;
                    }
                    continue;
                case 2:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.password = tmp;
                    }
                    continue;
                case 3:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.cookie = tmp;
                    }
                    continue;
                // Any varint is accepted, including zero. A zero that is present on the wire
                // overwrites the existing jobid.
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                    obj.jobid = source.ReadInt32();
                    continue;
                case 5:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                        // The raw number is matched against the three defined members. Any other
                        // number throws instead of storing an undefined enum value.
                        ixtador.User.ClientType tmp = default(ixtador.User.ClientType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.User.ClientType.PC: tmp = ixtador.User.ClientType.PC; break;
                            case (int)ixtador.User.ClientType.H5: tmp = ixtador.User.ClientType.H5; break;
                            case (int)ixtador.User.ClientType.XXX: tmp = ixtador.User.ClientType.XXX; break;
                            // If ThrowEnumException returns, tmp still holds default(ClientType),
                            // and that value is what gets assigned below.
                            default: source.ThrowEnumException(typeof(ixtador.User.ClientType), _ev); break;
                        }
                        obj.clientType  = tmp;
                    }
                    continue;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                    obj.clientVersionNum = source.ReadInt32();
                    continue;
                // Any field number other than 1 to 6 is stored as extension data. Write's
                // AppendExtensionData later emits it again. The break leaves only the switch, so
                // the loop goes on to the next header.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, or an input that has no fields, still yields a fresh User, so this
        // method never returns null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.User(), source);
        return obj;
    }
    /// <summary>
    /// Writes a standalone User.ClientType as field 1, with the same member checks and the same
    /// exception on undefined values as the embedded field. PC is written here too, because this
    /// path has no default skip.
    /// </summary>
    private static void Write(ixtador.User.ClientType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.User.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.PC, dest); break;
            case ixtador.User.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.H5, dest); break;
            case ixtador.User.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.User.ClientType.XXX, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Reads a varint from the current field and maps it to one of the three members. The result
    /// depends only on the number read, and an unknown number goes through ThrowEnumException.
    /// </summary>
    private static ixtador.User.ClientType Read(ixtador.User.ClientType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.User.ClientType.PC: return ixtador.User.ClientType.PC;
                case (int)ixtador.User.ClientType.H5: return ixtador.User.ClientType.H5;
                case (int)ixtador.User.ClientType.XXX: return ixtador.User.ClientType.XXX;
                default: source.ThrowEnumException(typeof(ixtador.User.ClientType), _ev); return default(global::ixtador.User.ClientType);
            }
        }
    /// <summary>
    /// Writes a DeviceID using field numbers 1, 2, 3 and 5. Number 4 is not used, and clientType
    /// goes to 5.
    /// </summary>
    private static void Write(ixtador.DeviceID obj, ProtoWriter dest)
    {
        // Exact-type check, the same as for User.
        if(((object)obj).GetType() != typeof(ixtador.DeviceID))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DeviceID), ((object)obj).GetType());
        {
            // deviceID follows the null-only rule, so an empty string is written, while username
            // and password below are skipped when empty.
            string tmp = obj.deviceID;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = obj.username;
            if(tmp != null)
            if(tmp != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = obj.password;
            if(tmp != null)
            if(tmp != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // Unlike User, DeviceID treats XXX as the default value and leaves it out, while PC
            // and H5 are written. Both sides must agree on this choice per type.
            ixtador.DeviceID.ClientType val = obj.clientType;
            if (val != ixtador.DeviceID.ClientType.XXX)
            {
                // Header byte for field 5 as a varint is (5<<3)|0 = 0x28.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                switch(val)
                {
                    case ixtador.DeviceID.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.PC, dest); break;
                    case ixtador.DeviceID.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.H5, dest); break;
                    case ixtador.DeviceID.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.XXX, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads DeviceID fields. Because 4 has no case, an incoming field 4 goes to extension data
    /// like any other unknown number.
    /// </summary>
    private static ixtador.DeviceID Read(ixtador.DeviceID obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.deviceID = tmp;
                    }
                    continue;
                case 2:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.username = tmp;
                    }
                    continue;
                case 3:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.password = tmp;
                    }
                    continue;
                // Field 5 carries clientType, matching the writer above.
                case 5:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
                        ixtador.DeviceID.ClientType tmp = default(ixtador.DeviceID.ClientType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.DeviceID.ClientType.PC: tmp = ixtador.DeviceID.ClientType.PC; break;
                            case (int)ixtador.DeviceID.ClientType.H5: tmp = ixtador.DeviceID.ClientType.H5; break;
                            case (int)ixtador.DeviceID.ClientType.XXX: tmp = ixtador.DeviceID.ClientType.XXX; break;
                            default: source.ThrowEnumException(typeof(ixtador.DeviceID.ClientType), _ev); break;
                        }
                        obj.clientType  = tmp;
                    }
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // When no fields are read, a new DeviceID is still returned.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DeviceID(), source);
        return obj;
    }
    /// <summary>
    /// Writes a standalone DeviceID.ClientType as field 1. XXX is written here, unlike in the
    /// embedded field.
    /// </summary>
    private static void Write(ixtador.DeviceID.ClientType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.DeviceID.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.PC, dest); break;
            case ixtador.DeviceID.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.H5, dest); break;
            case ixtador.DeviceID.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.DeviceID.ClientType.XXX, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Maps the varint read to a DeviceID.ClientType member, or throws for any other number.
    /// </summary>
    private static ixtador.DeviceID.ClientType Read(ixtador.DeviceID.ClientType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.DeviceID.ClientType.PC: return ixtador.DeviceID.ClientType.PC;
                case (int)ixtador.DeviceID.ClientType.H5: return ixtador.DeviceID.ClientType.H5;
                case (int)ixtador.DeviceID.ClientType.XXX: return ixtador.DeviceID.ClientType.XXX;
                default: source.ThrowEnumException(typeof(ixtador.DeviceID.ClientType), _ev); return default(global::ixtador.DeviceID.ClientType);
            }
        }
    /// <summary>
    /// Writes a PlatformUser as fields 1 to 6. The fields use mixed rules: two strings are checked
    /// for null only, session is also skipped when empty, clientType skips XXX, and platform and
    /// serverID are always written.
    /// </summary>
    private static void Write(ixtador.PlatformUser obj, ProtoWriter dest)
    {
        // Exact-type check, the same as for the other messages.
        if(((object)obj).GetType() != typeof(ixtador.PlatformUser))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PlatformUser), ((object)obj).GetType());
        {
            // Both deviceID and platformID are written whenever they are non-null, including "".
            string tmp = obj.deviceID;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            string tmp = obj.platformID;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            ixtador.PlatformUser.ClientType val = obj.clientType;
            // As in DeviceID, XXX is the value left off the wire, as field 3.
            if (val != ixtador.PlatformUser.ClientType.XXX)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                switch(val)
                {
                    case ixtador.PlatformUser.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.PC, dest); break;
                    case ixtador.PlatformUser.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.H5, dest); break;
                    case ixtador.PlatformUser.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.XXX, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
        }
        {
            // There is no default skip, so field 4 is written on every call and an undefined
            // platform value throws after the header.
            ixtador.PlatformUser.PlatformType val = obj.platform;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            switch(val)
            {
                case ixtador.PlatformUser.PlatformType.Android: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Android, dest); break;
                case ixtador.PlatformUser.PlatformType.IOS: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.IOS, dest); break;
                case ixtador.PlatformUser.PlatformType.Wechat: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Wechat, dest); break;
                case ixtador.PlatformUser.PlatformType.Browser: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Browser, dest); break;
                case ixtador.PlatformUser.PlatformType.Mac: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Mac, dest); break;
                case ixtador.PlatformUser.PlatformType.Window: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Window, dest); break;
                case ixtador.PlatformUser.PlatformType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.H5, dest); break;
                case ixtador.PlatformUser.PlatformType.God: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.God, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        {
            // Skipped when null or empty, and written as field 5 with header 0x2A.
            string tmp = obj.session;
            if(tmp != null)
            if(tmp != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // serverID is written even when it is 0. For example, 0 becomes header 0x30 followed
            // by 0x00, so the reader always sees an explicit value.
            int val = obj.serverID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads PlatformUser fields 1 to 6 into obj. The two enum fields are checked against their
    /// defined members before they are assigned.
    /// </summary>
    private static ixtador.PlatformUser Read(ixtador.PlatformUser obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.deviceID = tmp;
                    }
                    continue;
                case 2:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.platformID = tmp;
                    }
                    continue;
                case 3:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                        ixtador.PlatformUser.ClientType tmp = default(ixtador.PlatformUser.ClientType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.PlatformUser.ClientType.PC: tmp = ixtador.PlatformUser.ClientType.PC; break;
                            case (int)ixtador.PlatformUser.ClientType.H5: tmp = ixtador.PlatformUser.ClientType.H5; break;
                            case (int)ixtador.PlatformUser.ClientType.XXX: tmp = ixtador.PlatformUser.ClientType.XXX; break;
                            default: source.ThrowEnumException(typeof(ixtador.PlatformUser.ClientType), _ev); break;
                        }
                        obj.clientType  = tmp;
                    }
                    continue;
                // Only the eight named PlatformType members are accepted. Any other number throws
                // through ThrowEnumException.
                case 4:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                        ixtador.PlatformUser.PlatformType tmp = default(ixtador.PlatformUser.PlatformType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.PlatformUser.PlatformType.Android: tmp = ixtador.PlatformUser.PlatformType.Android; break;
                            case (int)ixtador.PlatformUser.PlatformType.IOS: tmp = ixtador.PlatformUser.PlatformType.IOS; break;
                            case (int)ixtador.PlatformUser.PlatformType.Wechat: tmp = ixtador.PlatformUser.PlatformType.Wechat; break;
                            case (int)ixtador.PlatformUser.PlatformType.Browser: tmp = ixtador.PlatformUser.PlatformType.Browser; break;
                            case (int)ixtador.PlatformUser.PlatformType.Mac: tmp = ixtador.PlatformUser.PlatformType.Mac; break;
                            case (int)ixtador.PlatformUser.PlatformType.Window: tmp = ixtador.PlatformUser.PlatformType.Window; break;
                            case (int)ixtador.PlatformUser.PlatformType.H5: tmp = ixtador.PlatformUser.PlatformType.H5; break;
                            case (int)ixtador.PlatformUser.PlatformType.God: tmp = ixtador.PlatformUser.PlatformType.God; break;
                            default: source.ThrowEnumException(typeof(ixtador.PlatformUser.PlatformType), _ev); break;
                        }
                        obj.platform  = tmp;
                    }
                    continue;
                case 5:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.session = tmp;
                    }
                    continue;
                // Any varint is stored, including 0, which the writer always sends.
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                    obj.serverID = source.ReadInt32();
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields yields a new PlatformUser.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.PlatformUser(), source);
        return obj;
    }
    /// <summary>
    /// Writes a standalone PlatformUser.ClientType as field 1.
    /// </summary>
    private static void Write(ixtador.PlatformUser.ClientType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.PlatformUser.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.PC, dest); break;
            case ixtador.PlatformUser.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.H5, dest); break;
            case ixtador.PlatformUser.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.ClientType.XXX, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Maps a varint to a PlatformUser.ClientType member, or throws.
    /// </summary>
    private static ixtador.PlatformUser.ClientType Read(ixtador.PlatformUser.ClientType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.PlatformUser.ClientType.PC: return ixtador.PlatformUser.ClientType.PC;
                case (int)ixtador.PlatformUser.ClientType.H5: return ixtador.PlatformUser.ClientType.H5;
                case (int)ixtador.PlatformUser.ClientType.XXX: return ixtador.PlatformUser.ClientType.XXX;
                default: source.ThrowEnumException(typeof(ixtador.PlatformUser.ClientType), _ev); return default(global::ixtador.PlatformUser.ClientType);
            }
        }
    /// <summary>
    /// Writes a standalone PlatformType as field 1. Only the eight named members are written.
    /// </summary>
    private static void Write(ixtador.PlatformUser.PlatformType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.PlatformUser.PlatformType.Android: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Android, dest); break;
            case ixtador.PlatformUser.PlatformType.IOS: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.IOS, dest); break;
            case ixtador.PlatformUser.PlatformType.Wechat: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Wechat, dest); break;
            case ixtador.PlatformUser.PlatformType.Browser: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Browser, dest); break;
            case ixtador.PlatformUser.PlatformType.Mac: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Mac, dest); break;
            case ixtador.PlatformUser.PlatformType.Window: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.Window, dest); break;
            case ixtador.PlatformUser.PlatformType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.H5, dest); break;
            case ixtador.PlatformUser.PlatformType.God: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.PlatformUser.PlatformType.God, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Maps a varint to one of the eight PlatformType members, or throws for any other number.
    /// </summary>
    private static ixtador.PlatformUser.PlatformType Read(ixtador.PlatformUser.PlatformType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.PlatformUser.PlatformType.Android: return ixtador.PlatformUser.PlatformType.Android;
                case (int)ixtador.PlatformUser.PlatformType.IOS: return ixtador.PlatformUser.PlatformType.IOS;
                case (int)ixtador.PlatformUser.PlatformType.Wechat: return ixtador.PlatformUser.PlatformType.Wechat;
                case (int)ixtador.PlatformUser.PlatformType.Browser: return ixtador.PlatformUser.PlatformType.Browser;
                case (int)ixtador.PlatformUser.PlatformType.Mac: return ixtador.PlatformUser.PlatformType.Mac;
                case (int)ixtador.PlatformUser.PlatformType.Window: return ixtador.PlatformUser.PlatformType.Window;
                case (int)ixtador.PlatformUser.PlatformType.H5: return ixtador.PlatformUser.PlatformType.H5;
                case (int)ixtador.PlatformUser.PlatformType.God: return ixtador.PlatformUser.PlatformType.God;
                default: source.ThrowEnumException(typeof(ixtador.PlatformUser.PlatformType), _ev); return default(global::ixtador.PlatformUser.PlatformType);
            }
        }
    /// <summary>
    /// Writes errCode and sessionID every time, and writes uid only when it is non-zero.
    /// </summary>
    private static void Write(ixtador.CreateUserReturn obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.CreateUserReturn))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.CreateUserReturn), ((object)obj).GetType());
        {
            // errCode is always written. A negative value takes ten bytes, because int32 varints
            // sign-extend to 64 bits; -1 becomes ff ff ff ff ff ff ff ff ff 01.
            int val = obj.errCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // uid 0 is not written. A reader then keeps its existing uid.
            int val = obj.uid;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 as int32 varints. Unknown numbers go to extension data.
    /// </summary>
    private static ixtador.CreateUserReturn Read(ixtador.CreateUserReturn obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.CreateUserReturn(), source);
                    obj.errCode = source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.CreateUserReturn(), source);
                    obj.uid = source.ReadInt32();
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.CreateUserReturn(), source);
                    obj.sessionID = source.ReadInt32();
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.CreateUserReturn(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields still returns a CreateUserReturn.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.CreateUserReturn(), source);
        return obj;
    }
    /// <summary>
    /// All three int fields are written on every call, with no zero skip, so even an all-zero
    /// LoginReturn produces six bytes: 08 00 10 00 18 00.
    /// </summary>
    private static void Write(ixtador.LoginReturn obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.LoginReturn))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LoginReturn), ((object)obj).GetType());
        {
            int val = obj.errCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // serverTime is a signed int, so values above int.MaxValue cannot be held here.
            int val = obj.serverTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three int fields in any order, and the last occurrence of each one wins.
    /// </summary>
    private static ixtador.LoginReturn Read(ixtador.LoginReturn obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LoginReturn(), source);
                    obj.errCode = source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LoginReturn(), source);
                    obj.sessionID = source.ReadInt32();
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LoginReturn(), source);
                    obj.serverTime = source.ReadInt32();
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LoginReturn(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields still yields a LoginReturn.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LoginReturn(), source);
        return obj;
    }
    /// <summary>
    /// Writes uid, sessionID and platformType on every call, and writes depositID whenever it is
    /// not null.
    /// </summary>
    private static void Write(ixtador.DepositID obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.DepositID))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DepositID), ((object)obj).GetType());
        {
            int val = obj.uid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = obj.sessionID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // An empty depositID is written as header 0x1A followed by length 0x00.
            string tmp = obj.depositID;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        {
            // platformType is a plain int on this message, so no member check applies and any
            // number is written as-is.
            int val = obj.platformType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads DepositID fields 1 to 4. Field 4 is read as an int with no enum check.
    /// </summary>
    private static ixtador.DepositID Read(ixtador.DepositID obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
                    obj.uid = source.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
                    obj.sessionID = source.ReadInt32();
                    continue;
                case 3:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
                        string tmp = source.ReadString();
                        if(tmp != null) obj.depositID = tmp;
                    }
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
                    obj.platformType = source.ReadInt32();
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields yields a new DepositID.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.DepositID(), source);
        return obj;
    }
    /// <summary>
    /// Writes SlogData: fields 1 to 4 always, fields 5 to 8 only when non-zero, and field 9 when
    /// the byte array is non-null.
    /// </summary>
    private static void Write(ixtador.SlogData obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(ixtador.SlogData))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SlogData), ((object)obj).GetType());
        {
            // time is unsigned and written with WriteUInt32, so it never sign-extends. For
            // example, 300 becomes 0x08 followed by ac 02.
            uint val = obj.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            int val = obj.uid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            // The log type is always written, even for its default member. A value outside the ten
            // named members throws after the header.
            ixtador.SlogData.SlogType val = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch(val)
            {
                case ixtador.SlogData.SlogType.Login: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Login, dest); break;
                case ixtador.SlogData.SlogType.Logout: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Logout, dest); break;
                case ixtador.SlogData.SlogType.R: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.R, dest); break;
                case ixtador.SlogData.SlogType.LevelUp: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.LevelUp, dest); break;
                case ixtador.SlogData.SlogType.Consume: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Consume, dest); break;
                case ixtador.SlogData.SlogType.CJ: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.CJ, dest); break;
                case ixtador.SlogData.SlogType.Nil2: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil2, dest); break;
                case ixtador.SlogData.SlogType.Nil3: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil3, dest); break;
                case ixtador.SlogData.SlogType.Nil4: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil4, dest); break;
                case ixtador.SlogData.SlogType.CreateUserOk: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.CreateUserOk, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        {
            // clientType here has no default skip, unlike the ClientType fields in User, DeviceID
            // and PlatformUser.
            ixtador.SlogData.ClientType val = obj.clientType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            switch(val)
            {
                case ixtador.SlogData.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.PC, dest); break;
                case ixtador.SlogData.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.H5, dest); break;
                case ixtador.SlogData.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.XXX, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
            }
        }
        {
            // value1, value2, consumeType and consumeNum all use the zero-skip rule, so an absent
            // field reads back as the object's existing value.
            int val = obj.value1;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.value2;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.consumeType;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.consumeNum;
            if (val != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // A non-null but empty array is still written, as header 0x4A followed by length 0x00.
            byte[] tmp = obj.cmd;
            if(tmp != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads SlogData fields 1 to 9. Both enum fields are checked against their named members, and
    /// the bytes field is merged rather than replaced.
    /// </summary>
    private static ixtador.SlogData Read(ixtador.SlogData obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    // Read as an unsigned varint, matching the writer's WriteUInt32.
                    obj.time = source.ReadUInt32();
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    obj.uid = source.ReadInt32();
                    continue;
                case 3:
                    {
                        // A number outside the ten SlogType members throws. If ThrowEnumException
                        // returns, default(SlogType) is assigned.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                        ixtador.SlogData.SlogType tmp = default(ixtador.SlogData.SlogType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.SlogData.SlogType.Login: tmp = ixtador.SlogData.SlogType.Login; break;
                            case (int)ixtador.SlogData.SlogType.Logout: tmp = ixtador.SlogData.SlogType.Logout; break;
                            case (int)ixtador.SlogData.SlogType.R: tmp = ixtador.SlogData.SlogType.R; break;
                            case (int)ixtador.SlogData.SlogType.LevelUp: tmp = ixtador.SlogData.SlogType.LevelUp; break;
                            case (int)ixtador.SlogData.SlogType.Consume: tmp = ixtador.SlogData.SlogType.Consume; break;
                            case (int)ixtador.SlogData.SlogType.CJ: tmp = ixtador.SlogData.SlogType.CJ; break;
                            case (int)ixtador.SlogData.SlogType.Nil2: tmp = ixtador.SlogData.SlogType.Nil2; break;
                            case (int)ixtador.SlogData.SlogType.Nil3: tmp = ixtador.SlogData.SlogType.Nil3; break;
                            case (int)ixtador.SlogData.SlogType.Nil4: tmp = ixtador.SlogData.SlogType.Nil4; break;
                            case (int)ixtador.SlogData.SlogType.CreateUserOk: tmp = ixtador.SlogData.SlogType.CreateUserOk; break;
                            default: source.ThrowEnumException(typeof(ixtador.SlogData.SlogType), _ev); break;
                        }
                        obj.type  = tmp;
                    }
                    continue;
                case 4:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                        ixtador.SlogData.ClientType tmp = default(ixtador.SlogData.ClientType);int _ev;
                        switch (_ev = source.ReadInt32())
                        {
                            case (int)ixtador.SlogData.ClientType.PC: tmp = ixtador.SlogData.ClientType.PC; break;
                            case (int)ixtador.SlogData.ClientType.H5: tmp = ixtador.SlogData.ClientType.H5; break;
                            case (int)ixtador.SlogData.ClientType.XXX: tmp = ixtador.SlogData.ClientType.XXX; break;
                            default: source.ThrowEnumException(typeof(ixtador.SlogData.ClientType), _ev); break;
                        }
                        obj.clientType  = tmp;
                    }
                    continue;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    obj.value1 = source.ReadInt32();
                    continue;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    obj.value2 = source.ReadInt32();
                    continue;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    obj.consumeType = source.ReadInt32();
                    continue;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    obj.consumeNum = source.ReadInt32();
                    continue;
                case 9:
                    {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                        // AppendBytes adds the bytes read to any existing obj.cmd. Reading into an
                        // object that already holds cmd, or meeting field 9 twice, concatenates
                        // the data: {1,2} followed by {3} gives {1,2,3}.
                        byte[] tmp = global::ProtoBuf.ProtoReader.AppendBytes(obj.cmd, source);
                        if(tmp != null) obj.cmd = tmp;
                    }
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields yields a new SlogData.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SlogData(), source);
        return obj;
    }
    /// <summary>
    /// Writes a standalone SlogType as field 1. Only the ten named members are accepted.
    /// </summary>
    private static void Write(ixtador.SlogData.SlogType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.SlogData.SlogType.Login: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Login, dest); break;
            case ixtador.SlogData.SlogType.Logout: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Logout, dest); break;
            case ixtador.SlogData.SlogType.R: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.R, dest); break;
            case ixtador.SlogData.SlogType.LevelUp: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.LevelUp, dest); break;
            case ixtador.SlogData.SlogType.Consume: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Consume, dest); break;
            case ixtador.SlogData.SlogType.CJ: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.CJ, dest); break;
            case ixtador.SlogData.SlogType.Nil2: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil2, dest); break;
            case ixtador.SlogData.SlogType.Nil3: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil3, dest); break;
            case ixtador.SlogData.SlogType.Nil4: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.Nil4, dest); break;
            case ixtador.SlogData.SlogType.CreateUserOk: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.SlogType.CreateUserOk, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Maps a varint to one of the ten SlogType members, or throws for any other number.
    /// </summary>
    private static ixtador.SlogData.SlogType Read(ixtador.SlogData.SlogType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.SlogData.SlogType.Login: return ixtador.SlogData.SlogType.Login;
                case (int)ixtador.SlogData.SlogType.Logout: return ixtador.SlogData.SlogType.Logout;
                case (int)ixtador.SlogData.SlogType.R: return ixtador.SlogData.SlogType.R;
                case (int)ixtador.SlogData.SlogType.LevelUp: return ixtador.SlogData.SlogType.LevelUp;
                case (int)ixtador.SlogData.SlogType.Consume: return ixtador.SlogData.SlogType.Consume;
                case (int)ixtador.SlogData.SlogType.CJ: return ixtador.SlogData.SlogType.CJ;
                case (int)ixtador.SlogData.SlogType.Nil2: return ixtador.SlogData.SlogType.Nil2;
                case (int)ixtador.SlogData.SlogType.Nil3: return ixtador.SlogData.SlogType.Nil3;
                case (int)ixtador.SlogData.SlogType.Nil4: return ixtador.SlogData.SlogType.Nil4;
                case (int)ixtador.SlogData.SlogType.CreateUserOk: return ixtador.SlogData.SlogType.CreateUserOk;
                default: source.ThrowEnumException(typeof(ixtador.SlogData.SlogType), _ev); return default(global::ixtador.SlogData.SlogType);
            }
        }
    /// <summary>
    /// Writes a standalone SlogData.ClientType as field 1.
    /// </summary>
    private static void Write(ixtador.SlogData.ClientType obj, ProtoWriter dest)
    {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
            case ixtador.SlogData.ClientType.PC: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.PC, dest); break;
            case ixtador.SlogData.ClientType.H5: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.H5, dest); break;
            case ixtador.SlogData.ClientType.XXX: global::ProtoBuf.ProtoWriter.WriteInt32((int)ixtador.SlogData.ClientType.XXX, dest); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Maps a varint to a SlogData.ClientType member, or throws.
    /// </summary>
    private static ixtador.SlogData.ClientType Read(ixtador.SlogData.ClientType obj, ProtoReader source)
        {
            int _ev = source.ReadInt32();
            switch ((int)_ev)
            {
                case (int)ixtador.SlogData.ClientType.PC: return ixtador.SlogData.ClientType.PC;
                case (int)ixtador.SlogData.ClientType.H5: return ixtador.SlogData.ClientType.H5;
                case (int)ixtador.SlogData.ClientType.XXX: return ixtador.SlogData.ClientType.XXX;
                default: source.ThrowEnumException(typeof(ixtador.SlogData.ClientType), _ev); return default(global::ixtador.SlogData.ClientType);
            }
        }
    /// <summary>
    /// Bridges Deserialize's object-typed value to the User.ClientType reader. A null value becomes
    /// default(ClientType). The enum result is returned boxed.
    /// </summary>
    internal static object _1(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.User.ClientType), source) : Read((ixtador.User.ClientType)pvalue, source);
    }
    /// <summary>
    /// Same bridge for DeviceID.ClientType, used by key 3.
    /// </summary>
    internal static object _3(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.DeviceID.ClientType), source) : Read((ixtador.DeviceID.ClientType)pvalue, source);
    }
    /// <summary>
    /// Same bridge for PlatformUser.ClientType, used by key 5.
    /// </summary>
    internal static object _5(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.PlatformUser.ClientType), source) : Read((ixtador.PlatformUser.ClientType)pvalue, source);
    }
    /// <summary>
    /// Same bridge for PlatformUser.PlatformType, used by key 6.
    /// </summary>
    internal static object _6(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.PlatformUser.PlatformType), source) : Read((ixtador.PlatformUser.PlatformType)pvalue, source);
    }
    /// <summary>
    /// Same bridge for SlogData.SlogType, used by key 11.
    /// </summary>
    internal static object _11(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.SlogData.SlogType), source) : Read((ixtador.SlogData.SlogType)pvalue, source);
    }
    /// <summary>
    /// Same bridge for SlogData.ClientType, used by key 12.
    /// </summary>
    internal static object _12(object pvalue, global::ProtoBuf.ProtoReader source)
    {
        return pvalue == null ? Read(default(global::ixtador.SlogData.ClientType), source) : Read((ixtador.SlogData.ClientType)pvalue, source);
    }

    /// <summary>
    /// Builds the key table that GetKeyImpl searches. Every instance gets its own array with the
    /// same thirteen entries.
    /// </summary>
    public mw_proto_serializer7()
    {
        // The index comments give the key of each entry, and those keys must match the case labels
        // in Serialize and Deserialize. Each message type is listed before the enums nested in it.
        this.knownTypes = new System.Type[] {
            /* 0*/typeof(ixtador.User),
            /* 1*/typeof(ixtador.User.ClientType),
            /* 2*/typeof(ixtador.DeviceID),
            /* 3*/typeof(ixtador.DeviceID.ClientType),
            /* 4*/typeof(ixtador.PlatformUser),
            /* 5*/typeof(ixtador.PlatformUser.ClientType),
            /* 6*/typeof(ixtador.PlatformUser.PlatformType),
            /* 7*/typeof(ixtador.CreateUserReturn),
            /* 8*/typeof(ixtador.LoginReturn),
            /* 9*/typeof(ixtador.DepositID),
            /* 10*/typeof(ixtador.SlogData),
            /* 11*/typeof(ixtador.SlogData.SlogType),
            /* 12*/typeof(ixtador.SlogData.ClientType)
        };
    }
}
