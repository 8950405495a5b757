public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a LoginRewardConfig as a flat protobuf message. The field numbers 1 to 9 written
	/// here must stay in step with the cases in the matching Read below, or values land in the
	/// wrong members when the data is loaded.
	/// </summary>
	private static void Write(ixtador.LoginRewardConfig value, ProtoBuf.ProtoWriter writer) {
		// The Type objects are compared by reference, so any derived class is rejected. This
		// method only knows the members of LoginRewardConfig itself, so a subclass instance throws
		// rather than silently losing its extra data.
		if ((object)value.GetType() != (object)typeof(ixtador.LoginRewardConfig)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LoginRewardConfig), value.GetType());
		}
		// Every integer is written unconditionally, so a zero still costs bytes. For example, id =
		// 0 emits tag byte 8 ((1 << 3) | 0 for a varint) followed by a single 0 byte. Under
		// standard int32 varint encoding, a negative value takes ten bytes.
		int id = value.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		int money = value.money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(money, writer);
		int stamina = value.stamina;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
		int fame = value.fame;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fame, writer);
		int honor = value.honor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(honor, writer);
		int rmb = value.rmb;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rmb, writer);
		int payPoint = value.payPoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(payPoint, writer);
		int item1 = value.item1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(item1, writer);
		int item2 = value.item2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(item2, writer);
		// Unknown fields kept from an earlier Read are written back after the known ones, so data
		// the schema here does not name survives a read-then-write round trip. The cast needs the
		// type to implement IExtensible, or it throws InvalidCastException.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	/// <summary>
	/// Fills the value passed in, or a new instance when value is null, so a caller can merge a
	/// message into an existing object. A field that appears twice in the stream keeps the last
	/// value read.
	/// </summary>
	private static ixtador.LoginRewardConfig Read(ixtador.LoginRewardConfig value, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns zero or less at the end of the message or enclosing group, and
		// that ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0) {
			// The instance is created lazily on the first field and registered with NoteObject at
			// once, so the reader can resolve references to it while the remaining fields are
			// still being read.
			if (value == null) {
				value = new ixtador.LoginRewardConfig();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.money = reader.ReadInt32();
					break;
				case 3:
					value.stamina = reader.ReadInt32();
					break;
				case 4:
					value.fame = reader.ReadInt32();
					break;
				case 5:
					value.honor = reader.ReadInt32();
					break;
				case 6:
					value.rmb = reader.ReadInt32();
					break;
				case 7:
					value.payPoint = reader.ReadInt32();
					break;
				case 8:
					value.item1 = reader.ReadInt32();
					break;
				case 9:
					value.item2 = reader.ReadInt32();
					break;
				default:
					// Field numbers not handled above are not skipped. They are stored in the
					// object's extension data, which the matching Write replays.
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					break;
			}
		}
		// An empty message yields no field headers, so the loop body never ran. An empty instance
		// is still created here, which means this method never returns null.
		if (value == null) {
			value = new ixtador.LoginRewardConfig();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Follows the same pattern as the LoginRewardConfig writer, but mixes varint integers (fields
	/// 1, 4, 5 and 6) with length-delimited strings (fields 2 and 3).
	/// </summary>
	private static void Write(ixtador.LotteryConfig value, ProtoBuf.ProtoWriter writer) {
		if ((object)value.GetType() != (object)typeof(ixtador.LotteryConfig)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LotteryConfig), value.GetType());
		}
		int id = value.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		string name = value.name;
		// A null string is left out entirely rather than written as empty, so it stays null after
		// a round trip. An empty string is still written and reads back as empty. For name the tag
		// byte is 18 ((2 << 3) | 2 for length-delimited).
		if (name != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string nameEng = value.name_eng;
		if (nameEng != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(nameEng, writer);
		}
		int money = value.money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(money, writer);
		int moneyMax = value.moneyMax;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(moneyMax, writer);
		int count = value.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	private static ixtador.LotteryConfig Read(ixtador.LotteryConfig value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new ixtador.LotteryConfig();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			// One scratch variable serves all the string cases and is reassigned before each use.
			string text;
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					text = reader.ReadString();
					// A null result leaves whatever name already held, which matters when a
					// message is merged into an existing instance.
					if (text != null) {
						value.name = text;
					}
					break;
				case 3:
					text = reader.ReadString();
					if (text != null) {
						value.name_eng = text;
					}
					break;
				case 4:
					value.money = reader.ReadInt32();
					break;
				case 5:
					value.moneyMax = reader.ReadInt32();
					break;
				case 6:
					value.count = reader.ReadInt32();
					break;
				default:
					// Unknown field numbers go to extension data, as in the other readers, instead
					// of failing the read.
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					break;
			}
		}
		// If no fields were read, an empty LotteryConfig is returned rather than null.
		if (value == null) {
			value = new ixtador.LotteryConfig();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes all sixteen MonsterConfig fields. The seven strings (fields 3 to 9) are written only
	/// when non-null, while the nine integers are always present.
	/// </summary>
	private static void Write(ixtador.MonsterConfig value, ProtoBuf.ProtoWriter writer) {
		if ((object)value.GetType() != (object)typeof(ixtador.MonsterConfig)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.MonsterConfig), value.GetType());
		}
		int id = value.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		int level = value.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		string monsterName = value.monsterName;
		if (monsterName != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(monsterName, writer);
		}
		string modelName = value.modelName;
		if (modelName != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(modelName, writer);
		}
		string icon = value.icon;
		if (icon != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(icon, writer);
		}
		string normalAttack1 = value.normalAttack1;
		if (normalAttack1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(normalAttack1, writer);
		}
		string normalAttack2 = value.normalAttack2;
		if (normalAttack2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(normalAttack2, writer);
		}
		string normalSkill = value.normalSkill;
		if (normalSkill != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(normalSkill, writer);
		}
		string specialSkill = value.specialSkill;
		if (specialSkill != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(specialSkill, writer);
		}
		// isMagic through isElite travel as plain int32 varints. Nothing here limits them to 0 or
		// 1, so any integer round-trips unchanged.
		int isMagic = value.isMagic;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(isMagic, writer);
		int isLong = value.isLong;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(isLong, writer);
		int isBoss = value.isBoss;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(isBoss, writer);
		int isElite = value.isElite;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(isElite, writer);
		int norAtk = value.norAtk;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(norAtk, writer);
		int norSkill = value.norSkill;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(norSkill, writer);
		// Field 16 is the first whose tag no longer fits in one byte: (16 << 3) | 0 = 128, which
		// encodes as the two varint bytes 0x80 0x01. The member is SpeSkill while the local is
		// speSkill, so a rename must touch both this line and case 16 in Read.
		int speSkill = value.SpeSkill;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(speSkill, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	/// <summary>
	/// Mirrors the writer case by case. A string field read as null keeps the previous member value
	/// instead of clearing it.
	/// </summary>
	private static ixtador.MonsterConfig Read(ixtador.MonsterConfig value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new ixtador.MonsterConfig();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			// This scratch string is shared by cases 3 to 9 and is only meaningful within the case
			// that set it.
			string text;
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.level = reader.ReadInt32();
					break;
				case 3:
					text = reader.ReadString();
					if (text != null) {
						value.monsterName = text;
					}
					break;
				case 4:
					text = reader.ReadString();
					if (text != null) {
						value.modelName = text;
					}
					break;
				case 5:
					text = reader.ReadString();
					if (text != null) {
						value.icon = text;
					}
					break;
				case 6:
					text = reader.ReadString();
					if (text != null) {
						value.normalAttack1 = text;
					}
					break;
				case 7:
					text = reader.ReadString();
					if (text != null) {
						value.normalAttack2 = text;
					}
					break;
				case 8:
					text = reader.ReadString();
					if (text != null) {
						value.normalSkill = text;
					}
					break;
				case 9:
					text = reader.ReadString();
					if (text != null) {
						value.specialSkill = text;
					}
					break;
				case 10:
					value.isMagic = reader.ReadInt32();
					break;
				case 11:
					value.isLong = reader.ReadInt32();
					break;
				case 12:
					value.isBoss = reader.ReadInt32();
					break;
				case 13:
					value.isElite = reader.ReadInt32();
					break;
				case 14:
					value.norAtk = reader.ReadInt32();
					break;
				case 15:
					value.norSkill = reader.ReadInt32();
					break;
				case 16:
					value.SpeSkill = reader.ReadInt32();
					break;
				// Tags above 16, or any other unhandled number, are preserved as extension data,
				// so a later Write can replay them.
				default:
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					break;
			}
		}
		// An empty message still produces a MonsterConfig instance, so callers never receive null.
		if (value == null) {
			value = new ixtador.MonsterConfig();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes key, chs and eng as fields 1 to 3. A MultiLangConfig whose three strings are all null
	/// writes only its extension data, which may be nothing at all.
	/// </summary>
	private static void Write(ixtador.MultiLangConfig value, ProtoBuf.ProtoWriter writer) {
		if ((object)value.GetType() != (object)typeof(ixtador.MultiLangConfig)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.MultiLangConfig), value.GetType());
		}
		string key = value.key;
		if (key != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		string chs = value.chs;
		if (chs != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(chs, writer);
		}
		string eng = value.eng;
		if (eng != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(eng, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	/// <summary>
	/// Every field here is a string, so a message carrying none of them returns an instance whose
	/// three members keep their initial values.
	/// </summary>
	private static ixtador.MultiLangConfig Read(ixtador.MultiLangConfig value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new ixtador.MultiLangConfig();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			string text;
			switch (field) {
				case 1:
					text = reader.ReadString();
					if (text != null) {
						value.key = text;
					}
					break;
				case 2:
					text = reader.ReadString();
					if (text != null) {
						value.chs = text;
					}
					break;
				case 3:
					text = reader.ReadString();
					if (text != null) {
						value.eng = text;
					}
					break;
				default:
					// Extra fields beyond 3 are kept in extension data rather than dropped.
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					break;
			}
		}
		// An empty message yields an empty MultiLangConfig, never null.
		if (value == null) {
			value = new ixtador.MultiLangConfig();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Always writes id, castDistance, hitDamageTime and hitEffectTime. The two effect strings are
	/// written only when non-null.
	/// </summary>
	private static void Write(ixtador.NormalAttackConfig value, ProtoBuf.ProtoWriter writer) {
		if ((object)value.GetType() != (object)typeof(ixtador.NormalAttackConfig)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.NormalAttackConfig), value.GetType());
		}
		int id = value.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		string actionEffect = value.actionEffect;
		if (actionEffect != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(actionEffect, writer);
		}
		string hitEffect = value.hitEffect;
		if (hitEffect != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(hitEffect, writer);
		}
		int castDistance = value.castDistance;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(castDistance, writer);
		int hitDamageTime = value.hitDamageTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hitDamageTime, writer);
		int hitEffectTime = value.hitEffectTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hitEffectTime, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
	}

	/// <summary>
	/// Merges into value when one is supplied, otherwise builds a new NormalAttackConfig on the
	/// first field header.
	/// </summary>
	private static ixtador.NormalAttackConfig Read(ixtador.NormalAttackConfig value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new ixtador.NormalAttackConfig();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			string text;
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					text = reader.ReadString();
					if (text != null) {
						value.actionEffect = text;
					}
					break;
				case 3:
					text = reader.ReadString();
					if (text != null) {
						value.hitEffect = text;
					}
					break;
				case 4:
					value.castDistance = reader.ReadInt32();
					break;
				case 5:
					value.hitDamageTime = reader.ReadInt32();
					break;
				case 6:
					value.hitEffectTime = reader.ReadInt32();
					break;
				default:
					// An unhandled field is appended to extension data for the matching Write to
					// emit again.
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					break;
			}
		}
		// Without any field headers the loop never created an object, so one is created here to
		// keep the result non-null.
		if (value == null) {
			value = new ixtador.NormalAttackConfig();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
}
