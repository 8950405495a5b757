/*
 * Serializes and deserializes battle and reward records in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload and a Read
 * overload. Write emits the type's fields in ascending field-number order and nests child records
 * as length-prefixed sub-items. Read loops over incoming field headers and fills an instance it
 * creates when first needed. The overloads call one another recursively: BattleReward and
 * StageReward carry Reward items, BattleEvent carries BattleTarget and BattleBuff items, and
 * BattleTarget carries BattleBuff items. Enum fields map to fixed wire integers in both
 * directions, and unrecognised fields are kept as extension data and written back after the known
 * ones.
 */
using ixtador;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel {
	private readonly System.Type[] knownTypes;
	/// <summary>
	/// Writes each reward as its own field-1 entry rather than as one packed block. A null list and
	/// an empty list both write no field-1 entries, so the two cannot be told apart on the wire.
	/// Any subclass of BattleReward is rejected with ThrowUnexpectedSubtype, because only the exact
	/// type's fields are handled here.
	/// </summary>
	private static void Write(ixtador.BattleReward obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.BattleReward))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleReward),((object)obj).GetType());
		}
		List<Reward> rewards=obj.rewards;
		if (((rewards!=null))) {
			List<Reward> list=rewards;
			{
				List<Reward>.Enumerator enumerator=list.GetEnumerator();
				// The try/finally disposes the enumerator even when a nested Write throws partway
				// through the list.
				try  {
					while (enumerator.MoveNext()) {
						Reward item=enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
						// The header's WireType.String marks a length-delimited value.
						// StartSubItem opens that frame, and EndSubItem must receive the same
						// token after the nested Write so the frame is closed around the item's
						// bytes.
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
						Write(item,writer);
						ProtoBuf.ProtoWriter.EndSubItem(token,writer);
					}
				} finally {
					(enumerator as System.IDisposable).Dispose();
				}
			}
		}
		// Extension data kept from an earlier Read goes after the known fields, so fields this
		// code does not recognise still travel on.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
	/// <summary>
	/// Reads field headers until ReadFieldHeader returns 0, which ends the current message or
	/// sub-item. A non-null obj is filled in place. When obj is null, an instance is created at the
	/// first field and registered with NoteObject before its contents are read. The method never
	/// returns null: an empty message still yields a fresh BattleReward.
	/// </summary>
	private static ixtador.BattleReward Read(ixtador.BattleReward obj,ProtoBuf.ProtoReader reader) {
		int field;
		while (((field=reader.ReadFieldHeader())>0)) {
			if ((field!=1)) {
				if (((obj==null))) {
					BattleReward created=new BattleReward();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				// Any field other than 1 is stored in the object's extension data instead of being
				// dropped, so a later Write re-emits it.
				reader.AppendExtensionData(obj);
			} else {
				if (((obj==null))) {
					BattleReward created=new BattleReward();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				List<Reward> list=obj.rewards;
				if (((list==null))) {
					list=new List<Reward>();
				}
				// Entries of field 1 that arrive back to back are read in one pass.
				// TryReadFieldHeader consumes the next header only if it carries this same number.
				// For example, three consecutive field-1 entries make three Add calls in this
				// loop. An entry that follows a different field re-enters this branch from the
				// outer loop.
				int fieldNumber=reader.FieldNumber;
				do  {
					List<Reward> destination=list;
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a new Reward for every entry
					// instead of reusing one.
					Reward item=Read((Reward)null,reader);
					ProtoBuf.ProtoReader.EndSubItem(token,reader);
					destination.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		// Reached only when the message had no fields at all, so the caller always gets an object
		// back.
		if (((obj==null))) {
			BattleReward created=new BattleReward();
			ProtoBuf.ProtoReader.NoteObject(created,reader);
			obj=created;
		}
		return obj;
	}
	/// <summary>
	/// Uses the same wire layout as BattleReward: rewards as repeated field-1 sub-items, then
	/// extension data. Any subclass throws.
	/// </summary>
	private static void Write(ixtador.StageReward obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.StageReward))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StageReward),((object)obj).GetType());
		}
		List<Reward> rewards=obj.rewards;
		if (((rewards!=null))) {
			List<Reward> list=rewards;
			{
				List<Reward>.Enumerator enumerator=list.GetEnumerator();
				try  {
					while (enumerator.MoveNext()) {
						Reward item=enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
						Write(item,writer);
						ProtoBuf.ProtoWriter.EndSubItem(token,writer);
					}
				} finally {
					(enumerator as System.IDisposable).Dispose();
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
	/// <summary>
	/// Mirrors the BattleReward reader field for field. Non-1 fields become extension data, runs of
	/// field 1 are read as Reward sub-items, and an empty message still produces a new StageReward.
	/// </summary>
	private static ixtador.StageReward Read(ixtador.StageReward obj,ProtoBuf.ProtoReader reader) {
		int field;
		while (((field=reader.ReadFieldHeader())>0)) {
			if ((field!=1)) {
				if (((obj==null))) {
					StageReward created=new StageReward();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				reader.AppendExtensionData(obj);
			} else {
				if (((obj==null))) {
					StageReward created=new StageReward();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				List<Reward> list=obj.rewards;
				if (((list==null))) {
					list=new List<Reward>();
				}
				int fieldNumber=reader.FieldNumber;
				do  {
					List<Reward> destination=list;
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
					Reward item=Read((Reward)null,reader);
					ProtoBuf.ProtoReader.EndSubItem(token,reader);
					destination.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (((obj==null))) {
			StageReward created=new StageReward();
			ProtoBuf.ProtoReader.NoteObject(created,reader);
			obj=created;
		}
		return obj;
	}
	/// <summary>
	/// Fields 1 (actor) and 2 (time) are written even when they are zero. Fields 3 to 6 are left
	/// out when they hold their sentinel value: Miss for type, a null or empty list for targets and
	/// selfbuffs, and -1 for id.
	/// </summary>
	private static void Write(ixtador.BattleEvent obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.BattleEvent))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleEvent),((object)obj).GetType());
		}
		int actor=obj.actor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(actor,writer);
		int time=obj.time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(time,writer);
		BattleEvent.EventType type=obj.type;
		// Miss, whose wire value is 0, is never written here. A reader that sees no field 3 leaves
		// type as the target object already had it.
		if (((type!=BattleEvent.EventType.Miss))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			switch (type) {
			case BattleEvent.EventType.Miss:
				ProtoBuf.ProtoWriter.WriteInt32(0,writer);
				break;
			// Wire values come from this table, not from the enum's numeric values: Normal 1, Fin
			// 2, Fwd 3, Norm 4, Node 5. For example, Fwd writes 3. Any other value, such as an
			// integer cast to EventType, reaches ThrowEnumException.
			default:
				if (((type!=BattleEvent.EventType.Normal))) {
					if (((type!=BattleEvent.EventType.Fin))) {
						if (((type!=BattleEvent.EventType.Fwd))) {
							if (((type!=BattleEvent.EventType.Norm))) {
								if (((type!=BattleEvent.EventType.Node))) {
									ProtoBuf.ProtoWriter.ThrowEnumException(writer,type);
								} else {
									ProtoBuf.ProtoWriter.WriteInt32(5,writer);
								}
							} else {
								ProtoBuf.ProtoWriter.WriteInt32(4,writer);
							}
						} else {
							ProtoBuf.ProtoWriter.WriteInt32(3,writer);
						}
					} else {
						ProtoBuf.ProtoWriter.WriteInt32(2,writer);
					}
				} else {
					ProtoBuf.ProtoWriter.WriteInt32(1,writer);
				}
				break;
			}
		}
		// Targets go out as repeated field-4 sub-items and self buffs as repeated field-5
		// sub-items, each written through its own overload.
		List<BattleTarget> targets=obj.targets;
		if (((targets!=null))) {
			List<BattleTarget> list=targets;
			{
				List<BattleTarget>.Enumerator enumerator=list.GetEnumerator();
				try  {
					while (enumerator.MoveNext()) {
						BattleTarget item=enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
						Write(item,writer);
						ProtoBuf.ProtoWriter.EndSubItem(token,writer);
					}
				} finally {
					(enumerator as System.IDisposable).Dispose();
				}
			}
		}
		List<BattleBuff> selfbuffs=obj.selfbuffs;
		if (((selfbuffs!=null))) {
			List<BattleBuff> list=selfbuffs;
			{
				List<BattleBuff>.Enumerator enumerator=list.GetEnumerator();
				try  {
					while (enumerator.MoveNext()) {
						BattleBuff item=enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
						Write(item,writer);
						ProtoBuf.ProtoWriter.EndSubItem(token,writer);
					}
				} finally {
					(enumerator as System.IDisposable).Dispose();
				}
			}
		}
		int id=obj.id;
		// An id of -1 means the field is left out entirely. Reading a message without field 6 does
		// not set id.
		if (((id!=-1))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(id,writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
	/// <summary>
	/// Dispatches on field numbers 1 to 6 through nested comparisons, so fields may arrive in any
	/// order. A scalar field that appears twice overwrites the earlier value. Lists read under
	/// fields 4 and 5 are filled in runs, the same way as in the reward readers.
	/// </summary>
	private static ixtador.BattleEvent Read(ixtador.BattleEvent obj,ProtoBuf.ProtoReader reader) {
		BattleEvent.EventType eventType;
		int field;
		while (((field=reader.ReadFieldHeader())>0)) {
			if ((field!=1)) {
				if ((field!=2)) {
					if ((field!=3)) {
						if ((field!=4)) {
							if ((field!=5)) {
								if ((field!=6)) {
									if (((obj==null))) {
										BattleEvent created=new BattleEvent();
										ProtoBuf.ProtoReader.NoteObject(created,reader);
										obj=created;
									}
									reader.AppendExtensionData(obj);
								} else {
									if (((obj==null))) {
										BattleEvent created=new BattleEvent();
										ProtoBuf.ProtoReader.NoteObject(created,reader);
										obj=created;
									}
									obj.id=reader.ReadInt32();
								}
							} else {
								if (((obj==null))) {
									BattleEvent created=new BattleEvent();
									ProtoBuf.ProtoReader.NoteObject(created,reader);
									obj=created;
								}
								List<BattleBuff> list=obj.selfbuffs;
								if (((list==null))) {
									list=new List<BattleBuff>();
								}
								int fieldNumber=reader.FieldNumber;
								do  {
									List<BattleBuff> destination=list;
									ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
									BattleBuff item=Read((BattleBuff)null,reader);
									ProtoBuf.ProtoReader.EndSubItem(token,reader);
									destination.Add(item);
								} while (reader.TryReadFieldHeader(fieldNumber));
							}
						} else {
							if (((obj==null))) {
								BattleEvent created=new BattleEvent();
								ProtoBuf.ProtoReader.NoteObject(created,reader);
								obj=created;
							}
							List<BattleTarget> list=obj.targets;
							if (((list==null))) {
								list=new List<BattleTarget>();
							}
							int fieldNumber=reader.FieldNumber;
							do  {
								List<BattleTarget> destination=list;
								ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
								BattleTarget item=Read((BattleTarget)null,reader);
								ProtoBuf.ProtoReader.EndSubItem(token,reader);
								destination.Add(item);
							} while (reader.TryReadFieldHeader(fieldNumber));
						}
					} else {
						if (((obj==null))) {
							BattleEvent created=new BattleEvent();
							ProtoBuf.ProtoReader.NoteObject(created,reader);
							obj=created;
						}
						BattleEvent owner=obj;
						int raw=reader.ReadInt32();
						// Inverse of the write table: 0 Miss, 1 Normal, 2 Fin, 3 Fwd, 4 Norm, 5
						// Node. A raw value such as 9 throws through ThrowEnumException.
						switch (raw) {
						case 0:
							eventType=BattleEvent.EventType.Miss;
							break;
						case 1:
							eventType=BattleEvent.EventType.Normal;
							break;
						case 2:
							eventType=BattleEvent.EventType.Fin;
							break;
						case 3:
							eventType=BattleEvent.EventType.Fwd;
							break;
						case 4:
							eventType=BattleEvent.EventType.Norm;
							break;
						case 5:
							eventType=BattleEvent.EventType.Node;
							break;
						default:
							reader.ThrowEnumException(typeof(BattleEvent.EventType),raw);
							// Gives eventType a definite value, which C# requires on every path
							// before its use even though the preceding call throws.
							eventType=default(BattleEvent.EventType);
							break;
						}
						owner.type=eventType;
					}
				} else {
					if (((obj==null))) {
						BattleEvent created=new BattleEvent();
						ProtoBuf.ProtoReader.NoteObject(created,reader);
						obj=created;
					}
					obj.time=reader.ReadInt32();
				}
			} else {
				if (((obj==null))) {
					BattleEvent created=new BattleEvent();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				obj.actor=reader.ReadInt32();
			}
		}
		if (((obj==null))) {
			BattleEvent created=new BattleEvent();
			ProtoBuf.ProtoReader.NoteObject(created,reader);
			obj=created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare EventType as field 1 using the same wire table as the BattleEvent member.
	/// Unlike that member, the header here is written even for Miss, whose value is 0.
	/// </summary>
	private static void Write(ixtador.BattleEvent.EventType value,ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		switch (value) {
		case BattleEvent.EventType.Miss:
			ProtoBuf.ProtoWriter.WriteInt32(0,writer);
			break;
		case BattleEvent.EventType.Normal:
			ProtoBuf.ProtoWriter.WriteInt32(1,writer);
			break;
		case BattleEvent.EventType.Fin:
			ProtoBuf.ProtoWriter.WriteInt32(2,writer);
			break;
		case BattleEvent.EventType.Fwd:
			ProtoBuf.ProtoWriter.WriteInt32(3,writer);
			break;
		case BattleEvent.EventType.Norm:
			ProtoBuf.ProtoWriter.WriteInt32(4,writer);
			break;
		case BattleEvent.EventType.Node:
			ProtoBuf.ProtoWriter.WriteInt32(5,writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer,value);
			break;
		}
	}
	/// <summary>
	/// The incoming value is not consulted; the result depends only on the wire integer. For
	/// example, 4 reads as Norm, and an unlisted number throws.
	/// </summary>
	private static ixtador.BattleEvent.EventType Read(ixtador.BattleEvent.EventType value,ProtoBuf.ProtoReader reader) {
		BattleEvent.EventType result;
		int raw=reader.ReadInt32();
		switch (raw) {
		case 0:
			result=BattleEvent.EventType.Miss;
			break;
		case 1:
			result=BattleEvent.EventType.Normal;
			break;
		case 2:
			result=BattleEvent.EventType.Fin;
			break;
		case 3:
			result=BattleEvent.EventType.Fwd;
			break;
		case 4:
			result=BattleEvent.EventType.Norm;
			break;
		case 5:
			result=BattleEvent.EventType.Node;
			break;
		default:
			reader.ThrowEnumException(typeof(BattleEvent.EventType),raw);
			result=default(BattleEvent.EventType);
			break;
		}
		return result;
	}
	/// <summary>
	/// Field 1 (target) is always written. Buffs go out as repeated field-2 sub-items. Damage is
	/// written only when it is non-zero, and hitType only when it is not NONE.
	/// </summary>
	private static void Write(ixtador.BattleTarget obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.BattleTarget))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleTarget),((object)obj).GetType());
		}
		int target=obj.target;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(target,writer);
		List<BattleBuff> buffs=obj.buffs;
		if (((buffs!=null))) {
			List<BattleBuff> list=buffs;
			{
				List<BattleBuff>.Enumerator enumerator=list.GetEnumerator();
				try  {
					while (enumerator.MoveNext()) {
						BattleBuff item=enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
						Write(item,writer);
						ProtoBuf.ProtoWriter.EndSubItem(token,writer);
					}
				} finally {
					(enumerator as System.IDisposable).Dispose();
				}
			}
		}
		int damage=obj.damage;
		if (((damage!=0))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(damage,writer);
		}
		BattleTarget.HitType hitType=obj.hitType;
		if (((hitType!=BattleTarget.HitType.NONE))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
			// Fixed wire values: MISS 1, MISS2 2, MISS3 3, PER 4. For example, MISS3 writes 3. Any
			// other value throws through ThrowEnumException.
			switch (hitType) {
			case BattleTarget.HitType.NONE:
				ProtoBuf.ProtoWriter.WriteInt32(0,writer);
				break;
			default:
				if (((hitType!=BattleTarget.HitType.MISS))) {
					if (((hitType!=BattleTarget.HitType.MISS2))) {
						if (((hitType!=BattleTarget.HitType.MISS3))) {
							if (((hitType!=BattleTarget.HitType.PER))) {
								ProtoBuf.ProtoWriter.ThrowEnumException(writer,hitType);
							} else {
								ProtoBuf.ProtoWriter.WriteInt32(4,writer);
							}
						} else {
							ProtoBuf.ProtoWriter.WriteInt32(3,writer);
						}
					} else {
						ProtoBuf.ProtoWriter.WriteInt32(2,writer);
					}
				} else {
					ProtoBuf.ProtoWriter.WriteInt32(1,writer);
				}
				break;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
	/// <summary>
	/// Handles fields 1 to 4 and sends every other field to extension data. A message missing
	/// fields 3 or 4 leaves damage or hitType as the object held them.
	/// </summary>
	private static ixtador.BattleTarget Read(ixtador.BattleTarget obj,ProtoBuf.ProtoReader reader) {
		BattleTarget.HitType hitType;
		int field;
		while (((field=reader.ReadFieldHeader())>0)) {
			if ((field!=1)) {
				if ((field!=2)) {
					if ((field!=3)) {
						if ((field!=4)) {
							if (((obj==null))) {
								BattleTarget created=new BattleTarget();
								ProtoBuf.ProtoReader.NoteObject(created,reader);
								obj=created;
							}
							reader.AppendExtensionData(obj);
						} else {
							if (((obj==null))) {
								BattleTarget created=new BattleTarget();
								ProtoBuf.ProtoReader.NoteObject(created,reader);
								obj=created;
							}
							BattleTarget owner=obj;
							int raw=reader.ReadInt32();
							// Inverse of the write table, from 0 NONE through 4 PER. A value
							// outside 0 to 4 throws.
							switch (raw) {
							case 0:
								hitType=BattleTarget.HitType.NONE;
								break;
							case 1:
								hitType=BattleTarget.HitType.MISS;
								break;
							case 2:
								hitType=BattleTarget.HitType.MISS2;
								break;
							case 3:
								hitType=BattleTarget.HitType.MISS3;
								break;
							case 4:
								hitType=BattleTarget.HitType.PER;
								break;
							default:
								reader.ThrowEnumException(typeof(BattleTarget.HitType),raw);
								hitType=default(BattleTarget.HitType);
								break;
							}
							owner.hitType=hitType;
						}
					} else {
						if (((obj==null))) {
							BattleTarget created=new BattleTarget();
							ProtoBuf.ProtoReader.NoteObject(created,reader);
							obj=created;
						}
						obj.damage=reader.ReadInt32();
					}
				} else {
					if (((obj==null))) {
						BattleTarget created=new BattleTarget();
						ProtoBuf.ProtoReader.NoteObject(created,reader);
						obj=created;
					}
					List<BattleBuff> list=obj.buffs;
					if (((list==null))) {
						list=new List<BattleBuff>();
					}
					int fieldNumber=reader.FieldNumber;
					do  {
						List<BattleBuff> destination=list;
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);
						BattleBuff item=Read((BattleBuff)null,reader);
						ProtoBuf.ProtoReader.EndSubItem(token,reader);
						destination.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
			} else {
				if (((obj==null))) {
					BattleTarget created=new BattleTarget();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				obj.target=reader.ReadInt32();
			}
		}
		if (((obj==null))) {
			BattleTarget created=new BattleTarget();
			ProtoBuf.ProtoReader.NoteObject(created,reader);
			obj=created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare HitType as field 1 using the BattleTarget table. NONE is written here as 0,
	/// not left out.
	/// </summary>
	private static void Write(ixtador.BattleTarget.HitType value,ProtoBuf.ProtoWriter writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		switch (value) {
		case BattleTarget.HitType.NONE:
			ProtoBuf.ProtoWriter.WriteInt32(0,writer);
			break;
		case BattleTarget.HitType.MISS:
			ProtoBuf.ProtoWriter.WriteInt32(1,writer);
			break;
		case BattleTarget.HitType.MISS2:
			ProtoBuf.ProtoWriter.WriteInt32(2,writer);
			break;
		case BattleTarget.HitType.MISS3:
			ProtoBuf.ProtoWriter.WriteInt32(3,writer);
			break;
		case BattleTarget.HitType.PER:
			ProtoBuf.ProtoWriter.WriteInt32(4,writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer,value);
			break;
		}
	}
	/// <summary>
	/// Ignores the incoming value and maps the wire integer 0 to 4 onto NONE, MISS, MISS2, MISS3
	/// and PER. Any other integer throws.
	/// </summary>
	private static ixtador.BattleTarget.HitType Read(ixtador.BattleTarget.HitType value,ProtoBuf.ProtoReader reader) {
		BattleTarget.HitType result;
		int raw=reader.ReadInt32();
		switch (raw) {
		case 0:
			result=BattleTarget.HitType.NONE;
			break;
		case 1:
			result=BattleTarget.HitType.MISS;
			break;
		case 2:
			result=BattleTarget.HitType.MISS2;
			break;
		case 3:
			result=BattleTarget.HitType.MISS3;
			break;
		case 4:
			result=BattleTarget.HitType.PER;
			break;
		default:
			reader.ThrowEnumException(typeof(BattleTarget.HitType),raw);
			result=default(BattleTarget.HitType);
			break;
		}
		return result;
	}
	/// <summary>
	/// buffid is always written as field 1. count is written as field 2 only when it differs from
	/// 1. For example, buffid 7 with count 1 writes just field 1, while count 3 adds field 2 with
	/// the value 3.
	/// </summary>
	private static void Write(ixtador.BattleBuff obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.BattleBuff))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleBuff),((object)obj).GetType());
		}
		int buffid=obj.buffid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(buffid,writer);
		int count=obj.count;
		if (((count!=1))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(count,writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
	/// <summary>
	/// When field 2 is absent, count keeps whatever value the passed or newly created BattleBuff
	/// already had. Fields other than 1 and 2 become extension data, and an empty message still
	/// returns a new instance.
	/// </summary>
	private static ixtador.BattleBuff Read(ixtador.BattleBuff obj,ProtoBuf.ProtoReader reader) {
		int field;
		while (((field=reader.ReadFieldHeader())>0)) {
			if ((field!=1)) {
				if ((field!=2)) {
					if (((obj==null))) {
						BattleBuff created=new BattleBuff();
						ProtoBuf.ProtoReader.NoteObject(created,reader);
						obj=created;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (((obj==null))) {
						BattleBuff created=new BattleBuff();
						ProtoBuf.ProtoReader.NoteObject(created,reader);
						obj=created;
					}
					obj.count=reader.ReadInt32();
				}
			} else {
				if (((obj==null))) {
					BattleBuff created=new BattleBuff();
					ProtoBuf.ProtoReader.NoteObject(created,reader);
					obj=created;
				}
				obj.buffid=reader.ReadInt32();
			}
		}
		if (((obj==null))) {
			BattleBuff created=new BattleBuff();
			ProtoBuf.ProtoReader.NoteObject(created,reader);
			obj=created;
		}
		return obj;
	}
	/// <summary>
	/// Fields 1 to 4 (id, maxHP, side, pos) are always written. monsterJobID and cp are left out at
	/// 0, and norSkillID, finalSkillID and hp are left out at -1. playerInfo is written as a
	/// field-10 sub-item only when it is non-null. Any subclass of BattleActor throws.
	/// </summary>
	private static void Write(ixtador.BattleActor obj,ProtoBuf.ProtoWriter writer) {
		if (((((object)obj).GetType()) != typeof(ixtador.BattleActor))) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleActor),((object)obj).GetType());
		}
		int id=obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(id,writer);
		int maxHP=obj.maxHP;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(maxHP,writer);
		BattleActor.BattleSide side=obj.side;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
		// Unlike the other enum fields, side is written even for its zero value: ATK writes 0 and
		// REF writes 1. Any other value throws through ThrowEnumException.
		switch (side) {
		case BattleActor.BattleSide.ATK:
			ProtoBuf.ProtoWriter.WriteInt32(0,writer);
			break;
		case BattleActor.BattleSide.REF:
			ProtoBuf.ProtoWriter.WriteInt32(1,writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer,side);
			break;
		}
		int pos=obj.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
		ProtoBuf.ProtoWriter.WriteInt32(pos,writer);
		int monsterJobID=obj.monsterJobID;
		if (((monsterJobID!=0))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(monsterJobID,writer);
		}
		int norSkillID=obj.norSkillID;
		if (((norSkillID!=-1))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(norSkillID,writer);
		}
		int finalSkillID=obj.finalSkillID;
		if (((finalSkillID!=-1))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(finalSkillID,writer);
		}
		int cp=obj.cp;
		if (((cp!=0))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(cp,writer);
		}
		int hp=obj.hp;
		// An hp of -1 is left out, so it cannot be told apart from an hp that was never set.
		if (((hp!=-1))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.Variant,writer);
			ProtoBuf.ProtoWriter.WriteInt32(hp,writer);
		}
		ScenePlayerInfo playerInfo=obj.playerInfo;
		if (((playerInfo!=null))) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.String,writer);
			// The StartSubItem/EndSubItem pair frames the nested player record as a
			// length-prefixed field 10, the same way the list items are framed.
			ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(playerInfo,writer);
			Write(playerInfo,writer);
			ProtoBuf.ProtoWriter.EndSubItem(token,writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
	}
}
