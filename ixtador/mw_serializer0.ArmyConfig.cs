/*
 * Converts several ixtador configuration types to and from the protobuf wire format, as members of
 * a TypeModel subclass. Each Write method first rejects any object whose runtime type is not
 * exactly the declared type. It then emits every int member as a varint under a fixed field number
 * and every non-null string as a length-delimited field, and ends with any stored extension data.
 * Each Read method loops over field headers until the reader returns zero, creates the object on
 * first need, registers it with NoteObject, and keeps unrecognised fields as extension data. Field
 * numbers in each Write must match those in the Read for the same type, or values land in the
 * wrong members after a round trip.
 */
#pragma warning disable CS0612, CS0618, CS0414, CS1591
using ixtador;
    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the ArmyCakeConfig fields 1 to 9 in ascending order. Int members are written even
        /// when zero, so needPoint = 0 still costs two bytes: header 0x20 ((4 &lt;&lt; 3) | 0)
        /// followed by 0x00. A negative int such as -1 is sign-extended by the standard int32
        /// varint rule and takes ten bytes.
        /// </summary>
        private static void Write(global::ixtador.ArmyCakeConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type passes, so an object of a derived type raises here instead of being
        // written with only its base members. A null obj fails earlier, at GetType, with a
        // NullReferenceException.
        if(obj.GetType() != typeof(global::ixtador.ArmyCakeConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyCakeConfig), obj.GetType());
        int num;
        string str;
            // Field 1 gets the one-byte header 0x08. An id of 150 is written as the varint bytes
            // 0x96 0x01, because values above 127 spill into a second byte.
            num = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            str = obj.name;
            // A null name writes nothing, so a later Read keeps whatever the constructor or the
            // merge target holds. An empty string is still written, as header 0x12 ((2 << 3) | 2)
            // and length 0x00.
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            str = obj.name_eng;
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            num = obj.needPoint;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.contribution;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.isStamina;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.isExp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Re-emits any fields that Read collected through AppendExtensionData, after the known
            // fields. This lets unknown field numbers survive a read followed by a write.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges into obj when a non-null instance is passed. Members whose field numbers do not
        /// occur in the stream keep their current values. If a field number occurs twice, the later
        /// value wins: field 4 read as 10 and then 25 leaves needPoint at 25. The loop ends when
        /// ReadFieldHeader returns 0, at the end of the input or of the enclosing sub-message.
        /// </summary>
        private static global::ixtador.ArmyCakeConfig Read(global::ixtador.ArmyCakeConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                case 1:
                    // The instance is created only when the first field arrives. It is passed to
                    // NoteObject at once, so the reader knows about it before any of its members
                    // are filled. Every case repeats this guard because any field number may come
                    // first.
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    // ReadString's result is assigned only when it is non-null, so a null result
                    // leaves the existing name in place.
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name = val; }
                    break;
                case 3:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name_eng = val; }
                    break;
                case 4:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.needPoint = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.exp = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.contribution = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.money = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.isStamina = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.isExp = source.ReadInt32();
                    break;
                // Any field number not listed above, such as 10, is kept in the object's extension
                // data instead of being discarded. The Write above appends it again after field 9.
                default:
                    if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // Reached with obj still null only when the input held no fields at all. Empty input
            // therefore yields a new default ArmyCakeConfig, and this method never returns null.
            if(obj == null) { obj = new global::ixtador.ArmyCakeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Uses the same header and null-string rules as the ArmyCakeConfig writer, but the
        /// numbering belongs to this type alone. For example, money is field 9 here and field 7 in
        /// ArmyCakeConfig, so bytes written for one type cannot be read as the other without
        /// scrambling members.
        /// </summary>
        private static void Write(global::ixtador.ArmyDonationConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // Rejects any derived type, as the other writers do. Without this check, members declared
        // only on a subclass would be dropped from the output without notice.
        if(obj.GetType() != typeof(global::ixtador.ArmyDonationConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyDonationConfig), obj.GetType());
        int num;
        string str;
            num = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            str = obj.name;
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            str = obj.name_eng;
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            // needMoney and needRmb occupy fields 4 and 5. The Read below must keep these numbers,
            // because the wire carries only numbers and not member names.
            num = obj.needMoney;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.needRmb;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.honor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.fame;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Writes the unknown fields captured on the way in, after the known fields 1 to 9.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The merge rules match the ArmyCakeConfig reader: a passed-in instance is updated in
        /// place, and a missing field keeps its old value. For example, a stream holding only field
        /// 9 with value 500 changes money and nothing else.
        /// </summary>
        private static global::ixtador.ArmyDonationConfig Read(global::ixtador.ArmyDonationConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                case 1:
                    // Creation and NoteObject registration happen at most once per call, on
                    // whichever field is read first.
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name = val; }
                    break;
                case 3:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name_eng = val; }
                    break;
                case 4:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.needMoney = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.needRmb = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.exp = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.honor = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.fame = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.money = source.ReadInt32();
                    break;
                // Unknown field numbers go to extension data, so the case list must grow alongside
                // the Write method if a member is added.
                default:
                    if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // Input with no fields returns a new instance rather than null when no target was
            // passed.
            if(obj == null) { obj = new global::ixtador.ArmyDonationConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Shares the ArmyDonationConfig numbering for fields 1 to 5 and 7 to 9. Field 6 carries
        /// point here, whereas in ArmyDonationConfig it carries exp.
        /// </summary>
        private static void Write(global::ixtador.ArmyFoodConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // Exact-type check, as in the other writers. A derived object throws instead of being
        // written without its extra members.
        if(obj.GetType() != typeof(global::ixtador.ArmyFoodConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArmyFoodConfig), obj.GetType());
        int num;
        string str;
            num = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            str = obj.name;
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            str = obj.name_eng;
            if(str != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(str, dest); }
            num = obj.needMoney;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.needRmb;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Field 6 is point. The matching case 6 in the Read below must assign point for values
            // to round-trip.
            num = obj.point;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.honor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.fame;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.money;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Extension data goes last, after field 9.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field numbers 1 to 9 into the same members that the writer above emits them from.
        /// Any other field number falls to extension data.
        /// </summary>
        private static global::ixtador.ArmyFoodConfig Read(global::ixtador.ArmyFoodConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                case 1:
                    // The object is registered with the reader as soon as it is made, before its
                    // id is set.
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.id = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name = val; }
                    break;
                case 3:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.name_eng = val; }
                    break;
                case 4:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.needMoney = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.needRmb = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.point = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.honor = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.fame = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.money = source.ReadInt32();
                    break;
                // Unknown field numbers are kept rather than skipped, so re-serialising does not
                // lose them.
                default:
                    if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // Returns a default ArmyFoodConfig for empty input when no target was passed.
            if(obj == null) { obj = new global::ixtador.ArmyFoodConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes seven int members as fields 1 to 7 and no strings, so every call emits all seven
        /// headers. With all members zero the output is 14 bytes: 0x08 0x00, 0x10 0x00, and so on
        /// up to 0x38 0x00.
        /// </summary>
        private static void Write(global::ixtador.AttrFixConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // The same exact-type rule applies here: an instance of a subclass raises instead of being
        // written.
        if(obj.GetType() != typeof(global::ixtador.AttrFixConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.AttrFixConfig), obj.GetType());
        int num;
            // level is field 1. It is written unconditionally, like the other six members.
            num = obj.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.hit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.cri;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.par;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.dod;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.res;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            num = obj.pen;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            // Appends the stored unknown fields after field 7.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Maps fields 1 to 7 back onto level, hit, cri, par, dod, res and pen, matching the Write
        /// above. A repeated number overwrites the earlier value: field 2 read as 5 and then 8
        /// leaves hit at 8.
        /// </summary>
        private static global::ixtador.AttrFixConfig Read(global::ixtador.AttrFixConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                case 1:
                    // Lazy creation with NoteObject registration, repeated in every case because
                    // field order on the wire is not fixed.
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.level = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.hit = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.cri = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.par = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.dod = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.res = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.pen = source.ReadInt32();
                    break;
                // Any number above 7 goes to extension data. Write then appends it after pen.
                default:
                    if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // An empty stream with a null target gives a new AttrFixConfig with constructor
            // defaults.
            if(obj == null) { obj = new global::ixtador.AttrFixConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// No members are written. The output consists only of extension data, so an instance with
        /// none produces zero bytes.
        /// </summary>
        private static void Write(global::ixtador.BattleRewardConfig obj, global::ProtoBuf.ProtoWriter dest) {
        // Exact-type check, as above. A subclass raises even though no members are written.
        if(obj.GetType() != typeof(global::ixtador.BattleRewardConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleRewardConfig), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// With no known field numbers, every field in the input goes to extension data. The Write
        /// above re-emits that data as the object's whole content.
        /// </summary>
        private static global::ixtador.BattleRewardConfig Read(global::ixtador.BattleRewardConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                default:
                    // The instance is created and registered on the first field of any number.
                    if(obj == null) { obj = new global::ixtador.BattleRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // Empty input yields a new BattleRewardConfig, so callers receive an instance even
            // when nothing was sent.
            if(obj == null) { obj = new global::ixtador.BattleRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Reads twenty numbered fields into ArmyBossConfig, with the same merge and lazy-creation
        /// rules as the other readers. Fields 7 and 8 are nested messages, read through the Read
        /// overload that matches each member's type. Field numbers 16 to 20 take two-byte headers
        /// on the wire; field 16, for example, starts with 0x80 0x01.
        /// </summary>
        private static global::ixtador.ArmyBossConfig Read(global::ixtador.ArmyBossConfig obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
                case 1:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // sceneID is field 1. Like every int case, it overwrites any earlier value on
                    // a passed-in instance.
                    obj.sceneID = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.townID = source.ReadInt32();
                    break;
                case 3:
                    // activityName and activityName_eng, fields 3 and 4, are replaced only when
                    // ReadString returns a non-null value.
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.activityName = val; }
                    break;
                case 4:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.activityName_eng = val; }
                    break;
                case 5:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.fightScene = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.bossID = source.ReadInt32();
                    break;
                case 7:
                    // The current startTime is passed as the merge target, so an existing object
                    // is updated instead of replaced. StartSubItem limits the reader to the nested
                    // message's length, which makes the inner Read's loop stop at its end when
                    // ReadFieldHeader returns 0. EndSubItem must follow to restore the outer
                    // limit, or the remaining outer fields would be misread. A null result leaves
                    // startTime unchanged.
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var tmp = obj.startTime; var token = global::ProtoBuf.ProtoReader.StartSubItem(source); var val = Read(tmp, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if(val != null) obj.startTime = val; }
                    break;
                case 8:
                    // duration is read the same way as startTime: StartSubItem and EndSubItem
                    // bracket the nested Read, and the existing value serves as the merge target.
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var tmp = obj.duration; var token = global::ProtoBuf.ProtoReader.StartSubItem(source); var val = Read(tmp, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if(val != null) obj.duration = val; }
                    break;
                case 9:
                    // description is field 9, a string kept only when non-null.
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    { var val = source.ReadString(); if(val != null) obj.description = val; }
                    break;
                case 10:
                    // Fields 10 to 20 are plain int32 varints. Each overwrites its member when
                    // present.
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.top3Fame = source.ReadInt32();
                    break;
                case 11:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.top3FameAdd = source.ReadInt32();
                    break;
                case 12:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.top1ItemID = source.ReadInt32();
                    break;
                case 13:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.top2ItemID = source.ReadInt32();
                    break;
                case 14:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.top3ItemID = source.ReadInt32();
                    break;
                case 15:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.killMoney = source.ReadInt32();
                    break;
                case 16:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.killMoneyAdd = source.ReadInt32();
                    break;
                case 17:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.damageFame = source.ReadInt32();
                    break;
                case 18:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.damageMoney = source.ReadInt32();
                    break;
                case 19:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.damageMoneyAdd = source.ReadInt32();
                    break;
                // Field 20 is the highest number handled. Its header is the two-byte varint 0xA0
                // 0x01, since (20 << 3) = 160 exceeds 127.
                case 20:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    obj.weekOpenDay = source.ReadInt32();
                    break;
                // Any number outside 1 to 20 is kept in extension data.
                default:
                    if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
                } }
            // Empty input with a null target returns a new ArmyBossConfig, whose startTime and
            // duration hold only what its constructor sets.
            if(obj == null) { obj = new global::ixtador.ArmyBossConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
    }
#pragma warning restore CS0612, CS0618, CS0414, CS1591
