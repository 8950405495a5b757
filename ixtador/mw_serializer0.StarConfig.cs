/*
 * Serializes StarConfig, whose first two fields, pvpK and pvpB, are nested TTFloat messages and
 * whose last two are integers. Each TTFloat is framed with StartSubItem and EndSubItem, and its
 * body is written or read by the TTFloat overloads of Write and Read in this partial class. Read
 * accepts fields in any order and fills a new or supplied object.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		private static void Write(ixtador.StarConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			if (value.GetType() != typeof(ixtador.StarConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StarConfig), value.GetType());
			int tmp;
			ixtador.TTFloat tmp2;
			tmp2 = value.pvpK;
			// A null TTFloat is left out, while the integer fields below are always written.
			if(tmp2 != null)
			{
				// Nested messages use the length-delimited wire type, with the header (1 << 3) | 2
				// = 0x0A. The token from StartSubItem must go to EndSubItem after the body to
				// close that frame.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.pvpB;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			{
				tmp = value.refreshCost;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.fosterStarCost;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		private static ixtador.StarConfig Read(ixtador.StarConfig value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
			{
				// Listing the default case first changes nothing, because C# matches switch labels
				// by value, not by position.
				default:
					if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					source.AppendExtensionData(value);
					break;
				case 1:
					if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						// The current pvpK is passed into the nested Read, so a repeated field 1
						// merges into the existing TTFloat instead of replacing it. The result is
						// assigned only when it is not null.
						ixtador.TTFloat x = value.pvpK;
						global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						x = Read(x, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (x != null) value.pvpK = x;
					}
					break;
				case 2:
					if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						ixtador.TTFloat x = value.pvpB;
						global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
						x = Read(x, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
						if (x != null) value.pvpB = x;
					}
					break;
				case 3:
					if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.refreshCost = source.ReadInt32();
					break;
				case 4:
					if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.fosterStarCost = source.ReadInt32();
					break;
			}
			if(value == null) { value = new ixtador.StarConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	}
