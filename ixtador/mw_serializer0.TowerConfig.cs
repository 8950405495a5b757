public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a TopUpActivityConfig, which has no known fields of its own. The only output is
	/// extension data that Read kept, so unknown fields survive a read-then-write round trip and
	/// the message is otherwise empty.
	/// </summary>
	private static void Write(ixtador.TopUpActivityConfig obj, ProtoBuf.ProtoWriter writer)
	{
		// This is an exact type comparison, not an assignability check, so a subclass instance
		// throws here. Its extra members would not be covered by this fixed field list.
		if (!(((object)obj).GetType() == typeof(ixtador.TopUpActivityConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TopUpActivityConfig), ((object)obj).GetType());
		}
		// Re-emits the fields that Read stored through AppendExtensionData. The cast requires obj
		// to implement IExtensible; otherwise it throws InvalidCastException.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Loops until ReadFieldHeader returns zero or less, which marks the end of the message or of
	/// the enclosing sub-item. Every field number is unknown here, so each field becomes extension
	/// data.
	/// </summary>
	private static ixtador.TopUpActivityConfig Read(ixtador.TopUpActivityConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created lazily, on the first field. NoteObject registers it with the
			// reader before its contents are filled, so reference tracking can see it while it is
			// still being read.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpActivityConfig()), reader);
			}
			// Consumes the current field's payload and keeps it on obj for Write to emit later. If
			// the payload were not consumed, the next ReadFieldHeader would start in the middle of
			// this field.
			reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
		}
		// A message with no fields still yields a new registered instance when the caller passed
		// null, so this method never returns null.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpActivityConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TopUpAppConfig as a single varint field 1 holding id, followed by any kept extension
	/// data.
	/// </summary>
	private static void Write(ixtador.TopUpAppConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TopUpAppConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TopUpAppConfig), ((object)obj).GetType());
		}
		// id is written even when it is 0, so the field is always present on the wire. Int32
		// varints are sign-extended to 64 bits: id = 5 costs one byte after the tag byte 0x08,
		// while id = -1 costs ten.
		int num = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Field 1 sets id and any other field number is kept as extension data. If obj is non-null, it
	/// is updated in place rather than replaced.
	/// </summary>
	private static ixtador.TopUpAppConfig Read(ixtador.TopUpAppConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// These case numbers must match the field numbers in the Write overload above.
			// Renumbering one side only breaks reading of data written by the other.
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpAppConfig()), reader);
				}
				// If field 1 appears twice, the later value overwrites the earlier one, which
				// follows protobuf's last-one-wins rule for scalars.
				obj.id = reader.ReadInt32();
				break;
			// Field numbers this switch does not know, such as ones from a newer schema, are kept
			// rather than skipped. The matching Write then passes them on.
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpAppConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		// An empty payload with a null obj still produces a fresh registered instance, the same as
		// the other Read overloads.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpAppConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TopUpConfig: id as varint field 1, then name, icon and artIcon as length-delimited
	/// string fields 2, 3 and 4. For example, id = 3 with name "ab" gives bytes 08 03 12 02
	/// followed by the two characters.
	/// </summary>
	private static void Write(ixtador.TopUpConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TopUpConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TopUpConfig), ((object)obj).GetType());
		}
		int num = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string str = obj.name;
		// A null string is omitted entirely, so on read the field keeps whatever value the
		// instance already holds. An empty string "" is still written, as a zero-length field.
		if (str != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		string str2 = obj.icon;
		if (str2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
		}
		string str3 = obj.artIcon;
		if (str3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads TopUpConfig. When a non-null obj is passed in, fields present in the stream overwrite
	/// its members and absent fields keep their old values. Unknown numbers go to extension data.
	/// </summary>
	private static ixtador.TopUpConfig Read(ixtador.TopUpConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
				}
				obj.id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
				}
				// The assignment is guarded, so a null from ReadString leaves the current name
				// unchanged instead of clearing it.
				string s = reader.ReadString();
				if (s != null)
				{
					obj.name = s;
				}
				break;
			case 3:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
				}
				// icon follows the same guarded pattern as name: only a non-null result replaces
				// the member.
				string s2 = reader.ReadString();
				if (s2 != null)
				{
					obj.icon = s2;
				}
				break;
			case 4:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
				}
				// artIcon, field 4, is read the same way as the other two strings.
				string s3 = reader.ReadString();
				if (s3 != null)
				{
					obj.artIcon = s3;
				}
				break;
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TopUpConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TowerConfig. Fourteen int fields are always emitted, including zeros. rmbRate and
	/// crystalRate are TFloat values written as nested messages, and only when non-null.
	/// </summary>
	private static void Write(ixtador.TowerConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TowerConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TowerConfig), ((object)obj).GetType());
		}
		// Fields 1 to 7 are written in numeric order. Order does not affect correctness for a
		// protobuf reader, but it keeps output byte-for-byte stable for equal inputs.
		int num = obj.layer;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.stage;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.sceneId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = obj.exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = obj.money;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		int num6 = obj.honor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		int num7 = obj.rmb;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		// If rmbRate is null, field 8 is skipped, and a later Read leaves rmbRate at whatever the
		// instance already holds.
		ixtador.TFloat tFloat = obj.rmbRate;
		if (tFloat != null)
		{
			// WireType.String means length-delimited, which protobuf uses for nested messages as
			// well as for text.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-prefixed region and EndSubItem closes it with the same
			// token once the nested bytes are known. The two calls must bracket exactly one nested
			// Write.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)tFloat, writer);
			// Overload resolution selects this class's Write overload for TFloat, so the nested
			// value goes through the same writer.
			Write(tFloat, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int num8 = obj.crystal;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		// crystalRate, field 10, follows exactly the same nested pattern as rmbRate, field 8.
		ixtador.TFloat tFloat2 = obj.crystalRate;
		if (tFloat2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem((object)tFloat2, writer);
			Write(tFloat2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// FL, FM, FR, BL, BM and BR take fields 11 to 16. Each is written unconditionally, so a
		// zero value still costs two bytes.
		int num9 = obj.FL;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
		int num10 = obj.FM;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
		int num11 = obj.FR;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
		int num12 = obj.BL;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
		int num13 = obj.BM;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
		int num14 = obj.BR;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
		// Extension data goes last, after all known fields, which matches where the other Write
		// overloads in this class place it.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads TowerConfig. Scalar fields 1 to 7, 9 and 11 to 16 are assigned directly, fields 8 and
	/// 10 are read as nested TFloat sub-items, and anything else is kept as extension data.
	/// </summary>
	private static ixtador.TowerConfig Read(ixtador.TowerConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.layer = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.stage = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.sceneId = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.exp = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.money = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.honor = reader.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.rmb = reader.ReadInt32();
				break;
			case 8:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				// obj2 keeps a reference to the parent so that the assignment after the nested
				// read targets the same instance.
				ixtador.TowerConfig obj2 = obj;
				// The current rmbRate is handed to the nested Read. Its result is assigned only
				// when non-null, so a null result keeps the existing value.
				ixtador.TFloat tFloat = obj.rmbRate;
				// StartSubItem confines the reader to the length-prefixed payload. The nested
				// Read's loop therefore stops at that boundary instead of consuming the parent's
				// following fields, and EndSubItem then resumes the parent.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				ixtador.TFloat val = Read(tFloat, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Guarding with a null check means rmbRate is never cleared by a nested read that
				// returns nothing.
				if (val != null)
				{
					obj2.rmbRate = val;
				}
				break;
			}
			case 9:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.crystal = reader.ReadInt32();
				break;
			case 10:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				// Same sub-item sequence as field 8, applied to crystalRate: open the boundary,
				// read into the existing value, close, then assign if non-null.
				ixtador.TowerConfig obj3 = obj;
				ixtador.TFloat tFloat2 = obj.crystalRate;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				ixtador.TFloat val2 = Read(tFloat2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (val2 != null)
				{
					obj3.crystalRate = val2;
				}
				break;
			}
			case 11:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				// FL through BR are plain Int32 varints, and each case creates obj first if this
				// is the first field seen.
				obj.FL = reader.ReadInt32();
				break;
			case 12:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.FM = reader.ReadInt32();
				break;
			case 13:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.FR = reader.ReadInt32();
				break;
			case 14:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.BL = reader.ReadInt32();
				break;
			case 15:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.BM = reader.ReadInt32();
				break;
			case 16:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				obj.BR = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		// A TowerConfig with no fields on the wire comes back with constructor defaults, never
		// null.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TowerResetConfig as two varint fields: count as 1 and rmb as 2, both always present.
	/// For example, count = 2 and rmb = 10 encodes as 08 02 10 0A.
	/// </summary>
	private static void Write(ixtador.TowerResetConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TowerResetConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TowerResetConfig), ((object)obj).GetType());
		}
		int num = obj.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.rmb;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads TowerResetConfig. Fields 1 and 2 fill count and rmb, the last occurrence wins if one
	/// repeats, and other numbers go to extension data.
	/// </summary>
	private static ixtador.TowerResetConfig Read(ixtador.TowerResetConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerResetConfig()), reader);
				}
				obj.count = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerResetConfig()), reader);
				}
				obj.rmb = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerResetConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TowerResetConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TownBuffConfig. id is varint field 1, and name, name_eng, des, des_eng and icon are
	/// optional strings. time, field 4, is a nested TFloat placed between the string fields, so it
	/// uses the sub-item bracket.
	/// </summary>
	private static void Write(ixtador.TownBuffConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TownBuffConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TownBuffConfig), ((object)obj).GetType());
		}
		int num = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string str = obj.name;
		if (str != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		string str2 = obj.name_eng;
		if (str2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
		}
		// time is written only when non-null, following the same null rule as the strings around
		// it.
		ixtador.TFloat tFloat = obj.time;
		if (tFloat != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			// The same token discipline as in TowerConfig applies: this StartSubItem must be
			// closed by the EndSubItem just below after exactly one nested Write.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)tFloat, writer);
			Write(tFloat, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		string str3 = obj.des;
		if (str3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
		}
		string str4 = obj.des_eng;
		if (str4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str4, writer);
		}
		string str5 = obj.icon;
		if (str5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str5, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads TownBuffConfig, mirroring the write field numbers 1 to 7. Strings and time are
	/// assigned only when non-null, so absent or null values keep what obj already had.
	/// </summary>
	private static ixtador.TownBuffConfig Read(ixtador.TownBuffConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				obj.id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				string s = reader.ReadString();
				if (s != null)
				{
					obj.name = s;
				}
				break;
			case 3:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				string s2 = reader.ReadString();
				if (s2 != null)
				{
					obj.name_eng = s2;
				}
				break;
			case 4:
			{
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				// obj2 is kept for the assignment after the nested read, matching the pattern used
				// for the TFloat fields of TowerConfig.
				ixtador.TownBuffConfig obj2 = obj;
				ixtador.TFloat tFloat = obj.time;
				// The sub-item boundary keeps the nested Read from reading past time's payload
				// into fields 5 to 7 of the parent.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				ixtador.TFloat val = Read(tFloat, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (val != null)
				{
					obj2.time = val;
				}
				break;
			}
			case 5:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				string s3 = reader.ReadString();
				if (s3 != null)
				{
					obj.des = s3;
				}
				break;
			case 6:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				string s4 = reader.ReadString();
				if (s4 != null)
				{
					obj.des_eng = s4;
				}
				break;
			case 7:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				string s5 = reader.ReadString();
				if (s5 != null)
				{
					obj.icon = s5;
				}
				break;
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownBuffConfig()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes TownConfig. id and questID are varint fields 1 and 4, and name and name_eng are
	/// optional string fields 2 and 3. item1 to item6 occupy fields 5 to 10 and are always written.
	/// </summary>
	private static void Write(ixtador.TownConfig obj, ProtoBuf.ProtoWriter writer)
	{
		if (!(((object)obj).GetType() == typeof(ixtador.TownConfig)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TownConfig), ((object)obj).GetType());
		}
		int num = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string str = obj.name;
		if (str != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str, writer);
		}
		string str2 = obj.name_eng;
		if (str2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
		}
		int num2 = obj.questID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		// Each itemN uses field number N + 4, so item1 is field 5 and item6 is field 10. Adding an
		// item requires a new field number above 10, not a shift of the existing ones.
		int num3 = obj.item1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = obj.item2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = obj.item3;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		int num6 = obj.item4;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		int num7 = obj.item5;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		int num8 = obj.item6;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads TownConfig. Each known field number maps to one member, strings are guarded against
	/// null, and unrecognized numbers are preserved as extension data.
	/// </summary>
	private static ixtador.TownConfig Read(ixtador.TownConfig obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				string s = reader.ReadString();
				if (s != null)
				{
					obj.name = s;
				}
				break;
			case 3:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				string s2 = reader.ReadString();
				if (s2 != null)
				{
					obj.name_eng = s2;
				}
				break;
			case 4:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				// questID is read as a plain Int32 varint. A repeated field 4 keeps only the last
				// value.
				obj.questID = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				// item1 to item6 map from fields 5 to 10, the same offset the Write overload uses.
				obj.item1 = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.item2 = reader.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.item3 = reader.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.item4 = reader.ReadInt32();
				break;
			case 9:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.item5 = reader.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				obj.item6 = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				break;
			}
		}
		// As with every Read here, a null obj plus an empty payload yields a new registered
		// TownConfig rather than null.
		if (obj == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new ixtador.TownConfig()), reader);
		}
		return obj;
	}
}
