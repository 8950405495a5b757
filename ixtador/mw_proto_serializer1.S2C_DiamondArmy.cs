/*
 * Encodes and decodes several server-to-client message types in protocol buffer wire format, as
 * overloads on the mw_proto_serializer1 type model. Each Write method checks the object's exact
 * runtime type and emits its fields as a tag plus a value, in field-number order. Nested messages
 * go through the matching Write overload inside a length-prefixed sub-item, and each Write ends by
 * appending the object's extension data. Each Read method loops over field headers, creating the
 * target lazily and registering it with NoteObject, and keeps unknown fields as extension data.
 * Nested Read calls sit between StartSubItem and EndSubItem, which must stay paired; the overloads
 * share no state beyond the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
#pragma warning disable CS1591
public sealed partial class mw_proto_serializer1 : TypeModel
{
	/// <summary>
	/// Decodes one social reply message. If instance is non-null, the fields read are merged into
	/// that object. If it is null, an object is created when the first field arrives, or at the end
	/// if there are no fields at all.
	/// </summary>
	private static ixtador.S2C_SocialReturn Read(ixtador.S2C_SocialReturn instance, ProtoReader source)
	{
		// Declared outside the loop, so it holds the last enum value decoded. It is only written
		// to the object inside the field-3 branch.
		ixtador.SocialType tmpEnumVal = default(ixtador.SocialType);
		int num;
		// ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
		// ends the loop. For example, tag byte 0x10 splits into field 2, wire type varint (0x10 >>
		// 3 = 2, 0x10 & 7 = 0).
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Any field number without a case of its own is stored as extension data rather than
			// dropped. A Write that appends extension data can then re-emit it unchanged.
			default:
			{
				// The same lazy-create-and-note block is repeated in every branch. Whichever field
				// comes first creates the object, and NoteObject registers it with the reader
				// before any of its fields are assigned.
				if (instance == null)
				{
					ixtador.S2C_SocialReturn s2C_SocialReturn = (instance = new ixtador.S2C_SocialReturn());
					ProtoReader.NoteObject(s2C_SocialReturn, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_SocialReturn s2C_SocialReturn2 = (instance = new ixtador.S2C_SocialReturn());
					ProtoReader.NoteObject(s2C_SocialReturn2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ixtador.S2C_SocialReturn s2C_SocialReturn3 = (instance = new ixtador.S2C_SocialReturn());
					ProtoReader.NoteObject(s2C_SocialReturn3, source);
				}
				instance.errcode = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					ixtador.S2C_SocialReturn s2C_SocialReturn4 = (instance = new ixtador.S2C_SocialReturn());
					ProtoReader.NoteObject(s2C_SocialReturn4, source);
				}
				// Only the raw integers -1 and 1 through 6 are accepted. Any other value,
				// including 0, goes to ThrowEnumException.
				int num2 = source.ReadInt32();
				switch (num2)
				{
				// -1 is cast directly because no named member is used for it here. A varint of 2
				// instead matches the case below and becomes SocialType_2.
				case -1:
					tmpEnumVal = (ixtador.SocialType)(-1);
					break;
				case 1:
					tmpEnumVal = ixtador.SocialType.SocialType_1;
					break;
				case 2:
					tmpEnumVal = ixtador.SocialType.SocialType_2;
					break;
				case 3:
					tmpEnumVal = ixtador.SocialType.SocialType_3;
					break;
				case 4:
					tmpEnumVal = ixtador.SocialType.SocialType_4;
					break;
				case 5:
					tmpEnumVal = ixtador.SocialType.SocialType_5;
					break;
				case 6:
					tmpEnumVal = ixtador.SocialType.SocialType_6;
					break;
				default:
					source.ThrowEnumException(typeof(ixtador.SocialType), num2);
					break;
				}
				// Reached after one of the accepted cases sets tmpEnumVal. A value rejected by
				// ThrowEnumException does not reach this assignment.
				instance.type = tmpEnumVal;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ixtador.S2C_SocialReturn s2C_SocialReturn5 = (instance = new ixtador.S2C_SocialReturn());
					ProtoReader.NoteObject(s2C_SocialReturn5, source);
				}
				// The current people object is passed in, so the nested Read merges into it
				// instead of replacing it. If people is null, the nested Read builds a new
				// Socialist.
				ixtador.Socialist socialist = instance.people;
				// StartSubItem limits the reader to the length prefix of field 4, so the nested
				// loop stops at the end of this sub-message and not at the end of the outer
				// message.
				SubItemToken token = ProtoReader.StartSubItem(source);
				ixtador.Socialist socialist2 = mw_proto_serializer1.Read(socialist, source);
				ProtoReader.EndSubItem(token, source);
				// The property is only overwritten when the nested Read returned an object, so an
				// existing value is never replaced with null.
				if (socialist2 != null)
				{
					instance.people = socialist2;
				}
				break;
			}
			}
		}
		// Guarantees a non-null result even for an empty message: a zero-length payload still
		// returns a fresh, noted object.
		if (instance == null)
		{
			ixtador.S2C_SocialReturn s2C_SocialReturn6 = (instance = new ixtador.S2C_SocialReturn());
			ProtoReader.NoteObject(s2C_SocialReturn6, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes a diamond board message as field 1, which is written even when it is 0, followed
	/// by one length-delimited field 2 per list entry.
	/// </summary>
	private static void Write(ixtador.S2C_DiamondBoard obj, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws instead of being written with
		// this layout.
		if (obj.GetType() != typeof(ixtador.S2C_DiamondBoard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_DiamondBoard), obj.GetType());
		}
		int sessionID = obj.sessionID;
		// Field 1 with varint wire type produces tag byte 8 ((1 << 3) | 0).
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		// A null list writes nothing for field 2, and so does an empty one. On the wire the two
		// cases look the same.
		List<ixtador.DiamondBoardSingle> singles = obj.singles;
		if (singles != null)
		{
			List<ixtador.DiamondBoardSingle> list = singles;
			foreach (ixtador.DiamondBoardSingle item in list)
			{
				// Each element gets its own header, tag byte 18 ((2 << 3) | 2), which is the
				// unpacked repeated form the matching Read loops over.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem reserves space for the length prefix. EndSubItem fills it in after
				// the nested Write, so the two calls must bracket exactly one nested message.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				mw_proto_serializer1.Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Re-emits unknown fields captured by a previous Read; it comes last, after the known
		// fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a diamond board message. Field 1 sets sessionID, and field 2 is the repeated nested
	/// entry read by the loop below.
	/// </summary>
	private static ixtador.S2C_DiamondBoard Read(ixtador.S2C_DiamondBoard instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					ixtador.S2C_DiamondBoard s2C_DiamondBoard = (instance = new ixtador.S2C_DiamondBoard());
					ProtoReader.NoteObject(s2C_DiamondBoard, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_DiamondBoard s2C_DiamondBoard2 = (instance = new ixtador.S2C_DiamondBoard());
					ProtoReader.NoteObject(s2C_DiamondBoard2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
			{
				if (instance == null)
				{
					ixtador.S2C_DiamondBoard s2C_DiamondBoard3 = (instance = new ixtador.S2C_DiamondBoard());
					ProtoReader.NoteObject(s2C_DiamondBoard3, source);
				}
				// Starts from the existing list when there is one; otherwise a new local list is
				// created for the items read in this branch.
				List<ixtador.DiamondBoardSingle> list = instance.singles;
				if (list == null)
				{
					list = new List<ixtador.DiamondBoardSingle>();
				}
				// Remembers the current field number so the loop below only continues while the
				// next header repeats it.
				int fieldNumber = source.FieldNumber;
				// Runs at least once for the header already consumed. TryReadFieldHeader then
				// takes the next header only if it has the same number: three consecutive field-2
				// entries give three passes, and a different field ends the loop and is left for
				// the outer switch.
				do
				{
					List<ixtador.DiamondBoardSingle> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passes null so each element is a new DiamondBoardSingle rather than a merge
					// into an existing one.
					ixtador.DiamondBoardSingle item = mw_proto_serializer1.Read((ixtador.DiamondBoardSingle)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		// Ensures a non-null result when the message carried no fields.
		if (instance == null)
		{
			ixtador.S2C_DiamondBoard s2C_DiamondBoard4 = (instance = new ixtador.S2C_DiamondBoard());
			ProtoReader.NoteObject(s2C_DiamondBoard4, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes diamond info: fields 1 to 3 are written even when zero, followed by one field-4
	/// sub-message per infos entry.
	/// </summary>
	private static void Write(ixtador.S2C_DiamondInfo obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.S2C_DiamondInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_DiamondInfo), obj.GetType());
		}
		int sessionID = obj.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		int targetUid = obj.targetUid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(targetUid, dest);
		int targetTotalDiamond = obj.targetTotalDiamond;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(targetTotalDiamond, dest);
		// Null infos writes no field 4 at all.
		List<ixtador.DiamondSendInfo> infos = obj.infos;
		if (infos != null)
		{
			List<ixtador.DiamondSendInfo> list = infos;
			foreach (ixtador.DiamondSendInfo item in list)
			{
				// Field 4, length-delimited, gives tag byte 34 ((4 << 3) | 2) before each entry.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				mw_proto_serializer1.Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes diamond info. Fields 1 to 3 are plain int32 values, and field 4 is a repeated nested
	/// message read with the same repeat-while-same-field loop as the diamond board.
	/// </summary>
	private static ixtador.S2C_DiamondInfo Read(ixtador.S2C_DiamondInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					ixtador.S2C_DiamondInfo s2C_DiamondInfo = (instance = new ixtador.S2C_DiamondInfo());
					ProtoReader.NoteObject(s2C_DiamondInfo, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_DiamondInfo s2C_DiamondInfo2 = (instance = new ixtador.S2C_DiamondInfo());
					ProtoReader.NoteObject(s2C_DiamondInfo2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ixtador.S2C_DiamondInfo s2C_DiamondInfo3 = (instance = new ixtador.S2C_DiamondInfo());
					ProtoReader.NoteObject(s2C_DiamondInfo3, source);
				}
				instance.targetUid = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					ixtador.S2C_DiamondInfo s2C_DiamondInfo4 = (instance = new ixtador.S2C_DiamondInfo());
					ProtoReader.NoteObject(s2C_DiamondInfo4, source);
				}
				instance.targetTotalDiamond = source.ReadInt32();
				break;
			case 4:
			{
				if (instance == null)
				{
					ixtador.S2C_DiamondInfo s2C_DiamondInfo5 = (instance = new ixtador.S2C_DiamondInfo());
					ProtoReader.NoteObject(s2C_DiamondInfo5, source);
				}
				// Starts from the existing list if there is one; otherwise a local list is created
				// for this branch.
				List<ixtador.DiamondSendInfo> list = instance.infos;
				if (list == null)
				{
					list = new List<ixtador.DiamondSendInfo>();
				}
				// The loop continues only while the following header is field 4 again. Entries of
				// field 4 separated by other fields are handled by later passes through the outer
				// switch.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ixtador.DiamondSendInfo> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ixtador.DiamondSendInfo item = mw_proto_serializer1.Read((ixtador.DiamondSendInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			ixtador.S2C_DiamondInfo s2C_DiamondInfo6 = (instance = new ixtador.S2C_DiamondInfo());
			ProtoReader.NoteObject(s2C_DiamondInfo6, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes a team PvE battle record. Fields 1 and 2 are written even when zero; fields 3 to
	/// 6 are skipped when they are 0, so a reader sees their default instead.
	/// </summary>
	private static void Write(ixtador.S2C_TeamPveBattleRecord obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.S2C_TeamPveBattleRecord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_TeamPveBattleRecord), obj.GetType());
		}
		int sessionID = obj.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		int stageID = obj.stageID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(stageID, dest);
		// With money = 0 neither the header nor the value is written. With money = 150 the output
		// is tag byte 24 followed by the varint 150 (0x96 0x01).
		int num = obj.money;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = obj.honor;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.medal;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.medalCount;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		// A null record omits field 7 entirely; otherwise it is nested as a length-prefixed
		// sub-message.
		ixtador.BattleRecord record = obj.record;
		if (record != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(record, dest);
			mw_proto_serializer1.Write(record, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a team PvE battle record. A field that is absent keeps its current value on the
	/// instance passed in, or its initial value on a newly created one.
	/// </summary>
	private static ixtador.S2C_TeamPveBattleRecord Read(ixtador.S2C_TeamPveBattleRecord instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord2 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord3 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord3, source);
				}
				instance.stageID = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord4 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord4, source);
				}
				instance.money = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord5 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord5, source);
				}
				instance.honor = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord6 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord6, source);
				}
				instance.medal = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord7 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord7, source);
				}
				instance.medalCount = source.ReadInt32();
				break;
			case 7:
			{
				if (instance == null)
				{
					ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord8 = (instance = new ixtador.S2C_TeamPveBattleRecord());
					ProtoReader.NoteObject(s2C_TeamPveBattleRecord8, source);
				}
				// The instance is captured in a local before the nested Read, and the result is
				// assigned back through that same local.
				ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord9 = instance;
				ixtador.BattleRecord @record = instance.record;
				SubItemToken token = ProtoReader.StartSubItem(source);
				ixtador.BattleRecord battleRecord = mw_proto_serializer1.Read(@record, source);
				ProtoReader.EndSubItem(token, source);
				// As with other nested fields, a null result from the nested Read leaves the
				// existing record untouched.
				if (battleRecord != null)
				{
					s2C_TeamPveBattleRecord9.record = battleRecord;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			ixtador.S2C_TeamPveBattleRecord s2C_TeamPveBattleRecord10 = (instance = new ixtador.S2C_TeamPveBattleRecord());
			ProtoReader.NoteObject(s2C_TeamPveBattleRecord10, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes team PvE info. bInit is written even when false, while bReseted is written only
	/// when true. clearStages is written unpacked, one header per value.
	/// </summary>
	private static void Write(ixtador.S2C_TeamPveInfo obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.S2C_TeamPveInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_TeamPveInfo), obj.GetType());
		}
		int sessionID = obj.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		// Booleans use the varint wire type and encode as a single byte, 0 or 1.
		bool init = obj.bInit;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(init, dest);
		// A null clearStages writes no field 3. A list of [3, 5] writes tag 24, value 3, then tag
		// 24, value 5.
		List<int> clearStages = obj.clearStages;
		if (clearStages != null)
		{
			List<int> list = clearStages;
			foreach (int item in list)
			{
				// The header is repeated for every element because this writer uses the unpacked
				// form; the reader below also accepts the packed form.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		List<ixtador.TeamPveInfo> infos = obj.infos;
		if (infos != null)
		{
			List<ixtador.TeamPveInfo> list2 = infos;
			foreach (ixtador.TeamPveInfo item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				mw_proto_serializer1.Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// A false bReseted produces no bytes, and a reader that does not find field 5 leaves the
		// member at whatever value it already had.
		bool bReseted = obj.bReseted;
		if (bReseted)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(bReseted, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes team PvE info. Field 3 accepts both packed and unpacked encodings of the int list,
	/// and field 4 is a repeated nested message.
	/// </summary>
	private static ixtador.S2C_TeamPveInfo Read(ixtador.S2C_TeamPveInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo2 = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo3 = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo3, source);
				}
				instance.bInit = source.ReadBoolean();
				break;
			case 3:
			{
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo4 = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo4, source);
				}
				List<int> list = instance.clearStages;
				if (list == null)
				{
					list = new List<int>();
				}
				// A length-delimited wire type on field 3 means a packed run: one header, one
				// length, then raw varints. [3, 5] packed is tag 26, length 2, bytes 3 and 5.
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// HasSubValue keeps reading varints until the packed length is used up, so a
					// zero-length run adds no values.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// Unpacked form: each value carries its own field-3 header, and the loop
					// continues while the next header is field 3 again.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo5 = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo5, source);
				}
				// Starts from the existing list if there is one; otherwise a local list is created
				// for this branch.
				List<ixtador.TeamPveInfo> list2 = instance.infos;
				if (list2 == null)
				{
					list2 = new List<ixtador.TeamPveInfo>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ixtador.TeamPveInfo> list3 = list2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ixtador.TeamPveInfo item = mw_proto_serializer1.Read((ixtador.TeamPveInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list3.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
				if (instance == null)
				{
					ixtador.S2C_TeamPveInfo s2C_TeamPveInfo6 = (instance = new ixtador.S2C_TeamPveInfo());
					ProtoReader.NoteObject(s2C_TeamPveInfo6, source);
				}
				instance.bReseted = source.ReadBoolean();
				break;
			}
		}
		if (instance == null)
		{
			ixtador.S2C_TeamPveInfo s2C_TeamPveInfo7 = (instance = new ixtador.S2C_TeamPveInfo());
			ProtoReader.NoteObject(s2C_TeamPveInfo7, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes army base data. Integer fields 1 to 9 are written even when zero; the strings in
	/// fields 10 and 11 are skipped only when null.
	/// </summary>
	private static void Write(ixtador.S2C_ArmyBase obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.S2C_ArmyBase))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ArmyBase), obj.GetType());
		}
		int sessionID = obj.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(level, dest);
		int rank = obj.rank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rank, dest);
		int playerNum = obj.playerNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(playerNum, dest);
		int playerMax = obj.playerMax;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(playerMax, dest);
		int qq = obj.qq;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(qq, dest);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(exp, dest);
		int weekPoint = obj.weekPoint;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(weekPoint, dest);
		int point = obj.point;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(point, dest);
		// Null skips field 10, but an empty string is still written, as a header plus a zero
		// length.
		string name = obj.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string board = obj.board;
		if (board != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			ProtoWriter.WriteString(board, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes army base data. Fields 1 to 9 are int32 varints, and fields 10 and 11 are
	/// length-delimited strings.
	/// </summary>
	private static ixtador.S2C_ArmyBase Read(ixtador.S2C_ArmyBase instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
			case 1:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase2 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase2, source);
				}
				instance.sessionID = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase3 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase3, source);
				}
				instance.level = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase4 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase4, source);
				}
				instance.rank = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase5 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase5, source);
				}
				instance.playerNum = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase6 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase6, source);
				}
				instance.playerMax = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase7 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase7, source);
				}
				instance.qq = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase8 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase8, source);
				}
				instance.exp = source.ReadInt32();
				break;
			case 8:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase9 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase9, source);
				}
				instance.weekPoint = source.ReadInt32();
				break;
			case 9:
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase10 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase10, source);
				}
				instance.point = source.ReadInt32();
				break;
			case 10:
			{
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase11 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase11, source);
				}
				// The instance is captured in a local and the name is assigned through it only
				// when ReadString returned a non-null value; otherwise the current name is left as
				// it was.
				ixtador.S2C_ArmyBase s2C_ArmyBase12 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					s2C_ArmyBase12.name = text;
				}
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					ixtador.S2C_ArmyBase s2C_ArmyBase13 = (instance = new ixtador.S2C_ArmyBase());
					ProtoReader.NoteObject(s2C_ArmyBase13, source);
				}
				ixtador.S2C_ArmyBase s2C_ArmyBase14 = instance;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					s2C_ArmyBase14.board = text2;
				}
				break;
			}
			}
		}
		if (instance == null)
		{
			ixtador.S2C_ArmyBase s2C_ArmyBase15 = (instance = new ixtador.S2C_ArmyBase());
			ProtoReader.NoteObject(s2C_ArmyBase15, source);
		}
		return instance;
	}

	/// <summary>
	/// Serializes an army list page: fields 1 to 3 (session, page, maximum page) are written even
	/// when zero, followed by one field-4 sub-message per entry.
	/// </summary>
	private static void Write(ixtador.S2C_ArmyList obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.S2C_ArmyList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.S2C_ArmyList), obj.GetType());
		}
		int sessionID = obj.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(sessionID, dest);
		int page = obj.page;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(page, dest);
		int maxPage = obj.maxPage;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxPage, dest);
		// A null armys list writes no field 4; each entry is otherwise nested through the
		// ArmyListInfo Write overload.
		List<ixtador.ArmyListInfo> armys = obj.armys;
		if (armys != null)
		{
			List<ixtador.ArmyListInfo> list = armys;
			foreach (ixtador.ArmyListInfo item in list)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				mw_proto_serializer1.Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
