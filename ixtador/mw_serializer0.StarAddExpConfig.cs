/*
 * Serializes StarAddExpConfig as three varint integer fields, level, star and exp, numbered 1 to
 * 3, and parses them back. Write emits all three unconditionally, then any unknown fields kept
 * from an earlier read. Read loops over field headers, creating and registering the object when
 * the first field arrives.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		private static void Write(ixtador.StarAddExpConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(ixtador.StarAddExpConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StarAddExpConfig), value.GetType());
			int tmp;
			{
				tmp = value.level;
				// Each value is written as a header plus a varint. For example, field 3 gets the
				// header 3 << 3 = 0x18, and an exp of 5 is the single byte 0x05, so small values
				// cost two bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.star;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.exp;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		private static ixtador.StarAddExpConfig Read(ixtador.StarAddExpConfig value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			// The loop ends when ReadFieldHeader yields zero. If a field number appears twice, the
			// later value wins.
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
			{
				case 1:
					if(value == null) { value = new ixtador.StarAddExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.level = source.ReadInt32();
					break;
				case 2:
					if(value == null) { value = new ixtador.StarAddExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.star = source.ReadInt32();
					break;
				case 3:
					if(value == null) { value = new ixtador.StarAddExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.exp = source.ReadInt32();
					break;
				default:
					if(value == null) { value = new ixtador.StarAddExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					source.AppendExtensionData(value);
					break;
			}
			if(value == null) { value = new ixtador.StarAddExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	}
