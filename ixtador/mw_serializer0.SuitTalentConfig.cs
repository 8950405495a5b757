/*
 * Reads SuitConfig records and both writes and reads SystemConfig and TalentConfig records, using
 * protobuf-net's ProtoReader and ProtoWriter directly. Each Read loops over field headers and
 * switches on the field number. It creates the target object only when the caller passed none,
 * registers it with the reader, stores any field it does not know as extension data, and always
 * returns an object even when the message has no fields. Each Write rejects subclasses, then emits
 * fields in ascending field-number order: ints every time, strings and nested values only when
 * non-null, and extension data last. Nested TFloat values are bracketed by StartSubItem and
 * EndSubItem around the TFloat overloads of Read and Write in this partial class, so field numbers
 * and wire types here must match on both sides for data to round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class mw_serializer0 : TypeModel
{
	/// <summary>
	/// Merges a SuitConfig message into instance, or into a new object if instance is null. Fields
	/// 1 and 2 are plain varint ints, and fields 3 through 25 each carry one length-delimited
	/// TFloat sub-message bound to a single stat property. A field that appears more than once
	/// overwrites the int, or merges again into the same TFloat.
	/// </summary>
	private static global::ixtador.SuitConfig Read(global::ixtador.SuitConfig instance, ProtoReader source)
	{
		int num;
		// The loop ends when ReadFieldHeader yields zero, which happens at the end of the stream
		// or of the enclosing sub-item. Any field number left unhandled by the cases falls through
		// to default.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created lazily, on the first field, so a caller-supplied instance
				// is reused. NoteObject registers the new object with the reader before any of its
				// fields are filled in.
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig, source);
					instance = suitConfig;
				}
				instance.id = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig2 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig2, source);
					instance = suitConfig2;
				}
				instance.suitNum = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig3 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig3, source);
					instance = suitConfig3;
				}
				global::ixtador.SuitConfig suitConfig4 = instance;
				// The current STR is passed to the TFloat Read so incoming fields merge into the
				// existing object. STR is replaced only when that call returns non-null, so a null
				// result leaves the property untouched.
				global::ixtador.TFloat tValue = instance.STR;
				// StartSubItem limits the reader to this field's length-prefixed bytes. It must be
				// closed by EndSubItem with the same token before the next header is read, or the
				// outer loop would read the nested bytes as SuitConfig fields.
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat = mw_serializer0.Read(tValue, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat != null)
				{
					suitConfig4.STR = tFloat;
				}
				break;
			}
			// Cases 4 through 25 repeat the case 3 pattern exactly, each for its own TFloat
			// property. To add a stat, copy a case with a new unused number that the writing side
			// also uses.
			case 4:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig5 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig5, source);
					instance = suitConfig5;
				}
				global::ixtador.SuitConfig suitConfig6 = instance;
				global::ixtador.TFloat tValue2 = instance.INT;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat2 = mw_serializer0.Read(tValue2, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat2 != null)
				{
					suitConfig6.INT = tFloat2;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig7 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig7, source);
					instance = suitConfig7;
				}
				global::ixtador.SuitConfig suitConfig8 = instance;
				global::ixtador.TFloat tValue3 = instance.DEX;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat3 = mw_serializer0.Read(tValue3, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat3 != null)
				{
					suitConfig8.DEX = tFloat3;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig9 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig9, source);
					instance = suitConfig9;
				}
				global::ixtador.SuitConfig suitConfig10 = instance;
				global::ixtador.TFloat tValue4 = instance.HP;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat4 = mw_serializer0.Read(tValue4, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat4 != null)
				{
					suitConfig10.HP = tFloat4;
				}
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig11 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig11, source);
					instance = suitConfig11;
				}
				global::ixtador.SuitConfig suitConfig12 = instance;
				global::ixtador.TFloat tValue5 = instance.PATK;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat5 = mw_serializer0.Read(tValue5, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat5 != null)
				{
					suitConfig12.PATK = tFloat5;
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig13 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig13, source);
					instance = suitConfig13;
				}
				global::ixtador.SuitConfig suitConfig14 = instance;
				global::ixtador.TFloat tValue6 = instance.PDEF;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat6 = mw_serializer0.Read(tValue6, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat6 != null)
				{
					suitConfig14.PDEF = tFloat6;
				}
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig15 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig15, source);
					instance = suitConfig15;
				}
				global::ixtador.SuitConfig suitConfig16 = instance;
				global::ixtador.TFloat tValue7 = instance.MATK;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat7 = mw_serializer0.Read(tValue7, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat7 != null)
				{
					suitConfig16.MATK = tFloat7;
				}
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig17 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig17, source);
					instance = suitConfig17;
				}
				global::ixtador.SuitConfig suitConfig18 = instance;
				global::ixtador.TFloat tValue8 = instance.MDEF;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat8 = mw_serializer0.Read(tValue8, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat8 != null)
				{
					suitConfig18.MDEF = tFloat8;
				}
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig19 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig19, source);
					instance = suitConfig19;
				}
				global::ixtador.SuitConfig suitConfig20 = instance;
				// Fields 11 through 18 fill the p-suffixed properties in the same order as fields
				// 3 through 10 fill their unsuffixed ones. For example, field 11 maps to STRp and
				// field 3 to STR.
				global::ixtador.TFloat tValue9 = instance.STRp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat9 = mw_serializer0.Read(tValue9, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat9 != null)
				{
					suitConfig20.STRp = tFloat9;
				}
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig21 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig21, source);
					instance = suitConfig21;
				}
				global::ixtador.SuitConfig suitConfig22 = instance;
				global::ixtador.TFloat tValue10 = instance.INTp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat10 = mw_serializer0.Read(tValue10, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat10 != null)
				{
					suitConfig22.INTp = tFloat10;
				}
				break;
			}
			case 13:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig23 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig23, source);
					instance = suitConfig23;
				}
				global::ixtador.SuitConfig suitConfig24 = instance;
				global::ixtador.TFloat tValue11 = instance.DEXp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat11 = mw_serializer0.Read(tValue11, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat11 != null)
				{
					suitConfig24.DEXp = tFloat11;
				}
				break;
			}
			case 14:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig25 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig25, source);
					instance = suitConfig25;
				}
				global::ixtador.SuitConfig suitConfig26 = instance;
				global::ixtador.TFloat tValue12 = instance.HPp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat12 = mw_serializer0.Read(tValue12, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat12 != null)
				{
					suitConfig26.HPp = tFloat12;
				}
				break;
			}
			case 15:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig27 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig27, source);
					instance = suitConfig27;
				}
				global::ixtador.SuitConfig suitConfig28 = instance;
				global::ixtador.TFloat tValue13 = instance.PATKp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat13 = mw_serializer0.Read(tValue13, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat13 != null)
				{
					suitConfig28.PATKp = tFloat13;
				}
				break;
			}
			case 16:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig29 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig29, source);
					instance = suitConfig29;
				}
				global::ixtador.SuitConfig suitConfig30 = instance;
				global::ixtador.TFloat tValue14 = instance.PDEFp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat14 = mw_serializer0.Read(tValue14, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat14 != null)
				{
					suitConfig30.PDEFp = tFloat14;
				}
				break;
			}
			case 17:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig31 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig31, source);
					instance = suitConfig31;
				}
				global::ixtador.SuitConfig suitConfig32 = instance;
				global::ixtador.TFloat tValue15 = instance.MATKp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat15 = mw_serializer0.Read(tValue15, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat15 != null)
				{
					suitConfig32.MATKp = tFloat15;
				}
				break;
			}
			case 18:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig33 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig33, source);
					instance = suitConfig33;
				}
				global::ixtador.SuitConfig suitConfig34 = instance;
				global::ixtador.TFloat tValue16 = instance.MDEFp;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat16 = mw_serializer0.Read(tValue16, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat16 != null)
				{
					suitConfig34.MDEFp = tFloat16;
				}
				break;
			}
			case 19:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig35 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig35, source);
					instance = suitConfig35;
				}
				global::ixtador.SuitConfig suitConfig36 = instance;
				// Fields 19 through 25 are the remaining stats. Field 25, Speed, is the highest
				// number handled, so field 26 or above reaches the default case.
				global::ixtador.TFloat tValue17 = instance.HIT;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat17 = mw_serializer0.Read(tValue17, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat17 != null)
				{
					suitConfig36.HIT = tFloat17;
				}
				break;
			}
			case 20:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig37 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig37, source);
					instance = suitConfig37;
				}
				global::ixtador.SuitConfig suitConfig38 = instance;
				global::ixtador.TFloat tValue18 = instance.CRI;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat18 = mw_serializer0.Read(tValue18, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat18 != null)
				{
					suitConfig38.CRI = tFloat18;
				}
				break;
			}
			case 21:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig39 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig39, source);
					instance = suitConfig39;
				}
				global::ixtador.SuitConfig suitConfig40 = instance;
				global::ixtador.TFloat tValue19 = instance.PEN;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat19 = mw_serializer0.Read(tValue19, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat19 != null)
				{
					suitConfig40.PEN = tFloat19;
				}
				break;
			}
			case 22:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig41 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig41, source);
					instance = suitConfig41;
				}
				global::ixtador.SuitConfig suitConfig42 = instance;
				global::ixtador.TFloat tValue20 = instance.DOD;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat20 = mw_serializer0.Read(tValue20, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat20 != null)
				{
					suitConfig42.DOD = tFloat20;
				}
				break;
			}
			case 23:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig43 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig43, source);
					instance = suitConfig43;
				}
				global::ixtador.SuitConfig suitConfig44 = instance;
				global::ixtador.TFloat tValue21 = instance.PAR;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat21 = mw_serializer0.Read(tValue21, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat21 != null)
				{
					suitConfig44.PAR = tFloat21;
				}
				break;
			}
			case 24:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig45 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig45, source);
					instance = suitConfig45;
				}
				global::ixtador.SuitConfig suitConfig46 = instance;
				global::ixtador.TFloat tValue22 = instance.RES;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat22 = mw_serializer0.Read(tValue22, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat22 != null)
				{
					suitConfig46.RES = tFloat22;
				}
				break;
			}
			case 25:
			{
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig47 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig47, source);
					instance = suitConfig47;
				}
				global::ixtador.SuitConfig suitConfig48 = instance;
				global::ixtador.TFloat tValue23 = instance.Speed;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat23 = mw_serializer0.Read(tValue23, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat23 != null)
				{
					suitConfig48.Speed = tFloat23;
				}
				break;
			}
			// Unknown field numbers are not dropped. AppendExtensionData reads the field off the
			// stream and keeps it on the instance, so a writer that appends extension data can
			// emit it again.
			default:
				if (instance == null)
				{
					global::ixtador.SuitConfig suitConfig49 = new global::ixtador.SuitConfig();
					ProtoReader.NoteObject(suitConfig49, source);
					instance = suitConfig49;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message, with no headers at all, still produces a fresh registered SuitConfig.
		// Callers therefore never receive null from this method.
		if (instance == null)
		{
			global::ixtador.SuitConfig suitConfig50 = new global::ixtador.SuitConfig();
			ProtoReader.NoteObject(suitConfig50, source);
			instance = suitConfig50;
		}
		return instance;
	}

	/// <summary>
	/// Writes a SystemConfig as fields 1 to 4. The int fields id and value are always written, even
	/// when zero. The strings des and des_eng are written only when non-null, so a null string is
	/// simply absent on the wire.
	/// </summary>
	private static void Write(global::ixtador.SystemConfig obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived object throws here rather than being written
		// as its base type, which would lose the fields the derived type adds.
		if (((object)obj).GetType() != typeof(global::ixtador.SystemConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SystemConfig), ((object)obj).GetType());
		}
		// Because ints are not skipped at zero, id = 0 still costs a header byte plus a one-byte
		// varint. Reading that message back sets id explicitly to 0.
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		string des = obj.des;
		if (des != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(des, dest);
		}
		string des_eng = obj.des_eng;
		if (des_eng != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(des_eng, dest);
		}
		int value = obj.value;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
		// Extension data is appended after the known fields. This is how unknown fields stored by
		// the Read below get back into the output.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirror of the Write above. Ints are read as varints into id and value, strings into des and
	/// des_eng, and unknown fields go to extension data. A string property is assigned only when
	/// ReadString returns non-null; otherwise it keeps its previous value.
	/// </summary>
	private static global::ixtador.SystemConfig Read(global::ixtador.SystemConfig instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					global::ixtador.SystemConfig systemConfig = new global::ixtador.SystemConfig();
					ProtoReader.NoteObject(systemConfig, source);
					instance = systemConfig;
				}
				instance.id = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					global::ixtador.SystemConfig systemConfig2 = new global::ixtador.SystemConfig();
					ProtoReader.NoteObject(systemConfig2, source);
					instance = systemConfig2;
				}
				global::ixtador.SystemConfig systemConfig3 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					// Assigning only non-null text means merging into an existing instance never
					// clears des through this path.
					systemConfig3.des = text;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::ixtador.SystemConfig systemConfig4 = new global::ixtador.SystemConfig();
					ProtoReader.NoteObject(systemConfig4, source);
					instance = systemConfig4;
				}
				global::ixtador.SystemConfig systemConfig5 = instance;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					systemConfig5.des_eng = text2;
				}
				break;
			}
			case 4:
				if (instance == null)
				{
					global::ixtador.SystemConfig systemConfig6 = new global::ixtador.SystemConfig();
					ProtoReader.NoteObject(systemConfig6, source);
					instance = systemConfig6;
				}
				instance.value = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					global::ixtador.SystemConfig systemConfig7 = new global::ixtador.SystemConfig();
					ProtoReader.NoteObject(systemConfig7, source);
					instance = systemConfig7;
				}
				// Unknown fields are kept on the object so that the AppendExtensionData call in
				// Write can round-trip them.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// Always returns an object, even for a zero-length message.
		if (instance == null)
		{
			global::ixtador.SystemConfig systemConfig8 = new global::ixtador.SystemConfig();
			ProtoReader.NoteObject(systemConfig8, source);
			instance = systemConfig8;
		}
		return instance;
	}

	/// <summary>
	/// Writes a TalentConfig as 14 fields. These are seven ints (1, 5, 6, 7, 8, 13 and the enum 4),
	/// five nullable strings (2, 3, 10, 11, 12, 14) and one nullable TFloat sub-message (9),
	/// followed by extension data.
	/// </summary>
	private static void Write(global::ixtador.TalentConfig obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::ixtador.TalentConfig))
		{
			// Subclasses are rejected, as in the SystemConfig writer.
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.TalentConfig), ((object)obj).GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		string name = obj.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string name_eng = obj.name_eng;
		if (name_eng != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(name_eng, dest);
		}
		// The enum goes out as a fixed wire number, not as its underlying value: Passive becomes
		// 1, Marital 2 and Iconic 3. The Read below uses the same table, so changing one side
		// alone breaks round-tripping.
		global::ixtador.Enums.TalentType talentType = obj.talentType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		global::ixtador.Enums.TalentType talentType2 = talentType;
		if (talentType2 == global::ixtador.Enums.TalentType.Passive)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (talentType2 == global::ixtador.Enums.TalentType.Marital)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else if (talentType2 == global::ixtador.Enums.TalentType.Iconic)
		{
			ProtoWriter.WriteInt32(3, dest);
		}
		else
		{
			// Any other enum value, such as a number cast to TalentType, throws here. The field-4
			// header has already been written by then, so the destination holds a partial message
			// when the exception escapes.
			ProtoWriter.ThrowEnumException(dest, talentType2);
		}
		// The int fields line, maxPoint, skillID and preTalentID are always written, so zero
		// values appear explicitly on the wire.
		int line = obj.line;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(line, dest);
		int maxPoint = obj.maxPoint;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxPoint, dest);
		int skillID = obj.skillID;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillID, dest);
		int preTalentID = obj.preTalentID;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(preTalentID, dest);
		// TFloat is written as a length-delimited sub-item (WireType.String) only when non-null.
		// The TFloat Write runs between StartSubItem and EndSubItem, which frame its bytes with
		// the length prefix for field 9.
		global::ixtador.TFloat value = obj.value;
		if (value != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			mw_serializer0.Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		string des = obj.des;
		if (des != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(des, dest);
		}
		string des_eng = obj.des_eng;
		if (des_eng != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(des_eng, dest);
		}
		string icon = obj.icon;
		if (icon != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(icon, dest);
		}
		// rank is field 13 and sits between the icon and artIcon strings. Field order on the wire
		// follows the field numbers, not the grouping of types.
		int rank = obj.rank;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rank, dest);
		string artIcon = obj.artIcon;
		if (artIcon != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
			ProtoWriter.WriteString(artIcon, dest);
		}
		// Extension data comes after every known field, as in the SystemConfig writer.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges a TalentConfig message into instance, or into a new object if instance is null. It
	/// decodes the field-4 enum through an explicit table and merges the field-9 TFloat into any
	/// existing value.
	/// </summary>
	private static global::ixtador.TalentConfig Read(global::ixtador.TalentConfig instance, ProtoReader source)
	{
		// This local lives outside the loop and is overwritten on each field-4 occurrence. An
		// invalid wire value never reaches it, because ThrowEnumException raises before the
		// assignment at the end of case 4.
		global::ixtador.Enums.TalentType talentType = default(global::ixtador.Enums.TalentType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig, source);
					instance = talentConfig;
				}
				instance.id = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig2 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig2, source);
					instance = talentConfig2;
				}
				global::ixtador.TalentConfig talentConfig3 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					talentConfig3.name = text;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig4 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig4, source);
					instance = talentConfig4;
				}
				global::ixtador.TalentConfig talentConfig5 = instance;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					talentConfig5.name_eng = text2;
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig6 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig6, source);
					instance = talentConfig6;
				}
				global::ixtador.TalentConfig talentConfig7 = instance;
				// Wire 1 maps to Passive, 2 to Marital and 3 to Iconic. For example, reading 2
				// sets talentType to Marital, while reading 0 or 4 throws.
				int num2 = source.ReadInt32();
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							source.ThrowEnumException(typeof(global::ixtador.Enums.TalentType), num2);
						}
						else
						{
							talentType = global::ixtador.Enums.TalentType.Iconic;
						}
					}
					else
					{
						talentType = global::ixtador.Enums.TalentType.Marital;
					}
				}
				else
				{
					talentType = global::ixtador.Enums.TalentType.Passive;
				}
				// Only a successfully mapped value reaches this assignment.
				talentConfig7.talentType = talentType;
				break;
			}
			case 5:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig8 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig8, source);
					instance = talentConfig8;
				}
				instance.line = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig9 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig9, source);
					instance = talentConfig9;
				}
				instance.maxPoint = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig10 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig10, source);
					instance = talentConfig10;
				}
				instance.skillID = source.ReadInt32();
				break;
			case 8:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig11 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig11, source);
					instance = talentConfig11;
				}
				instance.preTalentID = source.ReadInt32();
				break;
			case 9:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig12 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig12, source);
					instance = talentConfig12;
				}
				global::ixtador.TalentConfig talentConfig13 = instance;
				// Same merge rule as the SuitConfig stats: the existing value is passed in, and
				// the property is replaced only by a non-null result.
				global::ixtador.TFloat tValue = instance.value;
				// This StartSubItem must be paired with the EndSubItem below using the same token.
				// That keeps the nested fields from being read as TalentConfig fields.
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::ixtador.TFloat tFloat = mw_serializer0.Read(tValue, source);
				ProtoReader.EndSubItem(token, source);
				if (tFloat != null)
				{
					talentConfig13.value = tFloat;
				}
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig14 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig14, source);
					instance = talentConfig14;
				}
				global::ixtador.TalentConfig talentConfig15 = instance;
				string text3 = source.ReadString();
				if (text3 != null)
				{
					talentConfig15.des = text3;
				}
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig16 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig16, source);
					instance = talentConfig16;
				}
				global::ixtador.TalentConfig talentConfig17 = instance;
				string text4 = source.ReadString();
				if (text4 != null)
				{
					talentConfig17.des_eng = text4;
				}
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig18 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig18, source);
					instance = talentConfig18;
				}
				global::ixtador.TalentConfig talentConfig19 = instance;
				string text5 = source.ReadString();
				if (text5 != null)
				{
					talentConfig19.icon = text5;
				}
				break;
			}
			case 13:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig20 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig20, source);
					instance = talentConfig20;
				}
				// rank arrives as a plain varint int like the other numeric fields. A repeated
				// field 13 keeps the last value read.
				instance.rank = source.ReadInt32();
				break;
			case 14:
			{
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig21 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig21, source);
					instance = talentConfig21;
				}
				global::ixtador.TalentConfig talentConfig22 = instance;
				string text6 = source.ReadString();
				if (text6 != null)
				{
					talentConfig22.artIcon = text6;
				}
				break;
			}
			default:
				if (instance == null)
				{
					global::ixtador.TalentConfig talentConfig23 = new global::ixtador.TalentConfig();
					ProtoReader.NoteObject(talentConfig23, source);
					instance = talentConfig23;
				}
				// Field numbers outside 1 to 14 are kept as extension data, so the Write above can
				// emit them again.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// A message with no fields still returns a new, registered TalentConfig. All its
		// properties keep whatever values the constructor gives them.
		if (instance == null)
		{
			global::ixtador.TalentConfig talentConfig24 = new global::ixtador.TalentConfig();
			ProtoReader.NoteObject(talentConfig24, source);
			instance = talentConfig24;
		}
		return instance;
	}
}
