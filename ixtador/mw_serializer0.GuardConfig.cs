public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel {
	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes a GodGuessConfig as two varint fields: level as field 1 and money as field 2, in that
	/// order, followed by any retained unknown fields.
	/// </summary>
	private static void Write(global::ixtador.GodGuessConfig obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact GodGuessConfig type is accepted. An instance of a derived class is
		// rejected here, before any bytes are emitted, because this writer knows only the base
		// fields and would otherwise drop the subclass data without a trace.
		if(obj.GetType() != typeof(global::ixtador.GodGuessConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GodGuessConfig), obj.GetType());
		int tmp0 = obj.level;
		// The tag is (field number << 3) | wire type, so field 1 with Variant (0) becomes the
		// single byte 0x08.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// The int is written unconditionally, so a zero level still costs two bytes on the wire. A
		// negative int32 is sign-extended to a 10-byte varint under standard protobuf encoding.
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		int tmp1 = obj.money;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		// Re-emits any fields that an earlier Read could not map and stored in the default branch.
		// This lets data from a newer schema survive a read and write round trip, placed after the
		// known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Reads GodGuessConfig fields into obj, or into a new instance when obj is null. Passing an
	/// existing object merges the stream into it: fields that appear overwrite values, and fields
	/// that are absent keep their current values.
	/// </summary>
	private static global::ixtador.GodGuessConfig Read(global::ixtador.GodGuessConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the next field number, or 0 or less at the end of the stream or
		// the current sub-item. That result ends the loop, so the loop stops at a nested message's
		// boundary and not at the outer stream's end.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The instance is created lazily on the first field and registered with the
					// reader through NoteObject. That is why every case repeats the null check:
					// whichever field arrives first creates the object.
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GodGuessConfig(), source);
					// If field 1 appears more than once, each read overwrites the last, so the
					// final occurrence wins.
					obj.level = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GodGuessConfig(), source);
					obj.money = source.ReadInt32();
					break;
				}
				// Any field number other than 1 or 2 lands here.
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GodGuessConfig(), source);
					// The unread field is stored on obj instead of skipped, so Write's
					// AppendExtensionData can emit it again later.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An empty stream or empty sub-item never enters the loop. This line still returns a
		// default-constructed object rather than null, so callers always get an instance.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GodGuessConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes GuardCountConfig as three varints in field order (id as 1, costRmb as 2, coolDown as
	/// 3), then the extension data. The tags are the bytes 0x08, 0x10 and 0x18.
	/// </summary>
	private static void Write(global::ixtador.GuardCountConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.GuardCountConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuardCountConfig), obj.GetType());
		// Every int field is written even when it is 0, so all three tags appear in every encoding
		// of this type.
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		int tmp1 = obj.costRmb;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp2 = obj.coolDown;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Merges fields 1 to 3 into obj, or into a new GuardCountConfig, using the same lazy-create
	/// and extension-data pattern as the other readers. A stream holding only field 3 leaves id and
	/// costRmb at their existing or default values.
	/// </summary>
	private static global::ixtador.GuardCountConfig Read(global::ixtador.GuardCountConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardCountConfig(), source);
					obj.id = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardCountConfig(), source);
					obj.costRmb = source.ReadInt32();
					break;
				}
				case 3: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardCountConfig(), source);
					obj.coolDown = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardCountConfig(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardCountConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes GuardItemConfig as four varints: id as 1, then lockCost5, lockCost10 and lockCost20
	/// as fields 2, 3 and 4. Field 4 with Variant encodes as tag byte 0x20.
	/// </summary>
	private static void Write(global::ixtador.GuardItemConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.GuardItemConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuardItemConfig), obj.GetType());
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		int tmp1 = obj.lockCost5;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		int tmp2 = obj.lockCost10;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		int tmp3 = obj.lockCost20;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Reads up to four int fields into obj. Field numbers must stay in step with the writer above:
	/// swapping, say, 3 and 4 in only one of the two would silently exchange lockCost10 and
	/// lockCost20.
	/// </summary>
	private static global::ixtador.GuardItemConfig Read(global::ixtador.GuardItemConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
					obj.id = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
					obj.lockCost5 = source.ReadInt32();
					break;
				}
				case 3: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
					obj.lockCost10 = source.ReadInt32();
					break;
				}
				case 4: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
					obj.lockCost20 = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardItemConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes GuardMerchantConfig with an int id, an optional string name and an optional nested
	/// TFloat addPercent. The nested message is framed as a length-delimited sub-item.
	/// </summary>
	private static void Write(global::ixtador.GuardMerchantConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.GuardMerchantConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuardMerchantConfig), obj.GetType());
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		string tmp1 = obj.name;
		// A null name writes nothing at all, so a reader sees the field as absent. An empty string
		// is not null and is still written as tag 0x12 followed by length 0.
		if(tmp1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::ixtador.TFloat tmp2 = obj.addPercent;
		if (tmp2 != null) {
			// Sub-messages use the length-delimited wire type, so field 3 encodes as tag byte 0x1A
			// followed by the byte length of the TFloat body.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem must be paired with the same token. The writer fills in
			// the length prefix once the body written between them is complete.
			var token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
			// Resolves to the TFloat overload of Write, which rejects TFloat subclasses just as
			// the top-level writers do.
			Write(tmp2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Merges a GuardMerchantConfig from the stream. Field 3 is read recursively as a bounded
	/// sub-item, and its end is detected by the nested Read loop seeing a field header of 0 or
	/// less.
	/// </summary>
	private static global::ixtador.GuardMerchantConfig Read(global::ixtador.GuardMerchantConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardMerchantConfig(), source);
					obj.id = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardMerchantConfig(), source);
					// The name is only assigned when a non-null string comes back, so an existing
					// name is not cleared by a null result.
					string tmp0 = source.ReadString();
					if (tmp0 != null)
						obj.name = tmp0;
					break;
				}
				case 3: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardMerchantConfig(), source);
					// The current addPercent is handed to the nested Read, so an existing TFloat
					// is updated in place rather than replaced. When it is null, the nested Read
					// creates one.
					global::ixtador.TFloat tmp1 = obj.addPercent;
					// The token marks the sub-item's bounds. EndSubItem must run after the nested
					// Read consumes exactly its bytes, or the outer loop would resume at the wrong
					// position.
					var token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::ixtador.TFloat tmp2 = Read(tmp1, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
					// The nested Read always returns an instance, so this assignment sets
					// addPercent whenever field 3 is present. That includes an empty sub-item,
					// which yields a default TFloat.
					if (tmp2 != null)
						obj.addPercent = tmp2;
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardMerchantConfig(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardMerchantConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes GuardRefreshConfig as id (field 1) and cost (field 2), both varints, then extension
	/// data.
	/// </summary>
	private static void Write(global::ixtador.GuardRefreshConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.GuardRefreshConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuardRefreshConfig), obj.GetType());
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		int tmp1 = obj.cost;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Reads id and cost into obj, or into a new GuardRefreshConfig. Unknown fields go to extension
	/// data, and an empty input still returns a new instance.
	/// </summary>
	private static global::ixtador.GuardRefreshConfig Read(global::ixtador.GuardRefreshConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardRefreshConfig(), source);
					obj.id = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardRefreshConfig(), source);
					obj.cost = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardRefreshConfig(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.GuardRefreshConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes a TFloat as its single int v in field 1. The container writers, such as
	/// GuardMerchantConfig's, call this inside a sub-item.
	/// </summary>
	private static void Write(global::ixtador.TFloat obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.TFloat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TFloat), obj.GetType());
		// v is an int, not a float, so it goes out as a varint. A value of 5 encodes as the bytes
		// 0x08 0x05, and the enclosing sub-item's length prefix is then 2.
		int tmp0 = obj.v;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Called both at top level and from the GuardMerchantConfig reader inside a sub-item. In the
	/// nested case, the loop ends when ReadFieldHeader signals the sub-item's end.
	/// </summary>
	private static global::ixtador.TFloat Read(global::ixtador.TFloat obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TFloat(), source);
					obj.v = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TFloat(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TFloat(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes TTFloat with exactly the same layout as TFloat: one int v as varint field 1. The
	/// bytes produced for equal v values are therefore identical for the two types.
	/// </summary>
	private static void Write(global::ixtador.TTFloat obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.TTFloat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TTFloat), obj.GetType());
		int tmp0 = obj.v;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Reads field 1 into v, keeps any other field as extension data, and returns a new TTFloat
	/// when the input is empty.
	/// </summary>
	private static global::ixtador.TTFloat Read(global::ixtador.TTFloat obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TTFloat(), source);
					obj.v = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TTFloat(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.TTFloat(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes HoleConfig: id (1), two optional strings name (2) and name_eng (3), and needMoney
	/// (4). The int fields are always written, while each string is skipped when null.
	/// </summary>
	private static void Write(global::ixtador.HoleConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.HoleConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.HoleConfig), obj.GetType());
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		string tmp1 = obj.name;
		if(tmp1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		// The same null rule applies to name_eng: a null value leaves field 3 out entirely, so a
		// merging reader keeps its previous value.
		string tmp2 = obj.name_eng;
		if(tmp2 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
		}
		// needMoney is emitted after both optional strings to keep ascending field order. The
		// reader does not depend on that order, since it dispatches on field number.
		int tmp3 = obj.needMoney;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162

	#region Readers
	/// <summary>
	/// Merges HoleConfig fields into obj. Both string cases guard against null before assigning, so
	/// absent or null strings never overwrite existing names.
	/// </summary>
	private static global::ixtador.HoleConfig Read(global::ixtador.HoleConfig obj, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
					obj.id = source.ReadInt32();
					break;
				}
				case 2: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
					string tmp0 = source.ReadString();
					if (tmp0 != null)
						obj.name = tmp0;
					break;
				}
				case 3: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
					string tmp1 = source.ReadString();
					if (tmp1 != null)
						obj.name_eng = tmp1;
					break;
				}
				case 4: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
					obj.needMoney = source.ReadInt32();
					break;
				}
				default: {
					if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ixtador.HoleConfig(), source);
		return obj;
	}
	#endregion
	#pragma warning restore CS0162

	#pragma warning disable CS0162
	#region Writers
	/// <summary>
	/// Writes an ItemConfig as fields 1 to 37 in ascending order. Ints are always written, strings
	/// only when non-null, and itemType is mapped explicitly to a wire number.
	/// </summary>
	private static void Write(global::ixtador.ItemConfig obj, global::ProtoBuf.ProtoWriter writer) {
		if(obj.GetType() != typeof(global::ixtador.ItemConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ItemConfig), obj.GetType());
		int tmp0 = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
		string tmp1 = obj.name;
		if(tmp1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		string tmp2 = obj.name_eng;
		if(tmp2 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
		}
		// var takes the enum type ixtador.Enums.ItemType, which the switch below maps member by
		// member.
		var tmp3 = obj.itemType;
		// The field-4 header is written before the enum value is checked. When the default branch
		// throws, the header is already in the output, so the writer's output should be discarded
		// after that exception.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		// Each ItemType member is mapped to a fixed wire number from 0 (Invalid) to 7
		// (ConstructML), independent of its underlying C# value. Reordering the enum in code
		// therefore does not change the bytes produced.
		switch (tmp3) {
			case global::ixtador.Enums.ItemType.Invalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
			case global::ixtador.Enums.ItemType.ConsumpterEquip: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
			case global::ixtador.Enums.ItemType.StrengthenItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
			case global::ixtador.Enums.ItemType.Material: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
			case global::ixtador.Enums.ItemType.StaffGift: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
			case global::ixtador.Enums.ItemType.Purchased: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
			case global::ixtador.Enums.ItemType.BattleMaterial: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
			case global::ixtador.Enums.ItemType.ConstructML: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer); break;
			// Any value outside the eight listed members, such as an integer cast to ItemType,
			// makes the write fail instead of emitting an undefined number.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp3); break;
		}
		string tmp4 = obj.des;
		if(tmp4 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
		}
		string tmp5 = obj.des_eng;
		if(tmp5 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp5, writer);
		}
		// From sceneID at field 7, the ints through field 15 are written unconditionally. A zero
		// price therefore still appears on the wire.
		int tmp6 = obj.sceneID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
		int tmp7 = obj.maxCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
		int tmp8 = obj.buyPrice;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
		int tmp9 = obj.buyRmb;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
		int tmp10 = obj.buyDiamond;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp10, writer);
		int tmp11 = obj.buyArmyPoint;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, writer);
		int tmp12 = obj.buyMedalID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, writer);
		int tmp13 = obj.buyMedalCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp13, writer);
		int tmp14 = obj.sellPrice;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, writer);
		string tmp15 = obj.icon;
		if(tmp15 != null) {
			// Field numbers of 16 and above need a two-byte tag. Here (16 << 3) | 2 = 130, which
			// encodes as the bytes 0x82 0x01.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp15, writer);
		}
		int tmp16 = obj.quality;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, writer);
		string tmp17 = obj.artIcon;
		if(tmp17 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp17, writer);
		}
		int tmp18 = obj.equipID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp18, writer);
		int tmp19 = obj.magicDrugLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp19, writer);
		// mergeItem is followed by six (mergeIDn, mergeCntn) pairs on fields 22 to 33, where each
		// ID takes the even field number and its count the next odd one.
		int tmp20 = obj.mergeItem;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp20, writer);
		int tmp21 = obj.mergeID1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp21, writer);
		int tmp22 = obj.mergeCnt1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp22, writer);
		int tmp23 = obj.mergeID2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp23, writer);
		int tmp24 = obj.mergeCnt2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp24, writer);
		int tmp25 = obj.mergeID3;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp25, writer);
		int tmp26 = obj.mergeCnt3;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp26, writer);
		int tmp27 = obj.mergeID4;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp27, writer);
		int tmp28 = obj.mergeCnt4;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp28, writer);
		int tmp29 = obj.mergeID5;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp29, writer);
		int tmp30 = obj.mergeCnt5;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp30, writer);
		int tmp31 = obj.mergeID6;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp31, writer);
		int tmp32 = obj.mergeCnt6;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp32, writer);
		int tmp33 = obj.levelLimit;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp33, writer);
		// costType is a string and so, unlike the costK and costB ints after it, is omitted when
		// null.
		string tmp34 = obj.costType;
		if(tmp34 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp34, writer);
		}
		int tmp35 = obj.costK;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp35, writer);
		int tmp36 = obj.costB;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp36, writer);
		// Unknown fields retained on the object are appended after field 37, the highest known
		// field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	#endregion
	#pragma warning restore CS0162
	}
