/*
 * Binary protobuf serializer built on protobuf-net's TypeModel for a fixed set of message, record
 * and enum types, with field reading and writing written out by hand rather than found by
 * reflection. The constructor fills knownTypes, GetKeyImpl turns a Type into its index in that
 * array, and Serialize and Deserialize switch on that index to reach the matching static Write or
 * Read overload. For ScenePosition, writing emits field 1 and an optional nested field 2, then any
 * retained unknown fields, while reading fills or creates the object field by field. HitType
 * travels as a varint between 0 and 4, and value-type keys pass through small boxing helpers on
 * the way in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ixtador;
public sealed partial class mw_proto_serializer2 : TypeModel {
	/// <summary>
	/// Writes one ScenePosition as protobuf fields into dest; the caller has already written the
	/// enclosing header or started the sub-message, so this writes only the body.
	/// </summary>
	private static void Write(ScenePosition value, ProtoWriter dest){
		// Only the exact type is accepted: a subclass instance is rejected because this writer
		// knows only ScenePosition's own fields and would drop any extra ones.
		if(value.GetType() != typeof(ScenePosition))
			TypeModel.ThrowUnexpectedSubtype(typeof(ScenePosition), value.GetType());
		// sceneID is written every time, even when it is 0, as field 1 with varint wire type; for
		// sceneID 5 the bytes are 0x08 0x05, where 0x08 is (1 << 3) | 0.
		Int32 val1 = value.sceneID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val1, dest);
		ixtador.Point val2 = value.position;
		// position is optional, so a null Point writes nothing and the field is absent on the
		// wire; on reading, the Point then stays whatever the target object already held.
		if(val2 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// Field 2 uses the length-delimited wire type, so the Point body is bracketed by
			// StartSubItem and EndSubItem, which record where it starts and then fix up its length
			// prefix; the token must be handed back to the same writer.
			SubItemToken token2 = ProtoWriter.StartSubItem(val2, dest);
			// Overload resolution picks the Write(Point, ProtoWriter) member of this class, so the
			// nested body follows Point's own field layout.
			Write(val2, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		// Re-emits unknown fields that Read captured into the object's extension data, so fields
		// this model does not know survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Reads a ScenePosition body from source, merging into value when one is passed in, or
	/// creating a new instance when value is null; the result is never null.
	/// </summary>
	private static ScenePosition Read(ScenePosition value, ProtoReader source){
		int field;
		// ReadFieldHeader returns 0 at the end of the current sub-message or stream, which ends
		// the loop; fields may come in any order and repeated fields simply overwrite earlier
		// values.
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1:
					// The object is created lazily on the first field seen, and NoteObject
					// registers it with the reader right away so reference tracking can resolve
					// back-references to it during the rest of the read.
					if(value == null) {
						ScenePosition tmp = new ScenePosition();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// A later field 1 in the same body replaces an earlier one, as protobuf merge
					// rules expect for a scalar.
					value.sceneID = source.ReadInt32();
					break;
				case 2:
					if(value == null) {
						ScenePosition tmp = new ScenePosition();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// The owner is captured before the nested read so the Point can be assigned
					// back to the same ScenePosition afterwards.
					ixtador.ScenePosition object2 = value;
					// The existing Point is passed into the nested Read so that a second field 2
					// merges into it instead of starting from an empty Point.
					ixtador.Point val2 = value.position;
					// StartSubItem reads the length prefix and limits the reader to the nested
					// bytes; EndSubItem must follow to restore the outer limit, or the outer loop
					// would keep reading inside the Point.
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					val2 = Read(val2, source);
					ProtoReader.EndSubItem(token2, source);
					// Assigned only when the nested read produced an object, so an existing
					// position is never cleared by this path.
					if(val2 != null) object2.position = val2;
					break;
				default:
					if(value == null) {
						ScenePosition tmp = new ScenePosition();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Unknown field numbers are kept in the object's extension data instead of
					// being skipped, which is what lets the Write method emit them again later.
					source.AppendExtensionData(value);
					break;
			}
		}
		// An empty body with no fields at all still yields a fresh ScenePosition with default
		// values, so callers never receive null from this method.
		if(value == null) {
			ScenePosition tmp = new ScenePosition();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}
	/// <summary>
	/// Writes a HitType as field 1 with varint wire type, mapping each named member to a fixed wire
	/// number from 0 to 4; for example CRIT becomes the bytes 0x08 0x02.
	/// </summary>
	private static void Write(ixtador.BattleTarget.HitType value, ProtoWriter dest){
		int num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The wire numbers are listed explicitly per member, so the encoding depends on this table
		// and not on the enum's underlying values.
		switch(value) {
			case ixtador.BattleTarget.HitType.NOTHING:
				num = 0;
				break;
			case ixtador.BattleTarget.HitType.NORMAL:
				num = 1;
				break;
			case ixtador.BattleTarget.HitType.CRIT:
				num = 2;
				break;
			case ixtador.BattleTarget.HitType.MISS:
				num = 3;
				break;
			case ixtador.BattleTarget.HitType.DEAD:
				num = 4;
				break;
			default:
				// Any value outside the five named members, such as a cast integer, is reported
				// through protobuf-net's enum exception; the default assignment after it only
				// keeps num definitely assigned for C#.
				ProtoWriter.ThrowEnumException(dest, value);
				num = default(int);
				break;
		}
		ProtoWriter.WriteInt32(num, dest);
	}
	/// <summary>
	/// Maps a varint read from source back to a HitType using the inverse of the Write table; the
	/// incoming value parameter is not used, so the result depends only on the wire number.
	/// </summary>
	private static ixtador.BattleTarget.HitType Read(ixtador.BattleTarget.HitType value, ProtoReader source){
		ixtador.BattleTarget.HitType result;
		// For example, a raw value of 3 gives MISS, and a raw value of 7 reaches the default
		// branch.
		int raw = source.ReadInt32();
		switch(raw) {
			case 0:
				result = ixtador.BattleTarget.HitType.NOTHING;
				break;
			case 1:
				result = ixtador.BattleTarget.HitType.NORMAL;
				break;
			case 2:
				result = ixtador.BattleTarget.HitType.CRIT;
				break;
			case 3:
				result = ixtador.BattleTarget.HitType.MISS;
				break;
			case 4:
				result = ixtador.BattleTarget.HitType.DEAD;
				break;
			default:
				// A wire number outside 0 to 4 is reported through the reader's enum exception
				// with the target type and the raw value; the default result after it only
				// satisfies definite assignment.
				source.ThrowEnumException(typeof(ixtador.BattleTarget.HitType), raw);
				result = default(ixtador.BattleTarget.HitType);
				break;
		}
		return result;
	}
	/// <summary>
	/// The key for a type is its position in knownTypes, so ScenePosition maps to 102 and HitType
	/// to 103; a type that is not listed gives -1 from IndexOf.
	/// </summary>
	protected override int GetKeyImpl(Type type){
		return ((IList)knownTypes).IndexOf(type);
	}
	/// <summary>
	/// Dispatches on the key from GetKeyImpl, casts value to that key's type, and calls the
	/// matching Write overload. The case numbers must follow the order of the knownTypes array in
	/// the constructor, or a value would be cast to the wrong type. A key with no case, such as -1,
	/// writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest){
		switch(key) {
			case 0:
				Write((ixtador.S2C_ArmyListDetail)value, dest);
				break;
			case 1:
				Write((ixtador.S2C_ArmyMember)value, dest);
				break;
			case 2:
				Write((ixtador.S2C_ArmyLog)value, dest);
				break;
			case 3:
				Write((ixtador.S2C_ArmyApply)value, dest);
				break;
			case 4:
				Write((ixtador.S2C_ArmyReturn)value, dest);
				break;
			case 5:
				Write((ixtador.S2C_JoinInfo)value, dest);
				break;
			case 6:
				Write((ixtador.S2C_ArmyPlayerInfo)value, dest);
				break;
			case 7:
				Write((ixtador.S2C_TeamPvPBattleRecord)value, dest);
				break;
			case 8:
				Write((ixtador.S2C_TeamPVPBattleRecords)value, dest);
				break;
			case 9:
				Write((ixtador.S2C_ArmyActivityInfo)value, dest);
				break;
			case 10:
				Write((ixtador.S2C_QQInfo)value, dest);
				break;
			case 11:
				Write((ixtador.S2C_ArmyBattleInfo)value, dest);
				break;
			case 12:
				Write((ixtador.S2C_ArmyInspireReturn)value, dest);
				break;
			case 13:
				Write((ixtador.S2C_ArmyBattleInfoAfterRecord)value, dest);
				break;
			case 14:
				Write((ixtador.S2C_ArmyRegInfo)value, dest);
				break;
			case 15:
				Write((ixtador.S2C_CakeLogInfo)value, dest);
				break;
			case 16:
				Write((ixtador.S2C_ArmyBattleResult16)value, dest);
				break;
			case 17:
				Write((ixtador.S2C_TownBuffInfo)value, dest);
				break;
			case 18:
				Write((ixtador.S2C_ArmyReward)value, dest);
				break;
			case 19:
				Write((ixtador.S2C_EliteInfo)value, dest);
				break;
			case 20:
				Write((ixtador.S2C_ShowItem)value, dest);
				break;
			case 21:
				Write((ixtador.S2C_ShowEquipDetail)value, dest);
				break;
			case 22:
				Write((ixtador.S2C_TicketReward)value, dest);
				break;
			case 23:
				Write((ixtador.S2C_VipInfo)value, dest);
				break;
			case 24:
				Write((ixtador.S2C_AdventureInfo)value, dest);
				break;
			case 25:
				Write((ixtador.S2C_AdventureReturn)value, dest);
				break;
			case 26:
				Write((ixtador.S2C_UseItemReturn)value, dest);
				break;
			case 27:
				Write((ixtador.S2C_LotteryInfo)value, dest);
				break;
			case 28:
				Write((ixtador.S2C_DiscountFixInfo)value, dest);
				break;
			case 29:
				Write((ixtador.S2C_DiscountStateInfo)value, dest);
				break;
			case 30:
				Write((ixtador.S2C_DancePlayerInfo)value, dest);
				break;
			case 31:
				Write((ixtador.S2C_DanceBattleReward)value, dest);
				break;
			case 32:
				Write((ixtador.S2C_DanceRankInfo)value, dest);
				break;
			case 33:
				Write((ixtador.S2C_DanceBattleRecord)value, dest);
				break;
			case 34:
				Write((ixtador.S2C_VipFixInfo)value, dest);
				break;
			case 35:
				Write((ixtador.S2C_GuardInfo)value, dest);
				break;
			case 36:
				Write((ixtador.S2C_GuardReturn)value, dest);
				break;
			case 37:
				Write((ixtador.S2C_StarCoolInfo)value, dest);
				break;
			case 38:
				Write((ixtador.S2C_StarLevelInfo)value, dest);
				break;
			case 39:
				Write((ixtador.S2C_StarItemInfo)value, dest);
				break;
			case 40:
				Write((ixtador.S2C_DualInfo)value, dest);
				break;
			case 41:
				Write((ixtador.S2C_NewTitleInfo)value, dest);
				break;
			case 42:
				Write((ixtador.S2C_TitleInfo)value, dest);
				break;
			case 43:
				Write((ixtador.S2C_SelectTitleInfo)value, dest);
				break;
			case 44:
				Write((ixtador.S2C_GodInfo)value, dest);
				break;
			case 45:
				Write((ixtador.S2C_GodOwnInfo)value, dest);
				break;
			case 46:
				Write((ixtador.S2C_GodCupInfo)value, dest);
				break;
			case 47:
				Write((ixtador.S2C_AppStoreTransactionID)value, dest);
				break;
			case 48:
				Write((ixtador.C2S_HeartBeat)value, dest);
				break;
			case 49:
				Write((ixtador.C2S_CreateCharacter)value, dest);
				break;
			case 50:
				Write((ixtador.C2S_Walk)value, dest);
				break;
			case 51:
				Write((ixtador.ArmyMember)value, dest);
				break;
			case 52:
				Write((ixtador.ArmyLog)value, dest);
				break;
			case 53:
				Write((ixtador.ArmyApply)value, dest);
				break;
			case 54:
				Write((ixtador.ArmyTitle)value, dest);
				break;
			case 55:
				Write((ixtador.BattleRecord)value, dest);
				break;
			case 56:
				Write((ixtador.ArmyBattleInfo)value, dest);
				break;
			case 57:
				Write((ixtador.ArmyRegInfo)value, dest);
				break;
			case 58:
				Write((ixtador.CakeLog)value, dest);
				break;
			case 59:
				Write((ixtador.ArmyBattleResultInfo)value, dest);
				break;
			case 60:
				Write((ixtador.TownBuff)value, dest);
				break;
			case 61:
				Write((ixtador.ArmyReward)value, dest);
				break;
			case 62:
				Write((ixtador.StoneInfo)value, dest);
				break;
			case 63:
				Write((ixtador.StoneEquipInfo)value, dest);
				break;
			case 64:
				Write((ixtador.SignInfo)value, dest);
				break;
			case 65:
				Write((ixtador.Reward)value, dest);
				break;
			case 66:
				Write((ixtador.AdventureInfo)value, dest);
				break;
			case 67:
				Write((ixtador.LotteryRewardInfo)value, dest);
				break;
			case 68:
				Write((ixtador.DiscountFixInfo)value, dest);
				break;
			case 69:
				Write((ixtador.DanceRecordInfo)value, dest);
				break;
			case 70:
				Write((ixtador.DanceRankInfo)value, dest);
				break;
			case 71:
				Write((ixtador.VipUpgradeInfo)value, dest);
				break;
			case 72:
				Write((ixtador.VipRightInfo)value, dest);
				break;
			case 73:
				Write((ixtador.StarItemDataInfo)value, dest);
				break;
			case 74:
				Write((ixtador.DualPlayerInfo)value, dest);
				break;
			case 75:
				Write((ixtador.UnlockTitleInfo)value, dest);
				break;
			case 76:
				Write((ixtador.WaitTitleInfo)value, dest);
				break;
			case 77:
				Write((ixtador.GodOwnInfo)value, dest);
				break;
			case 78:
				Write((ixtador.GodCupInfo)value, dest);
				break;
			case 79:
				Write((ixtador.GodPlayerInfo)value, dest);
				break;
			case 80:
				Write((ixtador.JobType)value, dest);
				break;
			case 81:
				Write((ixtador.Point)value, dest);
				break;
			case 82:
				Write((ixtador.t_float)value, dest);
				break;
			case 83:
				Write((ixtador.ArmyLog.ArmyLogType)value, dest);
				break;
			case 84:
				Write((ixtador.BattleActor)value, dest);
				break;
			case 85:
				Write((ixtador.BattleEvent)value, dest);
				break;
			case 86:
				Write((ixtador.BattleRecord.BattleResult)value, dest);
				break;
			case 87:
				Write((ixtador.BattleRecord.BattleType)value, dest);
				break;
			case 88:
				Write((ixtador.BattleReward)value, dest);
				break;
			case 89:
				Write((ixtador.StageReward)value, dest);
				break;
			case 90:
				Write((ixtador.ArmyBattleMember)value, dest);
				break;
			case 91:
				Write((ixtador.TownBuff.TownBuffType)value, dest);
				break;
			case 92:
				Write((ixtador.SignData)value, dest);
				break;
			case 93:
				Write((ixtador.Reward.RewardType)value, dest);
				break;
			case 94:
				Write((ixtador.VipLevelValue)value, dest);
				break;
			case 95:
				Write((ixtador.GodDataInfo)value, dest);
				break;
			case 96:
				Write((ixtador.BattleActor.BattleSide)value, dest);
				break;
			case 97:
				Write((ixtador.ScenePlayerInfo)value, dest);
				break;
			case 98:
				Write((ixtador.BattleEvent.EventType)value, dest);
				break;
			case 99:
				Write((ixtador.BattleTarget)value, dest);
				break;
			case 100:
				Write((ixtador.BattleBuff)value, dest);
				break;
			case 101:
				Write((ixtador.ArmyBattleState)value, dest);
				break;
			case 102:
				Write((ixtador.ScenePosition)value, dest);
				break;
			// HitType is a value type, so the boxed object is unboxed by the cast; its Write
			// overload adds its own field 1 header before the number.
			case 103:
				Write((ixtador.BattleTarget.HitType)value, dest);
				break;
		}
	}
	/// <summary>
	/// Mirrors Serialize with the same key numbering and returns the object that was read or
	/// merged. Reference-type keys cast value directly, which passes null through so their Read can
	/// create a new instance. Keys whose values may be value types go through the ReadBoxed helpers
	/// instead.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source){
		switch(key) {
			case 0:
				return Read((ixtador.S2C_ArmyListDetail)value, source);
			case 1:
				return Read((ixtador.S2C_ArmyMember)value, source);
			case 2:
				return Read((ixtador.S2C_ArmyLog)value, source);
			case 3:
				return Read((ixtador.S2C_ArmyApply)value, source);
			case 4:
				return Read((ixtador.S2C_ArmyReturn)value, source);
			case 5:
				return Read((ixtador.S2C_JoinInfo)value, source);
			case 6:
				return Read((ixtador.S2C_ArmyPlayerInfo)value, source);
			case 7:
				return Read((ixtador.S2C_TeamPvPBattleRecord)value, source);
			case 8:
				return Read((ixtador.S2C_TeamPVPBattleRecords)value, source);
			case 9:
				return Read((ixtador.S2C_ArmyActivityInfo)value, source);
			case 10:
				return Read((ixtador.S2C_QQInfo)value, source);
			case 11:
				return Read((ixtador.S2C_ArmyBattleInfo)value, source);
			case 12:
				return Read((ixtador.S2C_ArmyInspireReturn)value, source);
			case 13:
				return Read((ixtador.S2C_ArmyBattleInfoAfterRecord)value, source);
			case 14:
				return Read((ixtador.S2C_ArmyRegInfo)value, source);
			case 15:
				return Read((ixtador.S2C_CakeLogInfo)value, source);
			case 16:
				return Read((ixtador.S2C_ArmyBattleResult16)value, source);
			case 17:
				return Read((ixtador.S2C_TownBuffInfo)value, source);
			case 18:
				return Read((ixtador.S2C_ArmyReward)value, source);
			case 19:
				return Read((ixtador.S2C_EliteInfo)value, source);
			case 20:
				return Read((ixtador.S2C_ShowItem)value, source);
			case 21:
				return Read((ixtador.S2C_ShowEquipDetail)value, source);
			case 22:
				return Read((ixtador.S2C_TicketReward)value, source);
			case 23:
				return Read((ixtador.S2C_VipInfo)value, source);
			case 24:
				return Read((ixtador.S2C_AdventureInfo)value, source);
			case 25:
				return Read((ixtador.S2C_AdventureReturn)value, source);
			case 26:
				return Read((ixtador.S2C_UseItemReturn)value, source);
			case 27:
				return Read((ixtador.S2C_LotteryInfo)value, source);
			case 28:
				return Read((ixtador.S2C_DiscountFixInfo)value, source);
			case 29:
				return Read((ixtador.S2C_DiscountStateInfo)value, source);
			case 30:
				return Read((ixtador.S2C_DancePlayerInfo)value, source);
			case 31:
				return Read((ixtador.S2C_DanceBattleReward)value, source);
			case 32:
				return Read((ixtador.S2C_DanceRankInfo)value, source);
			case 33:
				return Read((ixtador.S2C_DanceBattleRecord)value, source);
			case 34:
				return Read((ixtador.S2C_VipFixInfo)value, source);
			case 35:
				return Read((ixtador.S2C_GuardInfo)value, source);
			case 36:
				return Read((ixtador.S2C_GuardReturn)value, source);
			case 37:
				return Read((ixtador.S2C_StarCoolInfo)value, source);
			case 38:
				return Read((ixtador.S2C_StarLevelInfo)value, source);
			case 39:
				return Read((ixtador.S2C_StarItemInfo)value, source);
			case 40:
				return Read((ixtador.S2C_DualInfo)value, source);
			case 41:
				return Read((ixtador.S2C_NewTitleInfo)value, source);
			case 42:
				return Read((ixtador.S2C_TitleInfo)value, source);
			case 43:
				return Read((ixtador.S2C_SelectTitleInfo)value, source);
			case 44:
				return Read((ixtador.S2C_GodInfo)value, source);
			case 45:
				return Read((ixtador.S2C_GodOwnInfo)value, source);
			case 46:
				return Read((ixtador.S2C_GodCupInfo)value, source);
			case 47:
				return Read((ixtador.S2C_AppStoreTransactionID)value, source);
			case 48:
				return Read((ixtador.C2S_HeartBeat)value, source);
			case 49:
				return Read((ixtador.C2S_CreateCharacter)value, source);
			case 50:
				return Read((ixtador.C2S_Walk)value, source);
			case 51:
				return Read((ixtador.ArmyMember)value, source);
			case 52:
				return Read((ixtador.ArmyLog)value, source);
			case 53:
				return Read((ixtador.ArmyApply)value, source);
			case 54:
				// Routed through a boxing helper, because unboxing a null object to a value type
				// would throw, while a plain cast passes null through for reference types.
				return ReadBoxedArmyTitle(value, source);
			case 55:
				return Read((ixtador.BattleRecord)value, source);
			case 56:
				return Read((ixtador.ArmyBattleInfo)value, source);
			case 57:
				return Read((ixtador.ArmyRegInfo)value, source);
			case 58:
				return Read((ixtador.CakeLog)value, source);
			case 59:
				return Read((ixtador.ArmyBattleResultInfo)value, source);
			case 60:
				return Read((ixtador.TownBuff)value, source);
			case 61:
				return Read((ixtador.ArmyReward)value, source);
			case 62:
				return Read((ixtador.StoneInfo)value, source);
			case 63:
				return Read((ixtador.StoneEquipInfo)value, source);
			case 64:
				return Read((ixtador.SignInfo)value, source);
			case 65:
				return Read((ixtador.Reward)value, source);
			case 66:
				return Read((ixtador.AdventureInfo)value, source);
			case 67:
				return Read((ixtador.LotteryRewardInfo)value, source);
			case 68:
				return Read((ixtador.DiscountFixInfo)value, source);
			case 69:
				return Read((ixtador.DanceRecordInfo)value, source);
			case 70:
				return Read((ixtador.DanceRankInfo)value, source);
			case 71:
				return Read((ixtador.VipUpgradeInfo)value, source);
			case 72:
				return Read((ixtador.VipRightInfo)value, source);
			case 73:
				return Read((ixtador.StarItemDataInfo)value, source);
			case 74:
				return Read((ixtador.DualPlayerInfo)value, source);
			case 75:
				return Read((ixtador.UnlockTitleInfo)value, source);
			case 76:
				return Read((ixtador.WaitTitleInfo)value, source);
			case 77:
				return Read((ixtador.GodOwnInfo)value, source);
			case 78:
				return Read((ixtador.GodCupInfo)value, source);
			case 79:
				return Read((ixtador.GodPlayerInfo)value, source);
			case 80:
				// Same boxed path as the ArmyTitle key: a null value starts from the type's
				// default.
				return ReadBoxedJobType(value, source);
			case 81:
				return Read((ixtador.Point)value, source);
			case 82:
				return Read((ixtador.t_float)value, source);
			case 83:
				return ReadBoxedArmyLogType(value, source);
			case 84:
				return Read((ixtador.BattleActor)value, source);
			case 85:
				return Read((ixtador.BattleEvent)value, source);
			case 86:
				return ReadBoxedBattleResult(value, source);
			case 87:
				return ReadBoxedBattleType(value, source);
			case 88:
				return Read((ixtador.BattleReward)value, source);
			case 89:
				return Read((ixtador.StageReward)value, source);
			case 90:
				return Read((ixtador.ArmyBattleMember)value, source);
			case 91:
				return ReadBoxedTownBuffType(value, source);
			case 92:
				return Read((ixtador.SignData)value, source);
			case 93:
				return ReadBoxedRewardType(value, source);
			case 94:
				return Read((ixtador.VipLevelValue)value, source);
			case 95:
				return Read((ixtador.GodDataInfo)value, source);
			case 96:
				return ReadBoxedBattleSide(value, source);
			case 97:
				return Read((ixtador.ScenePlayerInfo)value, source);
			case 98:
				return ReadBoxedEventType(value, source);
			case 99:
				return Read((ixtador.BattleTarget)value, source);
			case 100:
				return Read((ixtador.BattleBuff)value, source);
			case 101:
				return ReadBoxedArmyBattleState(value, source);
			case 102:
				return Read((ixtador.ScenePosition)value, source);
			case 103:
				return ReadBoxedHitType(value, source);
		}
		// Any key outside the cases above, including -1 for an unlisted type, gives null instead
		// of an exception.
		return null;
	}
	/// <summary>
	/// Each ReadBoxed helper takes a boxed value or null: null starts from default of the type, and
	/// otherwise the box is unboxed and passed in to be merged. The Read result is boxed again on
	/// return, so Deserialize can hand it back as object.
	/// </summary>
	internal static object ReadBoxedArmyTitle(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.ArmyTitle), reader) : Read((ixtador.ArmyTitle)obj, reader);
	}
	internal static object ReadBoxedJobType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.JobType), reader) : Read((ixtador.JobType)obj, reader);
	}
	internal static object ReadBoxedArmyLogType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.ArmyLog.ArmyLogType), reader) : Read((ixtador.ArmyLog.ArmyLogType)obj, reader);
	}
	internal static object ReadBoxedBattleResult(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.BattleRecord.BattleResult), reader) : Read((ixtador.BattleRecord.BattleResult)obj, reader);
	}
	internal static object ReadBoxedBattleType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.BattleRecord.BattleType), reader) : Read((ixtador.BattleRecord.BattleType)obj, reader);
	}
	internal static object ReadBoxedTownBuffType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.TownBuff.TownBuffType), reader) : Read((ixtador.TownBuff.TownBuffType)obj, reader);
	}
	internal static object ReadBoxedRewardType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.Reward.RewardType), reader) : Read((ixtador.Reward.RewardType)obj, reader);
	}
	internal static object ReadBoxedBattleSide(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.BattleActor.BattleSide), reader) : Read((ixtador.BattleActor.BattleSide)obj, reader);
	}
	internal static object ReadBoxedEventType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.BattleEvent.EventType), reader) : Read((ixtador.BattleEvent.EventType)obj, reader);
	}
	internal static object ReadBoxedArmyBattleState(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.ArmyBattleState), reader) : Read((ixtador.ArmyBattleState)obj, reader);
	}
	/// <summary>
	/// For HitType the passed-in value makes no difference, because its Read ignores it; a null box
	/// and a boxed NORMAL read the same bytes to the same result.
	/// </summary>
	internal static object ReadBoxedHitType(object obj, ProtoReader reader){
		return obj == null ? Read(default(ixtador.BattleTarget.HitType), reader) : Read((ixtador.BattleTarget.HitType)obj, reader);
	}
	/// <summary>
	/// Builds the type table that defines every key used by this model; nothing else in this class
	/// assigns knownTypes.
	/// </summary>
	public mw_proto_serializer2(){
		// The order is the wire-model contract: index 0 is S2C_ArmyListDetail and index 103 is
		// BattleTarget.HitType, matching case 0 to case 103 in Serialize and Deserialize.
		// Inserting or moving an entry shifts every later key, so both switches must be changed in
		// the same way.
		knownTypes = new Type[] {
			typeof(ixtador.S2C_ArmyListDetail),
			typeof(ixtador.S2C_ArmyMember),
			typeof(ixtador.S2C_ArmyLog),
			typeof(ixtador.S2C_ArmyApply),
			typeof(ixtador.S2C_ArmyReturn),
			typeof(ixtador.S2C_JoinInfo),
			typeof(ixtador.S2C_ArmyPlayerInfo),
			typeof(ixtador.S2C_TeamPvPBattleRecord),
			typeof(ixtador.S2C_TeamPVPBattleRecords),
			typeof(ixtador.S2C_ArmyActivityInfo),
			typeof(ixtador.S2C_QQInfo),
			typeof(ixtador.S2C_ArmyBattleInfo),
			typeof(ixtador.S2C_ArmyInspireReturn),
			typeof(ixtador.S2C_ArmyBattleInfoAfterRecord),
			typeof(ixtador.S2C_ArmyRegInfo),
			typeof(ixtador.S2C_CakeLogInfo),
			typeof(ixtador.S2C_ArmyBattleResult16),
			typeof(ixtador.S2C_TownBuffInfo),
			typeof(ixtador.S2C_ArmyReward),
			typeof(ixtador.S2C_EliteInfo),
			typeof(ixtador.S2C_ShowItem),
			typeof(ixtador.S2C_ShowEquipDetail),
			typeof(ixtador.S2C_TicketReward),
			typeof(ixtador.S2C_VipInfo),
			typeof(ixtador.S2C_AdventureInfo),
			typeof(ixtador.S2C_AdventureReturn),
			typeof(ixtador.S2C_UseItemReturn),
			typeof(ixtador.S2C_LotteryInfo),
			typeof(ixtador.S2C_DiscountFixInfo),
			typeof(ixtador.S2C_DiscountStateInfo),
			typeof(ixtador.S2C_DancePlayerInfo),
			typeof(ixtador.S2C_DanceBattleReward),
			typeof(ixtador.S2C_DanceRankInfo),
			typeof(ixtador.S2C_DanceBattleRecord),
			typeof(ixtador.S2C_VipFixInfo),
			typeof(ixtador.S2C_GuardInfo),
			typeof(ixtador.S2C_GuardReturn),
			typeof(ixtador.S2C_StarCoolInfo),
			typeof(ixtador.S2C_StarLevelInfo),
			typeof(ixtador.S2C_StarItemInfo),
			typeof(ixtador.S2C_DualInfo),
			typeof(ixtador.S2C_NewTitleInfo),
			typeof(ixtador.S2C_TitleInfo),
			typeof(ixtador.S2C_SelectTitleInfo),
			typeof(ixtador.S2C_GodInfo),
			typeof(ixtador.S2C_GodOwnInfo),
			typeof(ixtador.S2C_GodCupInfo),
			typeof(ixtador.S2C_AppStoreTransactionID),
			typeof(ixtador.C2S_HeartBeat),
			typeof(ixtador.C2S_CreateCharacter),
			typeof(ixtador.C2S_Walk),
			typeof(ixtador.ArmyMember),
			typeof(ixtador.ArmyLog),
			typeof(ixtador.ArmyApply),
			typeof(ixtador.ArmyTitle),
			typeof(ixtador.BattleRecord),
			typeof(ixtador.ArmyBattleInfo),
			typeof(ixtador.ArmyRegInfo),
			typeof(ixtador.CakeLog),
			typeof(ixtador.ArmyBattleResultInfo),
			typeof(ixtador.TownBuff),
			typeof(ixtador.ArmyReward),
			typeof(ixtador.StoneInfo),
			typeof(ixtador.StoneEquipInfo),
			typeof(ixtador.SignInfo),
			typeof(ixtador.Reward),
			typeof(ixtador.AdventureInfo),
			typeof(ixtador.LotteryRewardInfo),
			typeof(ixtador.DiscountFixInfo),
			typeof(ixtador.DanceRecordInfo),
			typeof(ixtador.DanceRankInfo),
			typeof(ixtador.VipUpgradeInfo),
			typeof(ixtador.VipRightInfo),
			typeof(ixtador.StarItemDataInfo),
			typeof(ixtador.DualPlayerInfo),
			typeof(ixtador.UnlockTitleInfo),
			typeof(ixtador.WaitTitleInfo),
			typeof(ixtador.GodOwnInfo),
			typeof(ixtador.GodCupInfo),
			typeof(ixtador.GodPlayerInfo),
			typeof(ixtador.JobType),
			typeof(ixtador.Point),
			typeof(ixtador.t_float),
			typeof(ixtador.ArmyLog.ArmyLogType),
			typeof(ixtador.BattleActor),
			typeof(ixtador.BattleEvent),
			typeof(ixtador.BattleRecord.BattleResult),
			typeof(ixtador.BattleRecord.BattleType),
			typeof(ixtador.BattleReward),
			typeof(ixtador.StageReward),
			typeof(ixtador.ArmyBattleMember),
			typeof(ixtador.TownBuff.TownBuffType),
			typeof(ixtador.SignData),
			typeof(ixtador.Reward.RewardType),
			typeof(ixtador.VipLevelValue),
			typeof(ixtador.GodDataInfo),
			typeof(ixtador.BattleActor.BattleSide),
			typeof(ixtador.ScenePlayerInfo),
			typeof(ixtador.BattleEvent.EventType),
			typeof(ixtador.BattleTarget),
			typeof(ixtador.BattleBuff),
			typeof(ixtador.ArmyBattleState),
			typeof(ixtador.ScenePosition),
			typeof(ixtador.BattleTarget.HitType)
		};
	}
}
