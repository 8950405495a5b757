/*
 * Converts a StageConfig to and from the protocol buffer wire format within the mw_serializer0
 * type model. Write emits fields 1 to 13 in order: integers always, and strings only when they are
 * not null. It then re-appends any unknown fields the object carries. Read walks field headers
 * until the reader reports the end. It creates the object on the first field if none was passed
 * in, and stores unknown field numbers as extension data so the next Write can reproduce them.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		private static void Write(StageConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			// The check is on the exact runtime type, so a subclass of StageConfig throws here
			// instead of being written with only these fields.
			if (value.GetType() != typeof(ixtador.StageConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StageConfig), value.GetType());
			int tmp;
			string tmp2;
			{
				tmp = value.id;
				// Integer fields are written even when zero, as varints. The header for field 1 is
				// (1 << 3) | 0 = 0x08, and an id of 300 follows as the two bytes 0xAC 0x02. A
				// negative value takes ten bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			tmp2 = value.sceneID;
			// A null string is left out rather than written as empty, so Read later leaves that
			// member untouched.
			if(tmp2 != null)
			{
				// Strings are length-delimited: the header is (2 << 3) | 2 = 0x12, followed by the
				// byte length and then the bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			{
				tmp = value.levelLimit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.questID;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.seqid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			tmp2 = value.name;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			tmp2 = value.name_eng;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			tmp2 = value.backTex;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			tmp2 = value.artIcon;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
			}
			{
				tmp = value.linkTown;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.cutsceneEnter;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.cutsceneFinish;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			{
				tmp = value.needStage;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
			}
			// Writes back the unknown fields that Read stored through AppendExtensionData, so
			// field numbers beyond 13 are not lost when an object is read and written again.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
		private static ixtador.StageConfig Read(ixtador.StageConfig value, global::ProtoBuf.ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns the next field number, or zero at the end of the message or
			// sub-item, which ends the loop. If a field number repeats, the later value overwrites
			// the earlier one.
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
			{
				case 1:
					// The object is created lazily and registered with NoteObject before any
					// member is set. The same guard is in every case so that whichever field
					// arrives first triggers it.
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.id = source.ReadInt32();
					break;
				case 2:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						string x = source.ReadString();
						// A null result keeps the existing sceneID, so reading into a supplied
						// object never clears a string it already holds.
						if (x != null) value.sceneID = x;
					}
					break;
				case 3:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.levelLimit = source.ReadInt32();
					break;
				case 4:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.questID = source.ReadInt32();
					break;
				case 5:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.seqid = source.ReadInt32();
					break;
				case 6:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						string x = source.ReadString();
						if (x != null) value.name = x;
					}
					break;
				case 7:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						string x = source.ReadString();
						if (x != null) value.name_eng = x;
					}
					break;
				case 8:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						string x = source.ReadString();
						if (x != null) value.backTex = x;
					}
					break;
				case 9:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					{
						string x = source.ReadString();
						if (x != null) value.artIcon = x;
					}
					break;
				case 10:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.linkTown = source.ReadInt32();
					break;
				case 11:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.cutsceneEnter = source.ReadInt32();
					break;
				case 12:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.cutsceneFinish = source.ReadInt32();
					break;
				case 13:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					value.needStage = source.ReadInt32();
					break;
				default:
					if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
					// Field numbers without a case are captured into the object's extension data
					// rather than skipped, pairing with AppendExtensionData in Write.
					source.AppendExtensionData(value);
					break;
			}
			// Input with no fields never enters the loop, so this guard still returns a new,
			// registered object rather than null.
			if(value == null) { value = new ixtador.StageConfig(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
			return value;
		}
	}
