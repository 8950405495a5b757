/*
 * Reads and writes several server-to-client messages (tower, crystal, sign-in, auto-wash and
 * social data) through protobuf-net's low-level ProtoReader and ProtoWriter calls, as one part of
 * a partial TypeModel. Each Write first rejects subclasses, then emits fields as a numbered header
 * followed by a value. It nests child records between paired StartSubItem and EndSubItem calls and
 * ends by replaying unknown fields kept on the instance. Each Read loops over headers until the
 * reader returns zero and dispatches on the field number. It creates the target lazily,
 * registering it with NoteObject before assigning anything. Child types such as TowerReward,
 * SignInfo and Socialist go through same-named overloads on this class, so reads and writes
 * recurse through one model.
 */
using ixtador;
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer1 : TypeModel
{
    /// <summary>
    /// When a non-null instance is passed in, fields are merged onto it rather than onto a fresh
    /// object. The mapping is: 1 sessionID, 2 layer, 3 stage, 4 maxLayer, 5 canAutoBattle. A number
    /// that arrives twice simply overwrites the earlier value, since every branch assigns.
    /// </summary>
    private static S2C_TowerInfo Read(S2C_TowerInfo instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number and returns zero once the current message
		// or sub-item has no fields left, which is what ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								// Numbers outside 1 to 5 are stored as extension data on the
								// instance instead of being dropped. A later Write can then emit
								// them again. The instance has to exist before AppendExtensionData
								// can attach anything to it, hence the lazy creation above the
								// call.
								if (instance == null)
								{
									object obj2;
									// The object is built only when a field actually arrives and
									// is handed to NoteObject straight after construction, before
									// any member is set, so the reader knows about it while its
									// fields are being filled.
									instance = (S2C_TowerInfo)(obj2 = new S2C_TowerInfo());
									ProtoReader.NoteObject(obj2, source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									object obj7;
									instance = (S2C_TowerInfo)(obj7 = new S2C_TowerInfo());
									ProtoReader.NoteObject(obj7, source);
								}
								// ReadBoolean treats the varint as a flag, so a wire value of 0
								// gives false and 1 gives true.
								instance.canAutoBattle = source.ReadBoolean();
							}
						}
						else
						{
							if (instance == null)
							{
								object obj6;
								instance = (S2C_TowerInfo)(obj6 = new S2C_TowerInfo());
								ProtoReader.NoteObject(obj6, source);
							}
							instance.maxLayer = source.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							object obj5;
							instance = (S2C_TowerInfo)(obj5 = new S2C_TowerInfo());
							ProtoReader.NoteObject(obj5, source);
						}
						instance.stage = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						object obj4;
						instance = (S2C_TowerInfo)(obj4 = new S2C_TowerInfo());
						ProtoReader.NoteObject(obj4, source);
					}
					instance.layer = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					object obj3;
					instance = (S2C_TowerInfo)(obj3 = new S2C_TowerInfo());
					ProtoReader.NoteObject(obj3, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		// A message with no fields at all, where the first header is already zero, still produces
		// a default object. This path therefore never returns null.
		if (instance == null)
		{
			object obj;
			instance = (S2C_TowerInfo)(obj = new S2C_TowerInfo());
			ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	private static void Write(S2C_TowerReward instance, ProtoWriter dest)
	{
		// ThrowUnexpectedSubtype raises when the runtime type is derived from S2C_TowerReward,
		// because this writer knows only the members declared for the exact type.
		if (instance.GetType() != typeof(S2C_TowerReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_TowerReward), instance.GetType());
		}
		// sessionID is written even when zero. For a value of 7 the bytes are the header 0x08
		// (field 1, varint) followed by 0x07.
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		TowerReward reward = instance.reward;
		// A null reward leaves field 2 out entirely. A present one becomes a length-delimited
		// record whose body the TowerReward overload writes between the start and end tokens, and
		// the two calls must be paired for the length prefix to be completed.
		if (reward != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
			mw_proto_serializer1.Write(reward, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Unknown fields captured by an earlier Read are written after all known fields, keeping
		// them in the message on a round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mapping is 1 sessionID and 2 reward, and any other number goes to extension data, following
	/// the same lazy-creation pattern as the tower info reader.
	/// </summary>
	private static S2C_TowerReward Read(S2C_TowerReward instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						object obj;
						instance = (S2C_TowerReward)(obj = new S2C_TowerReward());
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					object obj3;
					if (instance == null)
					{
						instance = (S2C_TowerReward)(obj3 = new S2C_TowerReward());
						ProtoReader.NoteObject(obj3, source);
					}
					S2C_TowerReward instance2 = instance;
					// The reward already on the instance, if any, is passed to the TowerReward
					// reader, so a second field 2 entry merges into it instead of starting over.
					// The result is stored back only when it is non-null.
					TowerReward reward = instance.reward;
					// StartSubItem reads the length prefix and limits the nested reader to that
					// span. EndSubItem checks the span was consumed and returns to the outer
					// message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					TowerReward towerReward = mw_proto_serializer1.Read(reward, source);
					ProtoReader.EndSubItem(token, source);
					if (towerReward != null)
					{
						instance2.reward = towerReward;
					}
				}
			}
			else
			{
				object obj2;
				if (instance == null)
				{
					instance = (S2C_TowerReward)(obj2 = new S2C_TowerReward());
					ProtoReader.NoteObject(obj2, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj4;
			instance = (S2C_TowerReward)(obj4 = new S2C_TowerReward());
			ProtoReader.NoteObject(obj4, source);
		}
		return instance;
	}

	private static void Write(S2C_CrystalInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(S2C_CrystalInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_CrystalInfo), instance.GetType());
		}
		// Both fields are written unconditionally. For crystal 300 the field 2 part is the header
		// 0x10 followed by the varint bytes 0xAC 0x02.
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.crystal;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 maps to sessionID and field 2 to crystal, with later duplicates overwriting earlier
	/// ones and other numbers kept as extension data.
	/// </summary>
	private static S2C_CrystalInfo Read(S2C_CrystalInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						object obj;
						instance = (S2C_CrystalInfo)(obj = new S2C_CrystalInfo());
						ProtoReader.NoteObject(obj, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						instance = (S2C_CrystalInfo)(obj3 = new S2C_CrystalInfo());
						ProtoReader.NoteObject(obj3, source);
					}
					instance.crystal = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					object obj2;
					instance = (S2C_CrystalInfo)(obj2 = new S2C_CrystalInfo());
					ProtoReader.NoteObject(obj2, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj4;
			instance = (S2C_CrystalInfo)(obj4 = new S2C_CrystalInfo());
			ProtoReader.NoteObject(obj4, source);
		}
		return instance;
	}

	private static void Write(S2C_SignInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(S2C_SignInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_SignInfo), instance.GetType());
		}
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// bInit is always written, so false still produces field 2 with a zero byte.
		bool bInit = instance.bInit;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(bInit, dest);
		List<SignInfo> sinfos = instance.sinfos;
		if (sinfos != null)
		{
			List<SignInfo> list = sinfos;
			// Each element gets its own field 3 header, so a list of three SignInfo entries
			// produces three 0x1A headers, each followed by a length-prefixed record. A null list
			// writes nothing, exactly like an empty one.
			foreach (SignInfo current in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				mw_proto_serializer1.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		bool bFreeAutoSign = instance.bFreeAutoSign;
		// bFreeAutoSign is emitted only when true. False and absent therefore look identical on
		// the wire, and the reader leaves the default in place.
		if (bFreeAutoSign)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(bFreeAutoSign, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static S2C_SignInfo Read(S2C_SignInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								object obj2;
								instance = (S2C_SignInfo)(obj2 = new S2C_SignInfo());
								ProtoReader.NoteObject(obj2, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								object obj5;
								instance = (S2C_SignInfo)(obj5 = new S2C_SignInfo());
								ProtoReader.NoteObject(obj5, source);
							}
							instance.bFreeAutoSign = source.ReadBoolean();
						}
					}
					else
					{
						if (instance == null)
						{
							object obj4;
							instance = (S2C_SignInfo)(obj4 = new S2C_SignInfo());
							ProtoReader.NoteObject(obj4, source);
						}
						List<SignInfo> list = instance.sinfos;
						if (list == null)
						{
							list = new List<SignInfo>();
						}
						// The current field number is remembered so the loop can stay on this
						// repeated field. After each element, TryReadFieldHeader consumes the next
						// header only if it carries that same number, otherwise it leaves it for
						// the outer loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(source);
							// A null target makes the SignInfo reader build a new object for every
							// entry instead of merging consecutive entries into one.
							SignInfo item = mw_proto_serializer1.Read((SignInfo)null, source);
							ProtoReader.EndSubItem(token, source);
							list.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						instance = (S2C_SignInfo)(obj3 = new S2C_SignInfo());
						ProtoReader.NoteObject(obj3, source);
					}
					instance.bInit = source.ReadBoolean();
				}
			}
			else
			{
				if (instance == null)
				{
					object obj;
					instance = (S2C_SignInfo)(obj = new S2C_SignInfo());
					ProtoReader.NoteObject(obj, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj6;
			instance = (S2C_SignInfo)(obj6 = new S2C_SignInfo());
			ProtoReader.NoteObject(obj6, source);
		}
		return instance;
	}

	private static void Write(S2C_AutoSignInfo instance,
		ProtoWriter dest)
	{
		if (instance.GetType() !=
			typeof(S2C_AutoSignInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_AutoSignInfo),
				instance.GetType());
		}
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// equipIndex is written as field 2 even when zero, and the repeated sinfos entries follow
		// as field 3, exactly as in S2C_SignInfo.
		int num2 = instance.equipIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		List<SignInfo> sinfos = instance.sinfos;
		if (sinfos != null)
		{
			List<SignInfo> list = sinfos;
			foreach (SignInfo current in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				mw_proto_serializer1.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is sessionID, 2 is equipIndex and 3 is a run of SignInfo records. The run is read
	/// with the same remember-number-and-retry loop used for S2C_SignInfo.
	/// </summary>
	private static S2C_AutoSignInfo Read(S2C_AutoSignInfo instance,
		ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (instance == null)
						{
							object obj2;
							instance = (S2C_AutoSignInfo)(obj2 = new S2C_AutoSignInfo());
							ProtoReader.NoteObject(obj2, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							object obj4;
							instance = (S2C_AutoSignInfo)(obj4 = new S2C_AutoSignInfo());
							ProtoReader.NoteObject(obj4, source);
						}
						List<SignInfo> list = instance.sinfos;
						if (list == null)
						{
							list = new List<SignInfo>();
						}
						int fieldNumber = source.FieldNumber;
						do
						{
							SubItemToken token = ProtoReader.StartSubItem(source);
							SignInfo item = mw_proto_serializer1.Read((SignInfo)null, source);
							ProtoReader.EndSubItem(token, source);
							list.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						instance = (S2C_AutoSignInfo)(obj3 = new S2C_AutoSignInfo());
						ProtoReader.NoteObject(obj3, source);
					}
					instance.equipIndex = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					object obj;
					instance = (S2C_AutoSignInfo)(obj = new S2C_AutoSignInfo());
					ProtoReader.NoteObject(obj, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj5;
			instance = (S2C_AutoSignInfo)(obj5 = new S2C_AutoSignInfo());
			ProtoReader.NoteObject(obj5, source);
		}
		return instance;
	}

	private static void Write(S2C_AutoWashInfo instance,
		ProtoWriter dest)
	{
		if (instance.GetType() !=
			typeof(S2C_AutoWashInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_AutoWashInfo),
				instance.GetType());
		}
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.equipIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.slot;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		// values are written unpacked, one header per element. The list [3, 5] becomes 0x20 0x03
		// 0x20 0x05, where 0x20 is field 4 with varint type.
		List<int> values = instance.values;
		if (values != null)
		{
			List<int> list = values;
			foreach (int current in list)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(current, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The scalar fields 1 to 3 overwrite on repeat. Field 4 appends to values and so accumulates
	/// across runs.
	/// </summary>
	private static S2C_AutoWashInfo Read(S2C_AutoWashInfo instance,
		ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								object obj2;
								instance = (S2C_AutoWashInfo)(obj2 = new S2C_AutoWashInfo());
								ProtoReader.NoteObject(obj2, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								object obj5;
								instance = (S2C_AutoWashInfo)(obj5 = new S2C_AutoWashInfo());
								ProtoReader.NoteObject(obj5, source);
							}
							List<int> list = instance.values;
							if (list == null)
							{
								list = new List<int>();
							}
							// Field 4 is accepted in both encodings. Unpacked varints each carry
							// their own header. A packed block has wire type String, as in 0x22
							// 0x02 0x03 0x05, which is field 4, length 2, values 3 and 5. In the
							// packed case varints are read until HasSubValue reports the
							// length-bounded span is used up.
							if (source.WireType != WireType.String)
							{
								int fieldNumber = source.FieldNumber;
								do
								{
									list.Add(source.ReadInt32());
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
							else
							{
								SubItemToken token = ProtoReader.StartSubItem(source);
								while (ProtoReader.HasSubValue(WireType.Variant, source))
								{
									list.Add(source.ReadInt32());
								}
								ProtoReader.EndSubItem(token, source);
							}
						}
					}
					else
					{
						if (instance == null)
						{
							object obj4;
							instance = (S2C_AutoWashInfo)(obj4 = new S2C_AutoWashInfo());
							ProtoReader.NoteObject(obj4, source);
						}
						instance.slot = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						object obj3;
						instance = (S2C_AutoWashInfo)(obj3 = new S2C_AutoWashInfo());
						ProtoReader.NoteObject(obj3, source);
					}
					instance.equipIndex = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					object obj;
					instance = (S2C_AutoWashInfo)(obj = new S2C_AutoWashInfo());
					ProtoReader.NoteObject(obj, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj6;
			instance = (S2C_AutoWashInfo)(obj6 = new S2C_AutoWashInfo());
			ProtoReader.NoteObject(obj6, source);
		}
		return instance;
	}

	private static void Write(S2C_SocialInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() !=
			typeof(S2C_SocialInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(
				typeof(S2C_SocialInfo),
				instance.GetType());
		}
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// follow, blacklist, recent and followed are written in that order as fields 2 to 5. Every
		// element is its own length-delimited Socialist record, and a null list is skipped.
		List<Socialist> follow = instance.follow;
		SubItemToken token;
		if (follow != null)
		{
            using (var enumerator = follow.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					// The shared token variable is safe to reuse because each StartSubItem is
					// closed by its EndSubItem before the next element opens.
					token = ProtoWriter.StartSubItem(item, dest);
					mw_proto_serializer1.Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
                }
            }
		}
		List<Socialist> blacklist = instance.blacklist;
		if (blacklist != null)
		{
            using (var enumerator2 = blacklist.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    var item = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(item, dest);
                    mw_proto_serializer1.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
		}
		List<Socialist> recent = instance.recent;
		if (recent != null)
		{
            using (var enumerator3 = recent.GetEnumerator())
            {
                while (enumerator3.MoveNext())
                {
                    var item = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(item, dest);
                    mw_proto_serializer1.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
		}
		List<Socialist> followed = instance.followed;
		if (followed != null)
		{
            using (var enumerator4 = followed.GetEnumerator())
            {
                while (enumerator4.MoveNext())
                {
                    var item = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(item, dest);
                    mw_proto_serializer1.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field numbers map back to the lists in the same way as the writer: 2 follow, 3 blacklist, 4
	/// recent, 5 followed. Each case reads a run of consecutive entries, building a fresh Socialist
	/// per entry.
	/// </summary>
	private static S2C_SocialInfo Read(S2C_SocialInfo instance,
		ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (instance == null)
								{
									object obj2;
									instance = (S2C_SocialInfo)(obj2 = new S2C_SocialInfo());
									ProtoReader.NoteObject(obj2, source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									object obj7;
									instance = (S2C_SocialInfo)(obj7 = new S2C_SocialInfo());
									ProtoReader.NoteObject(obj7, source);
								}
								List<Socialist> list = instance.followed;
								if (list == null)
								{
									list = new List<Socialist>();
								}
								// Entries of one list may be separated by other fields on the
								// wire. When that happens the outer loop reaches this case again
								// and a new run begins, while TryReadFieldHeader only keeps the
								// loop going for back-to-back entries.
								int fieldNumber = source.FieldNumber;
								do
								{
									List<Socialist> list2 = list;
									SubItemToken token = ProtoReader.StartSubItem(source);
									Socialist item = mw_proto_serializer1.Read((Socialist)null, source);
									ProtoReader.EndSubItem(token, source);
									list2.Add(item);
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (instance == null)
							{
								object obj6;
								instance = (S2C_SocialInfo)(obj6 = new S2C_SocialInfo());
								ProtoReader.NoteObject(obj6, source);
							}
							List<Socialist> list3 = instance.recent;
							if (list3 == null)
							{
								list3 = new List<Socialist>();
							}
							int fieldNumber2 = source.FieldNumber;
							do
							{
								List<Socialist> list4 = list3;
								SubItemToken token2 = ProtoReader.StartSubItem(source);
								Socialist item2 = mw_proto_serializer1.Read((Socialist)null, source);
								ProtoReader.EndSubItem(token2, source);
								list4.Add(item2);
							}
							while (source.TryReadFieldHeader(fieldNumber2));
						}
					}
					else
					{
						if (instance == null)
						{
							object obj5;
							instance = (S2C_SocialInfo)(obj5 = new S2C_SocialInfo());
							ProtoReader.NoteObject(obj5, source);
						}
						List<Socialist> list5 = instance.blacklist;
						if (list5 == null)
						{
							list5 = new List<Socialist>();
						}
						int fieldNumber3 = source.FieldNumber;
						do
						{
							List<Socialist> list6 = list5;
							SubItemToken token3 = ProtoReader.StartSubItem(source);
							Socialist item3 = mw_proto_serializer1.Read((Socialist)null, source);
							ProtoReader.EndSubItem(token3, source);
							list6.Add(item3);
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
				}
				else
				{
					if (instance == null)
					{
						object obj4;
						instance = (S2C_SocialInfo)(obj4 = new S2C_SocialInfo());
						ProtoReader.NoteObject(obj4, source);
					}
					List<Socialist> list7 = instance.follow;
					if (list7 == null)
					{
						list7 = new List<Socialist>();
					}
					int fieldNumber4 = source.FieldNumber;
					do
					{
						List<Socialist> list8 = list7;
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						Socialist item4 = mw_proto_serializer1.Read((Socialist)null, source);
						ProtoReader.EndSubItem(token4, source);
						list8.Add(item4);
					}
					while (source.TryReadFieldHeader(fieldNumber4));
				}
			}
			else
			{
				if (instance == null)
				{
					object obj3;
					instance = (S2C_SocialInfo)(obj3 = new S2C_SocialInfo());
					ProtoReader.NoteObject(obj3, source);
				}
				instance.sessionID = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			object obj;
			instance = (S2C_SocialInfo)(obj = new S2C_SocialInfo());
			ProtoReader.NoteObject(obj, source);
		}
		return instance;
	}

	private static void Write(S2C_SocialReturn instance,
		ProtoWriter dest)
	{
		if (instance.GetType() !=
			typeof(S2C_SocialReturn))
		{
			TypeModel.ThrowUnexpectedSubtype(
				typeof(S2C_SocialReturn),
				instance.GetType());
		}
		int num = instance.sessionID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// errcode is written even when zero, so readers always see field 2 in this message.
		int num2 = instance.errcode;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		SocialType type = instance.type;
		// When type equals (SocialType)(-1), field 3 is left out of the message entirely. Any
		// other value produces a header and then a mapped number.
		if (type != (SocialType)(-1))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			SocialType type2 = type;
			if (type2 == (SocialType)(-1))
			{
				ProtoWriter.WriteInt32(-1, dest);
			}
			else
			{
				// The number put on the wire comes from this chain, not from a cast of the enum.
				// Named types map to fixed values from FOLLOW as 1 through RANK as 6, so
				// SOCIAL_TYPE_RECENT writes 3.
				if (type2 == SocialType.SOCIAL_TYPE_FOLLOW)
				{
					ProtoWriter.WriteInt32(1, dest);
				}
				else
				{
					if (type2 == SocialType.SOCIAL_TYPE_BLACK)
					{
						ProtoWriter.WriteInt32(2, dest);
					}
					else
					{
						if (type2 == SocialType.SOCIAL_TYPE_RECENT)
						{
							ProtoWriter.WriteInt32(3, dest);
						}
						else
						{
							if (type2 == SocialType.SOCIAL_TYPE_FOLLOWED)
							{
								ProtoWriter.WriteInt32(4, dest);
							}
							else
							{
								if (type2 == SocialType.SOCIAL_TYPE_FRIEND)
								{
									ProtoWriter.WriteInt32(5, dest);
								}
								else
								{
									// A SocialType value with no case in this chain makes
									// ThrowEnumException raise. Writing such a value therefore
									// fails instead of sending an unmapped number.
									if (type2 != SocialType.SOCIAL_TYPE_RANK)
									{
										ProtoWriter.ThrowEnumException(dest, type2);
									}
									else
									{
										ProtoWriter.WriteInt32(6, dest);
									}
								}
							}
						}
					}
				}
			}
		}
		Socialist people = instance.people;
		// A null people member omits field 4. Otherwise the Socialist overload writes it as a
		// nested length-delimited record.
		if (people != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(people, dest);
			mw_proto_serializer1.Write(people, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
