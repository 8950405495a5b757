/*
 * Converts a set of message classes to and from the protobuf wire format through pairs of static
 * Write and Read overloads on one TypeModel subclass. Each Write checks that the object is exactly
 * the expected type. It then emits field headers and values in field-number order and finishes
 * with any stored extension data. Each Read loops over field headers and creates the target object
 * on the first field it meets, registering it with the reader. It switches on the field number,
 * and any number it does not recognise goes into the object's extension data. Nested messages are
 * framed with paired StartSubItem and EndSubItem tokens, and VipUpgradeInfo delegates its list
 * items to the VipLevelValue overloads.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using ixtador;
public sealed partial class mw_proto_serializer2 : TypeModel {
	/// <summary>
	/// Fills the supplied Reward, or a new one when instance is null, from fields 1 to 4 (type, id,
	/// count, bSucc). Because every case creates the object lazily and the loop ends when
	/// ReadFieldHeader returns 0, a message with no fields still yields a default Reward rather
	/// than null. A field that appears twice is simply overwritten, so the last occurrence wins.
	/// </summary>
	private static ixtador.Reward Read(ixtador.Reward instance, ProtoReader reader){
		int num;
		// The enum is staged in a local that starts at the default value 0 and is copied onto the
		// object only after the range check below succeeds.
		ixtador.Reward.RewardType type = default(ixtador.Reward.RewardType);
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.Reward ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					ixtador.Reward target = instance;
					int value = reader.ReadInt32();
					// Only the integers 0 through 7 are accepted. A value such as 9 falls to
					// ThrowEnumException, so an unlisted number never reaches the type field as an
					// out-of-range enum.
					switch(value ){
						case 0: type = (ixtador.Reward.RewardType) 0; break;
						case 1: type = (ixtador.Reward.RewardType) 1; break;
						case 2: type = (ixtador.Reward.RewardType) 2; break;
						case 3: type = (ixtador.Reward.RewardType) 3; break;
						case 4: type = (ixtador.Reward.RewardType) 4; break;
						case 5: type = (ixtador.Reward.RewardType) 5; break;
						case 6: type = (ixtador.Reward.RewardType) 6; break;
						case 7: type = (ixtador.Reward.RewardType) 7; break;
						default: reader.ThrowEnumException(typeof (ixtador.Reward.RewardType), value ); break;
					}
					target .type  = type; break;
				case 2:
					if(instance == null ){
						instance = new ixtador.Reward ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .id  = reader.ReadInt32 (); break;
				case 3:
					if(instance == null ){
						instance = new ixtador.Reward ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .count  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.Reward ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .bSucc  = reader.ReadBoolean (); break;
				// Unrecognised field numbers are kept on the object as extension data rather than
				// dropped, so a Write that calls AppendExtensionData can emit them again.
				default:
					if(instance == null ){
						instance = new ixtador.Reward ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		// This is reached only when the stream held no fields at all, because any field would
		// already have created the object.
		if(instance == null ){
			instance = new ixtador.Reward ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes the four integer fields of AdventureInfo in order 1 to 4. Each is written even when
	/// it is zero, so a zero mapID still occupies a header and one byte on the wire.
	/// </summary>
	private static void Write(ixtador.AdventureInfo instance, ProtoWriter writer){
		// The exact-type comparison rejects subclasses, because this method knows only the base
		// fields and would silently lose any extra data.
		if(instance .GetType() != typeof (ixtador.AdventureInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.AdventureInfo), instance .GetType() );
		}
		// Int32 values use varint encoding, so a small value like 5 takes one byte. A negative
		// value is sign-extended and takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .mapID, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .adventureLv, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .cooldown, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .maxBlockID, writer);
		// Extension data goes last, after the known fields, mirroring where Read collected it.
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Same lazy-create loop as the Reward reader, mapping fields 1 to 4 to mapID, adventureLv,
	/// cooldown and maxBlockID.
	/// </summary>
	private static ixtador.AdventureInfo Read(ixtador.AdventureInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.AdventureInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .mapID  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.AdventureInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .adventureLv  = reader.ReadInt32 (); break;
				case 3:
					if(instance == null ){
						instance = new ixtador.AdventureInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .cooldown  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.AdventureInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .maxBlockID  = reader.ReadInt32 (); break;
				default:
					if(instance == null ){
						instance = new ixtador.AdventureInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.AdventureInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	private static void Write(ixtador.LotteryRewardInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.LotteryRewardInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.LotteryRewardInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .uid, writer);
		// The name is optional on the wire. A null name writes no field 2 at all, whereas the
		// integers are always written.
		if(instance .name  != null ){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(instance .name, writer);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .reward, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .time, writer);
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads uid, name, reward and time. An absent field leaves whatever value the object already
	/// had, or the constructor default for a new object.
	/// </summary>
	private static ixtador.LotteryRewardInfo Read(ixtador.LotteryRewardInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.LotteryRewardInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .uid  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.LotteryRewardInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					string name = reader.ReadString();
					// The null check means a string result that is null never overwrites a name
					// already on the object.
					if(name != null) instance .name  = name ; break;
				case 3:
					if(instance == null ){
						instance = new ixtador.LotteryRewardInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .reward  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.LotteryRewardInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .time  = reader.ReadInt32 (); break;
				default:
					if(instance == null ){
						instance = new ixtador.LotteryRewardInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.LotteryRewardInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	private static void Write(ixtador.DiscountFixInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.DiscountFixInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.DiscountFixInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .startTime, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .duration, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .percent, writer);
		// The types list is written unpacked, with one field-4 header before each element. For [3,
		// 5] that is header, 3, header, 5. A null list and an empty list both produce nothing, so
		// a reader cannot tell them apart.
		if(instance .types  != null ){
			List<int> items = instance .types ;
			foreach(int item in items ){
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads the discount fields. Field 4 accepts both the unpacked and packed encodings of a
	/// repeated int.
	/// </summary>
	private static ixtador.DiscountFixInfo Read(ixtador.DiscountFixInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.DiscountFixInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .startTime  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.DiscountFixInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .duration  = reader.ReadInt32 (); break;
				case 3:
					if(instance == null ){
						instance = new ixtador.DiscountFixInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .percent  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.DiscountFixInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					// The loop below appends to this list. It starts from the object's existing
					// types list when there is one, so repeated field-4 runs accumulate rather
					// than replace.
					List<int> list = instance .types ;
					if(list == null ){
						list = new List<int> ();
					}
					// A wire type other than String means unpacked values. The first value is read
					// at once, and TryReadFieldHeader keeps consuming only while the very next
					// header is also field 4.
					if(reader.WireType  != WireType.String ){
						int fieldNumber = reader.FieldNumber ;
						do {
							list .Add(reader.ReadInt32 ());
						} while(reader.TryReadFieldHeader(fieldNumber ));
					} else {
						// A String wire type means a packed block: one length-prefixed run of
						// varints, for example length 2 followed by bytes 03 05 for [3, 5].
						// HasSubValue stops at the end of that length, and EndSubItem must match
						// the token from StartSubItem.
						SubItemToken token = ProtoReader.StartSubItem(reader );
						while(ProtoReader.HasSubValue (WireType.Variant, reader )){
							list .Add(reader.ReadInt32 ());
						}
						ProtoReader.EndSubItem(token, reader );
					}
					break;
				default:
					if(instance == null ){
						instance = new ixtador.DiscountFixInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.DiscountFixInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes a dance record. bWin is written even when false, unlike the DualPlayerInfo writer
	/// below, which omits a false bWin.
	/// </summary>
	private static void Write(ixtador.DanceRecordInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.DanceRecordInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.DanceRecordInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(instance .bWin, writer);
		if(instance .name  != null ){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(instance .name, writer);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .enemyCnt, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .time, writer);
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads bWin, name, enemyCnt and time by field number. A missing name leaves the existing
	/// value untouched.
	/// </summary>
	private static ixtador.DanceRecordInfo Read(ixtador.DanceRecordInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.DanceRecordInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .bWin  = reader.ReadBoolean (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.DanceRecordInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					string name = reader.ReadString();
					if(name != null) instance .name  = name ; break;
				case 3:
					if(instance == null ){
						instance = new ixtador.DanceRecordInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .enemyCnt  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.DanceRecordInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .time  = reader.ReadInt32 (); break;
				default:
					if(instance == null ){
						instance = new ixtador.DanceRecordInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.DanceRecordInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Field order here puts the optional name last, as field 4, after the three always-written
	/// integers rank, level and winCnt.
	/// </summary>
	private static void Write(ixtador.DanceRankInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.DanceRankInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.DanceRankInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .rank, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .level, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .winCnt, writer);
		if(instance .name  != null ){
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(instance .name, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads rank, level, winCnt and name. Unknown fields are preserved as extension data as in the
	/// other readers.
	/// </summary>
	private static ixtador.DanceRankInfo Read(ixtador.DanceRankInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.DanceRankInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .rank  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.DanceRankInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .level  = reader.ReadInt32 (); break;
				case 3:
					if(instance == null ){
						instance = new ixtador.DanceRankInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .winCnt  = reader.ReadInt32 (); break;
				case 4:
					if(instance == null ){
						instance = new ixtador.DanceRankInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					string name = reader.ReadString();
					if(name != null) instance .name  = name ; break;
				default:
					if(instance == null ){
						instance = new ixtador.DanceRankInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.DanceRankInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes an optional key and a repeated list of nested VipLevelValue messages.
	/// </summary>
	private static void Write(ixtador.VipUpgradeInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.VipUpgradeInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.VipUpgradeInfo), instance .GetType() );
		}
		if(instance .key  != null ){
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(instance .key, writer);
		}
		if(instance .value  != null ){
			List<ixtador.VipLevelValue> items = instance .value ;
			// Each element gets its own field-2 header and a length-delimited frame. StartSubItem
			// opens the frame before the nested Write, and EndSubItem closes it, fixing the length
			// once the item's bytes are known. A null element in the list would reach the nested
			// Write's GetType check.
			foreach(ixtador.VipLevelValue item in items ){
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads key and the repeated VipLevelValue list. Nested messages are always framed and cannot
	/// be packed, so there is no packed branch here.
	/// </summary>
	private static ixtador.VipUpgradeInfo Read(ixtador.VipUpgradeInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.VipUpgradeInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					string key = reader.ReadString();
					if(key != null) instance .key  = key ; break;
				case 2:
					if(instance == null ){
						instance = new ixtador.VipUpgradeInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					// New items are appended to this list, which starts from the object's current
					// value list when one exists.
					List<ixtador.VipLevelValue> list = instance .value ;
					if(list == null ){
						list = new List<ixtador.VipLevelValue> ();
					}
					// The field number is captured so the do-while can keep reading adjacent
					// field-2 entries. Each iteration passes null to the nested Read, so every
					// element is a fresh VipLevelValue. Each is bounded by its own StartSubItem
					// and EndSubItem pair before being added.
					int fieldNumber = reader.FieldNumber ;
					do {
						List<ixtador.VipLevelValue> target = list ;
						SubItemToken token = ProtoReader.StartSubItem(reader );
						ixtador.VipLevelValue item = Read((ixtador.VipLevelValue)null, reader );
						ProtoReader.EndSubItem(token, reader );
						target .Add(item );
					} while(reader.TryReadFieldHeader(fieldNumber ));
					break;
				default:
					if(instance == null ){
						instance = new ixtador.VipUpgradeInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.VipUpgradeInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes level and num unconditionally, then des only when it is not null.
	/// </summary>
	private static void Write(ixtador.VipRightInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.VipRightInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.VipRightInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .level, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .num, writer);
		if(instance .des  != null ){
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(instance .des, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Reads level, num and des. A des string result that is null does not replace an existing
	/// description.
	/// </summary>
	private static ixtador.VipRightInfo Read(ixtador.VipRightInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.VipRightInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .level  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.VipRightInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .num  = reader.ReadInt32 (); break;
				case 3:
					if(instance == null ){
						instance = new ixtador.VipRightInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					string des = reader.ReadString();
					if(des != null) instance .des  = des ; break;
				default:
					if(instance == null ){
						instance = new ixtador.VipRightInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.VipRightInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes starID and then starData as unpacked repeated field 2. An empty or null list emits no
	/// field-2 entries.
	/// </summary>
	private static void Write(ixtador.StarItemDataInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.StarItemDataInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.StarItemDataInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .starID, writer);
		if(instance .starData  != null ){
			List<int> items = instance .starData ;
			foreach(int item in items ){
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
	/// <summary>
	/// Mirrors the discount reader: field 2 may arrive as separate varints or as one packed block,
	/// and both paths append into the same list.
	/// </summary>
	private static ixtador.StarItemDataInfo Read(ixtador.StarItemDataInfo instance, ProtoReader reader){
		int num;
		while ((num = reader.ReadFieldHeader()) > 0 ){
			switch(num ){
				case 1:
					if(instance == null ){
						instance = new ixtador.StarItemDataInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					instance .starID  = reader.ReadInt32 (); break;
				case 2:
					if(instance == null ){
						instance = new ixtador.StarItemDataInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					List<int> list = instance .starData ;
					if(list == null ){
						list = new List<int> ();
					}
					// Separate varints are read one after another while the next header is still
					// field 2. A packed block is read until its declared length is used up.
					if(reader.WireType  != WireType.String ){
						int fieldNumber = reader.FieldNumber ;
						do {
							list .Add(reader.ReadInt32 ());
						} while(reader.TryReadFieldHeader(fieldNumber ));
					} else {
						SubItemToken token = ProtoReader.StartSubItem(reader );
						while(ProtoReader.HasSubValue (WireType.Variant, reader )){
							list .Add(reader.ReadInt32 ());
						}
						ProtoReader.EndSubItem(token, reader );
					}
					break;
				default:
					if(instance == null ){
						instance = new ixtador.StarItemDataInfo ();
						ProtoReader.NoteObject((object)instance, reader);
					}
					reader.AppendExtensionData((IExtensible)instance ); break;
			}
		}
		if(instance == null ){
			instance = new ixtador.StarItemDataInfo ();
			ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes eight fields for a dual player. The integer fields and the optional name follow the
	/// same rules as the other writers.
	/// </summary>
	private static void Write(ixtador.DualPlayerInfo instance, ProtoWriter writer){
		if(instance .GetType() != typeof (ixtador.DualPlayerInfo) ){
			TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.DualPlayerInfo), instance .GetType() );
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .uid, writer);
		if(instance .name  != null ){
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(instance .name, writer);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .pvpRank, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .dualGrade, writer);
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .dualRank, writer);
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .level, writer);
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(instance .jobID, writer);
		// bWin is written only when true, so a false value leaves field 8 off the wire entirely
		// and the receiver sees its default.
		if(instance .bWin  != false ){
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(instance .bWin, writer);
		}
		// Extension data from a previous read is appended after field 8, keeping unknown fields
		// that came in with the object.
		ProtoWriter.AppendExtensionData((IExtensible)instance , writer);
	}
}
