/*
 * Converts a set of battle-related records and enums to and from the protobuf wire format by hand,
 * as static Read and Write overloads chosen by parameter type. Each message Write checks that the
 * object is exactly the declared type, emits numbered fields in a fixed order, calls other Write
 * overloads for nested messages and list elements, then appends any stored unknown fields. Each
 * message Read loops over field headers until the current message ends. It creates and registers
 * the target object on the first field it sees, so an empty message still yields an instance. Enum
 * values are mapped to wire integers explicitly in both directions, and any unlisted value throws
 * instead of being cast.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer2 : TypeModel
{
	#region Read static

	/// <summary>
	/// Fills obj from one BattleActor message, or a new BattleActor when obj is null. When an
	/// existing obj is passed in, fields absent from the wire keep their current values, so reading
	/// merges into the object rather than resetting it.
	/// </summary>
	private static BattleActor Read(BattleActor obj, ProtoReader reader)
	{
		// Declared outside the loop and overwritten by each field-3 occurrence before it is
		// assigned, so the last occurrence on the wire wins.
		BattleActor.BattleSide side = default(BattleActor.BattleSide);
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so for a nested
		// message the loop stops at the length bound set by the caller's StartSubItem.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Int32 id
				{
					// NoteObject registers the new instance with the reader before any field is
					// set. The same guard appears in every case because any field may be the first
					// one on the wire.
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.id = reader.ReadInt32();
				}
				break;
			case 2:
				// Int32 maxHP
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.maxHP = reader.ReadInt32();
				}
				break;
			case 3:
				// BattleActor.BattleSide side
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);

					BattleActor target = obj;
					// The wire integer is translated case by case, not cast. For example, 1
					// becomes Defender, while 7 reaches ThrowEnumException and reading fails.
					int values = reader.ReadInt32();
					switch (values)
					{
					case 0:
						side = BattleActor.BattleSide.Attacker;
						break;
					case 1:
						side = BattleActor.BattleSide.Defender;
						break;
					default:
						reader.ThrowEnumException(typeof(BattleActor.BattleSide), values);
						break;
					}
					target.side = side;
				}
				break;
			case 4:
				// Int32 pos
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.pos = reader.ReadInt32();
				}
				break;
			case 5:
				// Int32 monsterJobID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.monsterJobID = reader.ReadInt32();
				}
				break;
			case 6:
				// Int32 norSkillID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.norSkillID = reader.ReadInt32();
				}
				break;
			case 7:
				// Int32 finalSkillID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.finalSkillID = reader.ReadInt32();
				}
				break;
			case 8:
				// Int32 cp
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.cp = reader.ReadInt32();
				}
				break;
			case 9:
				// Int32 hp
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					obj.hp = reader.ReadInt32();
				}
				break;
			case 10:
				// ScenePlayerInfo playerInfo
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
					BattleActor target = obj;
					// StartSubItem reads the length prefix and limits the reader to the nested
					// message. EndSubItem must follow to restore the outer bound, or the remaining
					// BattleActor fields would be read as part of playerInfo.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing the current playerInfo lets a repeated field 10 merge into the
					// existing object instead of replacing it.
					ScenePlayerInfo info = Read(obj.playerInfo, reader);
					ProtoReader.EndSubItem(token, reader);
					// A null result leaves the existing playerInfo untouched.
					if (info != null) target.playerInfo = info;
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
				// An unrecognised field number is kept on the object as extension data, so the
				// matching Write can emit it again through AppendExtensionData.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A zero-length message reaches this point with obj still null, so the caller gets an
		// empty BattleActor rather than null.
		if (obj == null) ProtoReader.NoteObject(obj = new BattleActor(), reader);
		return obj;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Emits a BattleEvent as fields 1 to 6, followed by any preserved unknown fields.
	/// </summary>
	private static void Write(BattleEvent obj, ProtoWriter writer)
	{
		// A subclass could carry members that this fixed layout does not know about, so a subclass
		// throws instead of being written partially.
		if (obj.GetType() != typeof(BattleEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleEvent), obj.GetType());
		{
			int values = obj.actor;
			// actor and time are written even when they are zero, so each always costs a header
			// byte plus at least one varint byte.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			int values = obj.time;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			BattleEvent.EventType values = obj.type;
			BattleEvent.EventType type = values;
			// A type equal to the enum's default is omitted entirely. A reader then leaves type at
			// whatever value the freshly created object already holds.
			if (type != default(BattleEvent.EventType))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				switch (type)
				{
				case BattleEvent.EventType.None:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case BattleEvent.EventType.PhysAttack:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case BattleEvent.EventType.MagicAttack:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case BattleEvent.EventType.Heal:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case BattleEvent.EventType.DrainHP:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case BattleEvent.EventType.TrigSp:
					ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, type);
					break;
				}
			}
		}
		{
			List<BattleTarget> values = obj.targets;
			// A null or empty list writes nothing. Each element gets its own field-4 header and
			// length-prefixed body, with no packing, so two targets produce two separate field-4
			// records.
			if (values != null)
				foreach (BattleTarget value in values)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
					// once the nested Write has produced the element's bytes.
					SubItemToken token = ProtoWriter.StartSubItem(value, writer);
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			List<BattleBuff> values = obj.selfbuffs;
			if (values != null)
				foreach (BattleBuff value in values)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(value, writer);
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		{
			int values = obj.id;
			// -1 means "not set" here and is skipped. On read, field 6 is then absent and id keeps
			// the value the object was created with.
			if (values != -1)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(values, writer);
			}
		}
		// Unknown fields captured by Read are written last, after all known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	#endregion
	#region Read static

	/// <summary>
	/// Builds a BattleEvent from the wire, merging into obj when one is supplied. Fields 4 and 5
	/// are read as runs of repeated sub-messages.
	/// </summary>
	private static BattleEvent Read(BattleEvent obj, ProtoReader reader)
	{
		// Holds the decoded enum across the loop, in the same way as side in the BattleActor
		// reader.
		BattleEvent.EventType type = default(BattleEvent.EventType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Int32 actor
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
					obj.actor = reader.ReadInt32();
				}
				break;
			case 2:
				// Int32 time
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
					obj.time = reader.ReadInt32();
				}
				break;
			case 3:
				// BattleEvent.EventType type
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);

					BattleEvent target = obj;
					int values = reader.ReadInt32();
					switch (values)
					{
					case 0:
						type = BattleEvent.EventType.None;
						break;
					case 1:
						type = BattleEvent.EventType.PhysAttack;
						break;
					case 2:
						type = BattleEvent.EventType.MagicAttack;
						break;
					case 3:
						type = BattleEvent.EventType.Heal;
						break;
					case 4:
						type = BattleEvent.EventType.DrainHP;
						break;
					case 5:
						type = BattleEvent.EventType.TrigSp;
						break;
					default:
						reader.ThrowEnumException(typeof(BattleEvent.EventType), values);
						break;
					}
					target.type = type;
				}
				break;
			case 4:
				// List<BattleTarget> targets
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
					// An existing targets list is reused when present, so items read here are
					// added after any it already holds.
					List<BattleTarget> list = obj.targets ?? new List<BattleTarget>();
					// The field number is remembered so the do/while loop can take a whole run of
					// adjacent field-4 records at once. TryReadFieldHeader moves forward only when
					// the next header matches. For wire fields 4,4,6, two targets are read here
					// and field 6 goes back to the outer switch.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes each element a fresh BattleTarget instead of merging
						// into a previous one.
						BattleTarget item = Read((BattleTarget) null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			case 5:
				// List<BattleBuff> selfbuffs
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
					// Same run-reading scheme as targets, applied to field 5 with BattleBuff
					// elements.
					List<BattleBuff> list = obj.selfbuffs ?? new List<BattleBuff>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						BattleBuff item = Read((BattleBuff) null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			case 6:
				// Int32 id
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
					obj.id = reader.ReadInt32();
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new BattleEvent(), reader);
		return obj;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Writes a BattleResult as field 1 of its own message, mapping None to 0, SAi to 1 and SBi to
	/// 2.
	/// </summary>
	private static void Write(BattleRecord.BattleResult value, ProtoWriter writer)
	{
		// enum handling
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case BattleRecord.BattleResult.None:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case BattleRecord.BattleResult.SAi:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case BattleRecord.BattleResult.SBi:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	#endregion
	#region Read static

	/// <summary>
	/// Reads only the varint. The caller must already have consumed the field header.
	/// </summary>
	private static BattleRecord.BattleResult Read(BattleRecord.BattleResult value, ProtoReader reader)
	{
		BattleRecord.BattleResult result = default(BattleRecord.BattleResult);
		// 0, 1 and 2 map back to None, SAi and SBi. Any other integer throws.
		int values = reader.ReadInt32();
		switch (values)
		{
		case 0:
			result = BattleRecord.BattleResult.None;
			break;
		case 1:
			result = BattleRecord.BattleResult.SAi;
			break;
		case 2:
			result = BattleRecord.BattleResult.SBi;
			break;
		default:
			reader.ThrowEnumException(typeof(BattleRecord.BattleResult), values);
			break;
		}
		return result;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Writes a BattleType as field 1, with the nine listed values mapped to 0 through 8 in order.
	/// </summary>
	private static void Write(BattleRecord.BattleType value, ProtoWriter writer)
	{
		// enum handling
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case BattleRecord.BattleType.None:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case BattleRecord.BattleType.Skill:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case BattleRecord.BattleType.PVE:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case BattleRecord.BattleType.PVP:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case BattleRecord.BattleType.Army:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case BattleRecord.BattleType.ArmyRush:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case BattleRecord.BattleType.Arena:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case BattleRecord.BattleType.Story:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case BattleRecord.BattleType.Boss:
			ProtoWriter.WriteInt32(8, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	#endregion
	#region Read static

	/// <summary>
	/// Inverse of the BattleType writer: it reads a bare varint with the header already consumed,
	/// and any integer outside 0 to 8 throws.
	/// </summary>
	private static BattleRecord.BattleType Read(BattleRecord.BattleType value, ProtoReader reader)
	{
		BattleRecord.BattleType result = default(BattleRecord.BattleType);
		int values = reader.ReadInt32();
		switch (values)
		{
		case 0:
			result = BattleRecord.BattleType.None;
			break;
		case 1:
			result = BattleRecord.BattleType.Skill;
			break;
		case 2:
			result = BattleRecord.BattleType.PVE;
			break;
		case 3:
			result = BattleRecord.BattleType.PVP;
			break;
		case 4:
			result = BattleRecord.BattleType.Army;
			break;
		case 5:
			result = BattleRecord.BattleType.ArmyRush;
			break;
		case 6:
			result = BattleRecord.BattleType.Arena;
			break;
		case 7:
			result = BattleRecord.BattleType.Story;
			break;
		case 8:
			result = BattleRecord.BattleType.Boss;
			break;
		default:
			reader.ThrowEnumException(typeof(BattleRecord.BattleType), values);
			break;
		}
		return result;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Writes each reward as its own length-prefixed field-1 record. A null list writes nothing
	/// except preserved unknown fields.
	/// </summary>
	private static void Write(BattleReward obj, ProtoWriter writer)
	{
		// Throws for any subclass so that only the exact BattleReward layout is emitted.
		if (obj.GetType() != typeof(BattleReward)) TypeModel.ThrowUnexpectedSubtype(typeof(BattleReward), obj.GetType());
		{
			List<Reward> values = obj.rewards;
			if (values != null)
				foreach (Reward value in values)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(value, writer);
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	#endregion
	#region Read static

	/// <summary>
	/// Reads runs of field-1 Reward sub-messages, using the same adjacent-header scheme as
	/// BattleEvent's lists.
	/// </summary>
	private static BattleReward Read(BattleReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// List<Reward> rewards
				{
					if (obj == null) ProtoReader.NoteObject(obj = new BattleReward(), reader);
					// Reuses an existing rewards list so that repeated runs of field 1 are added
					// to it in wire order.
					List<Reward> list = obj.rewards ?? new List<Reward>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each reward is read into a fresh Reward instance, because null is passed
						// in.
						Reward item = Read((Reward) null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new BattleReward(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new BattleReward(), reader);
		return obj;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Uses the same wire layout as BattleReward: repeated Reward messages in field 1, then
	/// extension data. Bytes from either writer therefore parse with either reader.
	/// </summary>
	private static void Write(StageReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(StageReward)) TypeModel.ThrowUnexpectedSubtype(typeof(StageReward), obj.GetType());
		{
			List<Reward> values = obj.rewards;
			if (values != null)
				foreach (Reward value in values)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(value, writer);
					Write(value, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	#endregion
	#region Read static

	/// <summary>
	/// Reads runs of adjacent field-1 records as Reward items; other field numbers are kept as
	/// extension data.
	/// </summary>
	private static StageReward Read(StageReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// List<Reward> rewards
				{
					if (obj == null) ProtoReader.NoteObject(obj = new StageReward(), reader);
					// Reuses an existing rewards list, so a later run of field 1 adds to it rather
					// than starting over.
					List<Reward> list = obj.rewards ?? new List<Reward>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Reward item = Read((Reward) null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new StageReward(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new StageReward(), reader);
		return obj;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Writes an ArmyBattleMember as fields 1 to 6. The integer fields and state are always
	/// written, and only name can be left out.
	/// </summary>
	private static void Write(ArmyBattleMember obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ArmyBattleMember)) TypeModel.ThrowUnexpectedSubtype(typeof(ArmyBattleMember), obj.GetType());
		{
			int values = obj.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			string values = obj.name;
			// A null name is skipped, so the reader keeps the name the object already has.
			if (values != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(values, writer);
			}
		}
		{
			int values = obj.level;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			// enum handling
			ArmyBattleState values = obj.state;
			// Unlike BattleEvent.type, state is written even when it holds the default value. Wait
			// goes out as 0.
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			switch (values)
			{
			case ArmyBattleState.Wait:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case ArmyBattleState.Fight:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case ArmyBattleState.Over:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, values);
				break;
			}
		}
		{
			int values = obj.jobID;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			int values = obj.seqID;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	#endregion
	#region Read static

	/// <summary>
	/// Builds or merges an ArmyBattleMember. Each field case follows the lazy-creation pattern of
	/// the other readers.
	/// </summary>
	private static ArmyBattleMember Read(ArmyBattleMember obj, ProtoReader reader)
	{
		// Holds the decoded state for field 4, so the last field-4 occurrence on the wire decides
		// the result.
		ArmyBattleState state = default(ArmyBattleState);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Int32 uid
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
					obj.uid = reader.ReadInt32();
				}
				break;
			case 2:
				// string name
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
					ArmyBattleMember target = obj;
					string values = reader.ReadString();
					// A null from ReadString leaves the current name unchanged instead of clearing
					// it.
					if (values != null) target.name = values;
				}
				break;
			case 3:
				// Int32 level
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
					obj.level = reader.ReadInt32();
				}
				break;
			case 4:
				// ArmyBattleState state
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);

					ArmyBattleMember target = obj;
					int values = reader.ReadInt32();
					// Wire values 0, 1 and 2 map to Wait, Fight and Over. Anything else throws.
					switch (values)
					{
					case 0:
						state = ArmyBattleState.Wait;
						break;
					case 1:
						state = ArmyBattleState.Fight;
						break;
					case 2:
						state = ArmyBattleState.Over;
						break;
					default:
						reader.ThrowEnumException(typeof(ArmyBattleState), values);
						break;
					}
					target.state = state;
				}
				break;
			case 5:
				// Int32 jobID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
					obj.jobID = reader.ReadInt32();
				}
				break;
			case 6:
				// Int32 seqID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
					obj.seqID = reader.ReadInt32();
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new ArmyBattleMember(), reader);
		return obj;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Only HERO (1) and MONSTER (2) have wire values. Any other TownBuffType value throws when
	/// written.
	/// </summary>
	private static void Write(TownBuff.TownBuffType value, ProtoWriter writer)
	{
		// enum handling
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case TownBuff.TownBuffType.HERO:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case TownBuff.TownBuffType.MONSTER:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	#endregion
	#region Read static

	/// <summary>
	/// Reads a bare varint with the header already consumed. Only 1 and 2 are accepted, so a wire 0
	/// throws even though 0 is the enum default.
	/// </summary>
	private static TownBuff.TownBuffType Read(TownBuff.TownBuffType value, ProtoReader reader)
	{
		// This default is returned only through the HERO and MONSTER cases, since every other
		// integer goes to ThrowEnumException.
		TownBuff.TownBuffType result = default(TownBuff.TownBuffType);
		int values = reader.ReadInt32();
		switch (values)
		{
		case 1:
			result = TownBuff.TownBuffType.HERO;
			break;
		case 2:
			result = TownBuff.TownBuffType.MONSTER;
			break;
		default:
			reader.ThrowEnumException(typeof(TownBuff.TownBuffType), values);
			break;
		}
		return result;
	}

	#endregion
	#region Write static

	/// <summary>
	/// Writes slot, signID and value as fields 1 to 3, all unconditionally, so a zero still appears
	/// on the wire.
	/// </summary>
	private static void Write(SignData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SignData)) TypeModel.ThrowUnexpectedSubtype(typeof(SignData), obj.GetType());
		{
			int values = obj.slot;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			int values = obj.signID;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		{
			int values = obj.value;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(values, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	#endregion
	#region Read static

	/// <summary>
	/// Builds or merges a SignData from fields 1 to 3. Unknown field numbers are kept for a later
	/// Write to emit again.
	/// </summary>
	private static SignData Read(SignData obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Int32 slot
				{
					if (obj == null) ProtoReader.NoteObject(obj = new SignData(), reader);
					obj.slot = reader.ReadInt32();
				}
				break;
			case 2:
				// Int32 signID
				{
					if (obj == null) ProtoReader.NoteObject(obj = new SignData(), reader);
					obj.signID = reader.ReadInt32();
				}
				break;
			case 3:
				// Int32 value
				{
					if (obj == null) ProtoReader.NoteObject(obj = new SignData(), reader);
					obj.value = reader.ReadInt32();
				}
				break;
			default:
				// for forwards-compatibility (data from a later version), preserve the data
				if (obj == null) ProtoReader.NoteObject(obj = new SignData(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message still produces a SignData with its initial field values.
		if (obj == null) ProtoReader.NoteObject(obj = new SignData(), reader);
		return obj;
	}

	#endregion
}
