/*
 * Serializes StaminaConfig as two varint integer fields, count as field 1 and rmb as field 2, and
 * reads them back. Write always emits both, even at zero, followed by any stored unknown fields.
 * Read creates the object on demand and stores unrecognised field numbers as extension data.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		private static void Write(ixtador.StaminaConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			// An exact type match is required, so a derived type throws instead of being written
			// partially.
			if (value.GetType() != typeof(ixtador.StaminaConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StaminaConfig), value.GetType());
			int tmp;
			{
				tmp = value.count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.rmb;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		private static ixtador.StaminaConfig Read(ixtador.StaminaConfig value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
			{
				case 1:
					if(value == null) { value = new ixtador.StaminaConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.count = source.ReadInt32();
					break;
				case 2:
					if(value == null) { value = new ixtador.StaminaConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.rmb = source.ReadInt32();
					break;
				default:
					if(value == null) { value = new ixtador.StaminaConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					source.AppendExtensionData(value);
					break;
			}
			// Value is still null here only when the input held no fields, and this yields a fresh
			// object with default members.
			if(value == null) { value = new ixtador.StaminaConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	}
