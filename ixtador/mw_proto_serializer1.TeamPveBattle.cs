/*
 * Converts a set of battle and team messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel class. Each
 * message type has a Write that emits its fields in field-number order and a Read that loops over
 * incoming field headers, creates the object on the first field it sees and merges nested messages
 * through the matching Read overload. Nested messages and list elements are framed by
 * StartSubItem/EndSubItem token pairs, which must be called in matched order around the inner
 * Write or Read. Unknown fields that Read picks up are kept as extension data and written back at
 * the end of Write. Enums are mapped value by value, and any value outside the listed cases throws
 * instead of being passed through.
 */
using ProtoBuf.Meta;
using System;

public sealed partial class mw_proto_serializer1 : TypeModel {
	/// <summary>
	/// Serializes a TeamPveInfo; null leader and members and a false bClose are left out, while
	/// stageID is written every time.
	/// </summary>
	private static void Write(ixtador.TeamPveInfo obj, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, so a derived instance fails here instead of being
		// written with only its base fields.
		if (obj.GetType() != typeof(ixtador.TeamPveInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.TeamPveInfo), obj.GetType());
		}
		var tmp0 = obj.leader;
		if (tmp0 != null) {
			// Nested messages use the length-delimited wire type; the token from StartSubItem lets
			// the writer fill in the length once the inner Write returns, so EndSubItem must get
			// that same token back.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
			// Recurses into the Write overload chosen by the leader field's type.
			Write(tmp0, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// stageID has no skip check, so a stage of 0 still goes out as field 2 with value 0.
		var val = obj.stageID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		var tmp1 = obj.members;
		// A null list writes nothing, which a reader cannot tell apart from an empty list.
		if (tmp1 != null) {
			var sequence0 = tmp1;
			for (var iter = 0; iter < sequence0.Count; ++iter) {
				var item = sequence0[iter];
				// Each element gets its own field-3 header and length prefix instead of one packed
				// block; three members produce three separate field-3 records.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		var val0 = obj.bClose;
		// Only true is written; with false nothing is sent, so a reader keeps whatever value its
		// target object already holds for bClose.
		if (val0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val0, dest);
		}
		// Writes back the unknown fields that an earlier Read captured, so fields this code does
		// not map survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Deserializes into val, or creates a new object when val is null; NoteObject registers that
	/// new object with the reader before any of its fields are filled.
	/// </summary>
	private static ixtador.TeamPveInfo Read(ixtador.TeamPveInfo val, global::ProtoBuf.ProtoReader source) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: // leader
					// Each case repeats this creation step because protobuf does not fix field
					// order on the wire, so any field may arrive first.
					if (val is null) {
						val = new ixtador.TeamPveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						// The existing leader is passed in so a repeated field 1 merges into it
						// instead of replacing it, and the result is assigned only when non-null.
						var tmp = val.leader;
						var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var tmp0 = Read(tmp, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (tmp0 != null) val.leader = tmp0;
					}
					break;
				case 2: // stageID
					if (val is null) {
						val = new ixtador.TeamPveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// A later field 2 overwrites an earlier one, so the last value on the wire
					// wins.
					val.stageID = source.ReadInt32();
					break;
				case 3: // members
					if (val is null) {
						val = new ixtador.TeamPveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					var tmp1 = val.members;
					// Starts from the object's current list when there is one, so decoded members
					// are added after the existing ones.
					if (tmp1 is null) tmp1 = new System.Collections.Generic.List<ixtador.TeamPvePlayer>();
					// Remembers the field number so the loop below can take a run of consecutive
					// field-3 records in one pass.
					int num3 = source.FieldNumber;
					do {
						var tmp2 = tmp1;
						var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is read into a fresh instance by passing null, so elements
						// never merge into one another.
						var tmp3 = Read((ixtador.TeamPvePlayer)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(num3));
					break;
				case 4: // bClose
					if (val is null) {
						val = new ixtador.TeamPveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// A later field 4 overwrites an earlier one, the same as the integer fields.
					val.bClose = source.ReadBoolean();
					break;
				default:
					if (val is null) {
						val = new ixtador.TeamPveInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// Unknown field numbers are stored on the object instead of being dropped, and
					// this is what AppendExtensionData in Write later replays.
					source.AppendExtensionData(val);
					break;
			}
		}
		// A message with no fields still yields a new instance, so Read never returns null.
		if (val is null) {
			val = new ixtador.TeamPveInfo();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Serializes ArmyListInfo; the int fields and bApply are written every time, even when 0 or
	/// false, while the two strings are skipped when null.
	/// </summary>
	private static void Write(ixtador.ArmyListInfo obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(ixtador.ArmyListInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ArmyListInfo), obj.GetType());
		}
		var val = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		var val0 = obj.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		var val1 = obj.playerNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		var val2 = obj.playerMax;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		var val3 = obj.bApply;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
		var tmp0 = obj.name;
		if (tmp0 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			// Strings use the length-delimited wire type and carry UTF-8 text.
			global::ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
		}
		var tmp1 = obj.leaderName;
		if (tmp1 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
		}
		var val4 = obj.armyID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads ArmyListInfo with the same creation and merge rules as the other message readers; a
	/// message from the writer above always carries fields 1 to 5 and 8.
	/// </summary>
	private static ixtador.ArmyListInfo Read(ixtador.ArmyListInfo val, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: // level
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.level = source.ReadInt32();
					break;
				case 2: // rank
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.rank = source.ReadInt32();
					break;
				case 3: // playerNum
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.playerNum = source.ReadInt32();
					break;
				case 4: // playerMax
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.playerMax = source.ReadInt32();
					break;
				case 5: // bApply
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.bApply = source.ReadBoolean();
					break;
				case 6: // name
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						var tmp0 = source.ReadString();
						// A null result leaves the existing name in place instead of clearing it.
						if (tmp0 != null) val.name = tmp0;
					}
					break;
				case 7: // leaderName
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						var tmp0 = source.ReadString();
						// The same null guard applies to leaderName.
						if (tmp0 != null) val.leaderName = tmp0;
					}
					break;
				case 8: // armyID
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.armyID = source.ReadInt32();
					break;
				default:
					if (val is null) {
						val = new ixtador.ArmyListInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					// Unknown fields are kept on the object so the writer can emit them again.
					source.AppendExtensionData(val);
					break;
			}
		}
		if (val is null) {
			val = new ixtador.ArmyListInfo();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Writes a ChatType as a standalone value in field 1; World, for example, goes out as varint
	/// 2, and any value outside the four listed names, such as a cast integer, throws.
	/// </summary>
	private static void Write(ixtador.ChatType val, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (val) {
			// Numbering starts at 1 here, so no ChatType ever puts 0 on the wire.
			case global::ixtador.ChatType.Guild: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::ixtador.ChatType.World: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::ixtador.ChatType.Sys: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::ixtador.ChatType.Private: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
		}
	}
	/// <summary>
	/// Reverses the mapping above; a wire number outside 1 to 4, including 0, throws through
	/// ThrowEnumException.
	/// </summary>
	private static ixtador.ChatType Read(ixtador.ChatType value, global::ProtoBuf.ProtoReader source) {
		ixtador.ChatType result = default;
		int val = source.ReadInt32();
		switch (val) {
			case 1: result = global::ixtador.ChatType.Guild; break;
			case 2: result = global::ixtador.ChatType.World; break;
			case 3: result = global::ixtador.ChatType.Sys; break;
			case 4: result = global::ixtador.ChatType.Private; break;
			default: source.ThrowEnumException(typeof(ixtador.ChatType), val); break;
		}
		return result;
	}
	/// <summary>
	/// Same scheme as ChatType but counted from 0: Coin is 0 and GvgCoin is 7, so the eight names
	/// map one-to-one onto 0 to 7.
	/// </summary>
	private static void Write(ixtador.Reward.RewardType val, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case global::ixtador.Reward.RewardType.Coin: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::ixtador.Reward.RewardType.Diamond: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::ixtador.Reward.RewardType.Experience: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			case global::ixtador.Reward.RewardType.Guildcont: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
			case global::ixtador.Reward.RewardType.SPoint: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
			case global::ixtador.Reward.RewardType.PveCoin: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
			case global::ixtador.Reward.RewardType.PvpCoin: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
			case global::ixtador.Reward.RewardType.GvgCoin: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
		}
	}
	/// <summary>
	/// Any wire number outside 0 to 7 throws, for example 8 or a negative value.
	/// </summary>
	private static ixtador.Reward.RewardType Read(ixtador.Reward.RewardType value, global::ProtoBuf.ProtoReader source) {
		ixtador.Reward.RewardType result = default;
		int val = source.ReadInt32();
		switch (val) {
			case 0: result = global::ixtador.Reward.RewardType.Coin; break;
			case 1: result = global::ixtador.Reward.RewardType.Diamond; break;
			case 2: result = global::ixtador.Reward.RewardType.Experience; break;
			case 3: result = global::ixtador.Reward.RewardType.Guildcont; break;
			case 4: result = global::ixtador.Reward.RewardType.SPoint; break;
			case 5: result = global::ixtador.Reward.RewardType.PveCoin; break;
			case 6: result = global::ixtador.Reward.RewardType.PvpCoin; break;
			case 7: result = global::ixtador.Reward.RewardType.GvgCoin; break;
			default: source.ThrowEnumException(typeof(ixtador.Reward.RewardType), val); break;
		}
		return result;
	}
	/// <summary>
	/// Serializes BattleActor; fields 1 to 4 are written every time, fields 5 to 9 are skipped when
	/// they equal a fixed value, and playerInfo is skipped when null.
	/// </summary>
	private static void Write(ixtador.BattleActor obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(ixtador.BattleActor)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleActor), obj.GetType());
		}
		var val = obj.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		var val0 = obj.maxHP;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		var val1 = obj.side;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		// side is mapped inline, attacker to 0 and defender to 1; any other value throws after the
		// field-3 header has already been written.
		switch (val1) {
			case global::ixtador.BattleActor.BattleSide.attacker: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::ixtador.BattleActor.BattleSide.defender: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1); break;
		}
		var val2 = obj.pos;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		int val3;
		// monsterJobID and cp are left out when 0, while the skill IDs and hp are left out when
		// -1, and Read does not set an absent field. So hp -1 writes nothing and comes back as
		// whatever a new BattleActor holds, but hp 0 is written.
		if ((val3 = obj.monsterJobID) != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		}
		int val4;
		if ((val4 = obj.norSkillID) != -1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}
		int val5;
		if ((val5 = obj.finalSkillID) != -1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
		}
		int val6;
		if ((val6 = obj.cp) != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
		}
		int val7;
		if ((val7 = obj.hp) != -1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
		}
		var tmp0 = obj.playerInfo;
		if (tmp0 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp0, dest);
			// playerInfo is framed with the same token-bracketed sub-item as the other nested
			// messages.
			Write(tmp0, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads BattleActor field by field; side is decoded inline with the writer's 0/1 mapping, and
	/// a nested playerInfo is merged into any existing one.
	/// </summary>
	private static ixtador.BattleActor Read(ixtador.BattleActor val, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: // id
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.id = source.ReadInt32();
					break;
				case 2: // maxHP
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.maxHP = source.ReadInt32();
					break;
				case 3: // side
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						int i0 = source.ReadInt32();
						switch (i0) {
							case 0: val.side = global::ixtador.BattleActor.BattleSide.attacker; break;
							case 1: val.side = global::ixtador.BattleActor.BattleSide.defender; break;
							// An unknown side number throws instead of leaving side as it was.
							default: source.ThrowEnumException(typeof(ixtador.BattleActor.BattleSide), i0); break;
						}
					}
					break;
				case 4: // pos
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.pos = source.ReadInt32();
					break;
				case 5: // monsterJobID
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.monsterJobID = source.ReadInt32();
					break;
				case 6: // norSkillID
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.norSkillID = source.ReadInt32();
					break;
				case 7: // finalSkillID
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.finalSkillID = source.ReadInt32();
					break;
				case 8: // cp
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.cp = source.ReadInt32();
					break;
				case 9: // hp
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.hp = source.ReadInt32();
					break;
				case 10: // playerInfo
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						// Passing the current playerInfo makes a repeated field 10 merge into it
						// instead of replacing it.
						var tmp = val.playerInfo;
						var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var tmp0 = Read(tmp, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (tmp0 != null) val.playerInfo = tmp0;
					}
					break;
				default:
					if (val is null) {
						val = new ixtador.BattleActor();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
					break;
			}
		}
		// An empty BattleActor message still returns a new instance.
		if (val is null) {
			val = new ixtador.BattleActor();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Serializes BattleEvent; actor and time are written every time, type is skipped when Normal,
	/// id is skipped when -1, and both lists write one field record for each element.
	/// </summary>
	private static void Write(ixtador.BattleEvent obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(ixtador.BattleEvent)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleEvent), obj.GetType());
		}
		var val = obj.actor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		var val0 = obj.time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		var val1 = obj.type;
		// Normal is the value left out, so an event of type Normal produces no field 3 and Read
		// leaves type at the new object's value.
		if (val1 != global::ixtador.BattleEvent.EventType.Normal) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			switch (val1) {
				case global::ixtador.BattleEvent.EventType.Normal: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case global::ixtador.BattleEvent.EventType.Critical: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case global::ixtador.BattleEvent.EventType.Counter: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case global::ixtador.BattleEvent.EventType.Miss: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case global::ixtador.BattleEvent.EventType.Rob: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case global::ixtador.BattleEvent.EventType.Counter_Critical: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1); break;
			}
		}
		// targets and selfbuffs are written as separate repeated fields 4 and 5, with each element
		// framed as its own sub-message.
		var tmp0 = obj.targets;
		if (tmp0 != null) {
			var sequence0 = tmp0;
			for (var iter = 0; iter < sequence0.Count; ++iter) {
				var item = sequence0[iter];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				// Each target goes through the Write overload chosen by the list's element type.
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		var tmp1 = obj.selfbuffs;
		if (tmp1 != null) {
			var sequence1 = tmp1;
			for (var iter = 0; iter < sequence1.Count; ++iter) {
				var item = sequence1[iter];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int val2;
		// An id of -1 is treated as absent and not written.
		if ((val2 = obj.id) != -1) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads BattleEvent; the two list cases add decoded elements in wire order, and the type case
	/// throws on any number outside 0 to 5.
	/// </summary>
	private static ixtador.BattleEvent Read(ixtador.BattleEvent val, global::ProtoBuf.ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: // actor
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.actor = source.ReadInt32();
					break;
				case 2: // time
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.time = source.ReadInt32();
					break;
				case 3: // type
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					{
						int i0 = source.ReadInt32();
						switch (i0) {
							case 0: val.type = global::ixtador.BattleEvent.EventType.Normal; break;
							case 1: val.type = global::ixtador.BattleEvent.EventType.Critical; break;
							case 2: val.type = global::ixtador.BattleEvent.EventType.Counter; break;
							case 3: val.type = global::ixtador.BattleEvent.EventType.Miss; break;
							case 4: val.type = global::ixtador.BattleEvent.EventType.Rob; break;
							case 5: val.type = global::ixtador.BattleEvent.EventType.Counter_Critical; break;
							default: source.ThrowEnumException(typeof(ixtador.BattleEvent.EventType), i0); break;
						}
					}
					break;
				case 4: // targets
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					var tmp0 = val.targets;
					if (tmp0 is null) tmp0 = new System.Collections.Generic.List<ixtador.BattleTarget>();
					// The field number is kept so TryReadFieldHeader can take the rest of a run of
					// field-4 records; if another field interrupts the run, the next field-4
					// header comes back through the outer loop.
					int num3 = source.FieldNumber;
					do {
						var tmp1 = tmp0;
						var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each target is decoded into a new instance, so no element merges into
						// another.
						var tmp2 = Read((ixtador.BattleTarget)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						tmp1.Add(tmp2);
					} while (source.TryReadFieldHeader(num3));
					break;
				case 5: // selfbuffs
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					var tmp3 = val.selfbuffs;
					if (tmp3 is null) tmp3 = new System.Collections.Generic.List<ixtador.BattleBuff>();
					// Same run-reading pattern as targets, applied to field 5.
					int num4 = source.FieldNumber;
					do {
						var tmp4 = tmp3;
						var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each buff is decoded into a new instance by passing null.
						var tmp5 = Read((ixtador.BattleBuff)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						tmp4.Add(tmp5);
					} while (source.TryReadFieldHeader(num4));
					break;
				case 6: // id
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					val.id = source.ReadInt32();
					break;
				default:
					if (val is null) {
						val = new ixtador.BattleEvent();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
					}
					source.AppendExtensionData(val);
					break;
			}
		}
		// A BattleEvent message with no fields still returns a new instance.
		if (val is null) {
			val = new ixtador.BattleEvent();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
		}
		return val;
	}
	/// <summary>
	/// Writes a standalone BattleResult in field 1: win as 0, lost as 1, draw as 2, and any other
	/// value throws.
	/// </summary>
	private static void Write(ixtador.BattleRecord.BattleResult val, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (val) {
			case global::ixtador.BattleRecord.BattleResult.win: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
			case global::ixtador.BattleRecord.BattleResult.lost: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
			case global::ixtador.BattleRecord.BattleResult.draw: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
		}
	}
	/// <summary>
	/// Inverse of the mapping above; a wire number below 0 or above 2 throws.
	/// </summary>
	private static ixtador.BattleRecord.BattleResult Read(ixtador.BattleRecord.BattleResult value, global::ProtoBuf.ProtoReader source) {
		ixtador.BattleRecord.BattleResult result = default;
		int val = source.ReadInt32();
		switch (val) {
			case 0: result = global::ixtador.BattleRecord.BattleResult.win; break;
			case 1: result = global::ixtador.BattleRecord.BattleResult.lost; break;
			case 2: result = global::ixtador.BattleRecord.BattleResult.draw; break;
			default: source.ThrowEnumException(typeof(ixtador.BattleRecord.BattleResult), val); break;
		}
		return result;
	}
}
