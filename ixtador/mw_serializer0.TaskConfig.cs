public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one TaskConfig onto the writer as a flat run of protobuf fields numbered 1 to 40,
    /// in ascending order. It pairs with Read below, which must map each number back to the same
    /// member, so renumbering a field here without matching Read and any stored payloads breaks
    /// round trips. Each field is written as a header with the field number and wire type, followed
    /// by the value.
    /// </summary>
    private static void Write(ixtador.TaskConfig obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact TaskConfig type is accepted, because only TaskConfig's own members
			// are written here; an instance of any derived type is rejected through
			// ThrowUnexpectedSubtype before anything reaches the writer.
			if (((object)(obj.GetType())) != typeof(ixtador.TaskConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TaskConfig), obj.GetType());
			{
			// Integer members are written unconditionally, even when zero, so every payload
			// carries fields 1, 4, 5, 20, 29 and 31 to 40, plus the enum at 30. Example: id = 7
			// produces the tag byte (1 << 3) | 0 = 8, since the Variant wire type is 0, followed
			// by the varint byte 7.
			int val = obj.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// WriteInt32 under a Variant header follows the standard protobuf int32 encoding.
			// Values 0 to 127 take one byte, while a negative value such as -1 is sign-extended
			// and takes ten bytes.
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			// String members are skipped entirely when null, so Read never sees that field and
			// leaves the matching member as it was. A non-null value is written as a
			// length-prefixed UTF-8 field. Example: name at field 2 uses the tag (2 << 3) | 2 =
			// 18.
			string val = obj.name;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			// Each *_eng member takes the field number right after its partner, so the pairs 2/3,
			// 6/7 through 18/19, and 21/22 through 27/28 stay adjacent on the wire. The pairing is
			// by number only; nothing here checks that both halves of a pair are present.
			string val = obj.name_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			int val = obj.lvl;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.getNpc;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			string val = obj.getStr1;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getStr1_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getNextStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getNextStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getStr2;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getStr2_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.enqStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.enqStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.enqAnsStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.enqAnsStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			// From field 16 on, the tag no longer fits in one byte: (16 << 3) | 2 = 130, which is
			// over 127, so it is written as two varint bytes. The same holds for every later
			// field, up to 40.
			string val = obj.getLinkStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.getLinkStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.desStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.desStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			// finNpc at field 20 interrupts the run of string fields. Like the other integers, it
			// is written even when it is zero.
			int val = obj.finNpc;
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			string val = obj.finStr1;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finStr1_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finNextStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finNextStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finStr2;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finStr2_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finAnsStr;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			string val = obj.finAnsStr_eng;
			if (val != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
			}
			{
			int val = obj.sceneID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			// The enum is written through an explicit member-to-number switch rather than a cast.
			// This keeps the wire numbers 0 to 4 tied to these five members, whatever numeric
			// values the enum itself declares. Example: TaskType.getLink is always written as 3.
			ixtador.Enums.TaskType val = obj.taskType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
			switch (val)
			{
			case ixtador.Enums.TaskType.none: ProtoBuf.ProtoWriter.WriteInt32((int)(0), writer); break;
			case ixtador.Enums.TaskType.kill: ProtoBuf.ProtoWriter.WriteInt32((int)(1), writer); break;
			case ixtador.Enums.TaskType.collect: ProtoBuf.ProtoWriter.WriteInt32((int)(2), writer); break;
			case ixtador.Enums.TaskType.getLink: ProtoBuf.ProtoWriter.WriteInt32((int)(3), writer); break;
			case ixtador.Enums.TaskType.enqAns: ProtoBuf.ProtoWriter.WriteInt32((int)(4), writer); break;
			// Any value outside the five listed members, such as an int cast to TaskType that
			// matches none of them, is handed to ThrowEnumException. By this point the header for
			// field 30 has already been written.
			default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
			}
			}
			{
			// The kill, collect and reward values are plain integers written the same
			// unconditional way. Nothing here ties them to taskType, so a kill task still writes
			// its collect fields, and vice versa.
			int val = obj.killID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.killNum;
			ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.collectID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.collectNum;
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			// rewardMoney and rewardExp at 35 and 36 are single ints. Each reward item is an ID at
			// an odd field number followed by its count at the next even one: 37/38 and 39/40.
			int val = obj.rewardMoney;
			ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.rewardExp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.rewardItemID1;
			ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.rewardItemNum1;
			ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.rewardItemID2;
			ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
			int val = obj.rewardItemNum2;
			ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			// Extension data held by obj is written after field 40. This includes any unknown
			// field numbers that Read collected in its default case, so they survive a
			// read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserializes field by field into obj, or into a new TaskConfig when obj is null, and returns
    /// the instance it filled. Fields may arrive in any order, and each case only assigns its own
    /// member. A repeated field number therefore leaves the last value read, and members whose
    /// fields never appear keep whatever obj already held, which lets a caller merge a payload into
    /// an existing instance.
    /// </summary>
    private static ixtador.TaskConfig Read(ixtador.TaskConfig obj, ProtoBuf.ProtoReader reader) {
        // typedVal is declared outside the loop and carries the mapped TaskType for field 30 from
        // the inner switch to the assignment on obj.
        ixtador.Enums.TaskType typedVal = default(ixtador.Enums.TaskType);
        int num;
        // ReadFieldHeader yields the next field number, and 0 once the current message runs out.
        // The loop stops for any value that is not above zero.
        while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        // Each case creates the instance lazily, only when the caller passed null, and registers
        // it with NoteObject straight away so the reader knows the object before its members are
        // filled. The same guard is repeated in every case because any field can be the first one
        // seen.
        case 1: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.id = reader.ReadInt32();
        break;
        case 2: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        // A null from ReadString is ignored, so the member keeps its prior value instead of being
        // cleared. The same rule applies to every string case below.
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).name = val;
        }
        break;
        case 3: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).name_eng = val;
        }
        break;
        case 4: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.lvl = reader.ReadInt32();
        break;
        case 5: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.getNpc = reader.ReadInt32();
        break;
        case 6: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getStr1 = val;
        }
        break;
        case 7: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getStr1_eng = val;
        }
        break;
        case 8: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getNextStr = val;
        }
        break;
        case 9: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getNextStr_eng = val;
        }
        break;
        case 10: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getStr2 = val;
        }
        break;
        case 11: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getStr2_eng = val;
        }
        break;
        case 12: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).enqStr = val;
        }
        break;
        case 13: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).enqStr_eng = val;
        }
        break;
        case 14: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).enqAnsStr = val;
        }
        break;
        case 15: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).enqAnsStr_eng = val;
        }
        break;
        case 16: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getLinkStr = val;
        }
        break;
        case 17: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).getLinkStr_eng = val;
        }
        break;
        case 18: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).desStr = val;
        }
        break;
        case 19: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).desStr_eng = val;
        }
        break;
        case 20: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.finNpc = reader.ReadInt32();
        break;
        case 21: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finStr1 = val;
        }
        break;
        case 22: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finStr1_eng = val;
        }
        break;
        case 23: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finNextStr = val;
        }
        break;
        case 24: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finNextStr_eng = val;
        }
        break;
        case 25: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finStr2 = val;
        }
        break;
        case 26: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finStr2_eng = val;
        }
        break;
        case 27: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finAnsStr = val;
        }
        break;
        case 28: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        string val = reader.ReadString();
        if (val != null) ((ixtador.TaskConfig)(obj)).finAnsStr_eng = val;
        }
        break;
        case 29: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.sceneID = reader.ReadInt32();
        break;
        case 30: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {
        // The raw varint is mapped back through the mirror of Write's switch: 0 to none, 1 to
        // kill, 2 to collect, 3 to getLink, and 4 to enqAns. Example: a raw 2 sets taskType to
        // collect.
        int raw = reader.ReadInt32();
        switch (raw)
        {
        case 0: typedVal = ixtador.Enums.TaskType.none; break;
        case 1: typedVal = ixtador.Enums.TaskType.kill; break;
        case 2: typedVal = ixtador.Enums.TaskType.collect; break;
        case 3: typedVal = ixtador.Enums.TaskType.getLink; break;
        case 4: typedVal = ixtador.Enums.TaskType.enqAns; break;
        // Any raw number outside 0 to 4, for example 9, is passed to ThrowEnumException together
        // with the enum type and the raw value.
        default: reader.ThrowEnumException(typeof(ixtador.Enums.TaskType), raw); break;
        }
        ((ixtador.TaskConfig)(obj)).taskType = typedVal;
        }
        break;
        // Fields 31 to 40 come back as plain ints, with no check against taskType or against each
        // other. A zero or negative count is stored exactly as read.
        case 31: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.killID = reader.ReadInt32();
        break;
        case 32: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.killNum = reader.ReadInt32();
        break;
        case 33: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.collectID = reader.ReadInt32();
        break;
        case 34: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.collectNum = reader.ReadInt32();
        break;
        case 35: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardMoney = reader.ReadInt32();
        break;
        case 36: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardExp = reader.ReadInt32();
        break;
        case 37: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardItemID1 = reader.ReadInt32();
        break;
        case 38: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardItemNum1 = reader.ReadInt32();
        break;
        case 39: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardItemID2 = reader.ReadInt32();
        break;
        case 40: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.rewardItemNum2 = reader.ReadInt32();
        break;
        // Field numbers with no case, such as 41 or above, are not dropped. The instance is still
        // created if needed, and AppendExtensionData keeps the field on obj so that Write can emit
        // it again.
        default: if (obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
        }
        }
		// An empty payload, where the loop ends before any field is read, still yields a new,
		// registered TaskConfig rather than null when no obj was passed in.
		if(obj == null) { obj = new ixtador.TaskConfig(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		// Callers must use the returned reference, because it differs from the argument whenever
		// null was passed in.
		return (ixtador.TaskConfig)obj;
    }
}
