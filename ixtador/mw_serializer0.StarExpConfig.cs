/*
 * Serializes StarExpConfig as two varint fields, level as 1 and exp as 2, and reads them back into
 * a new or supplied object. Unrecognised fields are kept as extension data on read and appended
 * again on write, so they survive a round trip.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		private static void Write(ixtador.StarExpConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(ixtador.StarExpConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StarExpConfig), value.GetType());
			int tmp;
			{
				tmp = value.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.exp;
				// This field is written even when zero: an exp of 0 still costs two bytes, the
				// header 0x10 and the value 0x00.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		private static ixtador.StarExpConfig Read(ixtador.StarExpConfig value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			// The loop stops at the end of the enclosing message. Empty input leaves value null
			// until the guard after the loop creates it.
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
			{
				default:
					if(value == null) { value = new ixtador.StarExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					source.AppendExtensionData(value);
					break;
				case 1:
					if(value == null) { value = new ixtador.StarExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.level = source.ReadInt32();
					break;
				case 2:
					if(value == null) { value = new ixtador.StarExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.exp = source.ReadInt32();
					break;
			}
			if(value == null) { value = new ixtador.StarExpConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	}
