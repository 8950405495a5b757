/*
 * Converts several message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per type. Each Write first
 * rejects subclasses, then emits fields in ascending field-number order, leaves out some fields
 * that hold their default value, and finally re-emits any unknown fields kept on the object. Each
 * Read loops over field headers until the end of the current message. It creates the target
 * instance on the first field it meets and registers it with NoteObject. Known fields are assigned
 * and unknown ones are stored as extension data. The S2C_ArmyList reader calls the ArmyListInfo
 * Read overload for every nested list element, so the overloads call each other recursively
 * through the shared reader.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer1 : global::ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Decodes an S2C_ArmyList, filling the passed-in instance when one is given or creating one
	/// when obj is null. Fields 1 to 3 are int32 values (sessionID, page, maxPage), field 4 holds
	/// repeated nested ArmyListInfo messages, and any other field number is kept as extension data.
	/// The null check is repeated in every branch, so the instance is created by whichever field
	/// arrives first, and creation never waits for field 1.
	/// </summary>
	private static global::ixtador.S2C_ArmyList Read(global::ixtador.S2C_ArmyList obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 when the message or current sub-item has no more bytes, which
		// ends the loop. Fields may arrive in any order and a later copy of a scalar field
		// overwrites an earlier one.
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.page = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.maxPage = reader.ReadInt32();
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							// Field 4 is a non-packed repeated message field, so each element
							// arrives as its own field-4 entry. The elements are collected into a
							// list that starts from whatever obj.armys already holds.
							global::System.Collections.Generic.List<global::ixtador.ArmyListInfo> armys = obj.armys;
							if (armys == null) {
								armys = new global::System.Collections.Generic.List<global::ixtador.ArmyListInfo>();
							}
							// The current field number is kept so that TryReadFieldHeader consumes
							// the next header only when it is also field 4. For example, three
							// field-4 entries in a row are all read in one pass of the do loop. If
							// field 2 sits between them, the do loop stops, the outer loop handles
							// field 2, and the next field 4 enters this branch again.
							int listField = reader.FieldNumber;
							do
							{
								global::System.Collections.Generic.List<global::ixtador.ArmyListInfo> list = armys;
								// StartSubItem reads the element's length prefix and limits the
								// reader to that span. The nested Read therefore stops at the
								// element's end, and EndSubItem then checks that the span was
								// fully consumed before the reader goes back to the outer message.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								// Passing null makes the ArmyListInfo overload create a new
								// element for every entry, so elements never merge into each
								// other.
								global::ixtador.ArmyListInfo item = Read((global::ixtador.ArmyListInfo) null, reader);
								global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								list.Add(item);
							} while (reader.TryReadFieldHeader(listField));
						} else {
							if ((object)obj == null)
							{
								global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							// An unrecognised field number is not dropped. It is stored on the
							// object, so AppendExtensionData in a matching Write can emit it again
							// unchanged.
							reader.AppendExtensionData(obj);
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.sessionID = reader.ReadInt32();
			}
		}
		// A message with no fields at all, such as a zero-length sub-item, still yields a new
		// instance rather than null.
		if ((object)obj == null)
		{
			global::ixtador.S2C_ArmyList created = new global::ixtador.S2C_ArmyList();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a ChatMsg. Fields 1 (type) and 4 (fromUid) are always written. Fields 2, 6, 7, 8 and
	/// 9 are skipped when they hold 0 or false, fields 3 and 5 are skipped when null, and field 10
	/// is skipped when it equals 3.
	/// </summary>
	private static void Write(global::ixtador.ChatMsg obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact ChatMsg type is accepted, because this writer has no fields for any
		// subclass and would silently lose its data.
		if ((object)obj.GetType() != (object)typeof(global::ixtador.ChatMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ChatMsg), obj.GetType());
		global::ixtador.ChatType type = obj.type;
		// The header is written before the value is checked. An out-of-range enum therefore fails
		// after the header is already in the writer, so the output from that point on is unusable.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		int typeValue = (int)type;
		// Only values 1 to 4 are accepted. For example, (ChatType)2 is written as varint 2, while
		// (ChatType)0 or 5 goes to ThrowEnumException.
		if (typeValue >= 1 && typeValue <= 4) {
			global::ProtoBuf.ProtoWriter.WriteInt32(typeValue, writer);
		} else {
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
		}
		int id = obj.id;
		if (id != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string msg = obj.msg;
		if (msg != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
		}
		// Unlike id and toUid, fromUid is written even when it is 0, so a receiver always sees
		// field 4.
		int fromUid = obj.fromUid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(fromUid, writer);
		string fromUsername = obj.fromUsername;
		if (fromUsername != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(fromUsername, writer);
		}
		int toUid = obj.toUid;
		if (toUid != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(toUid, writer);
		}
		int sendTime = obj.sendTime;
		if (sendTime != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(sendTime, writer);
		}
		bool bRead = obj.bRead;
		if (bRead != default(bool)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(bRead, writer);
		}
		int submitType = obj.submitType;
		if (submitType != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(submitType, writer);
		}
		int clientType = obj.clientType;
		// 3 is treated as the default here. A clientType of 3 produces no bytes, while 5 produces
		// header key 80 (field 10, varint) followed by 5. A reader that sees no field 10 keeps
		// whatever clientType the new instance starts with.
		if (clientType != (int) 3) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(clientType, writer);
		}
		// Any unknown fields captured when this object was read are appended after the known ones,
		// so they survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a ChatMsg using the same lazy-creation loop as the other readers. Field 1 is
	/// range-checked as a ChatType, and fields 3 and 5 are strings.
	/// </summary>
	private static global::ixtador.ChatMsg Read(global::ixtador.ChatMsg obj, global::ProtoBuf.ProtoReader reader) {
		// Holds the last enum value that passed the range check. It starts at the enum's default
		// and is copied to obj.type only after a value is accepted.
		global::ixtador.ChatType chatType = default(global::ixtador.ChatType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.id = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						global::ixtador.ChatMsg target = obj;
						// The string is assigned only when it is non-null, so a null from the
						// reader leaves the existing msg untouched.
						string msg = reader.ReadString();
						if (msg != null) {
							target.msg = msg;
						}
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.fromUid = reader.ReadInt32();
						} else {
							if (field == 5) {
								if ((object)obj == null)
								{
									global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
									global::ProtoBuf.ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								global::ixtador.ChatMsg target = obj;
								string fromUsername = reader.ReadString();
								if (fromUsername != null) {
									target.fromUsername = fromUsername;
								}
							} else {
								if (field == 6) {
									if ((object)obj == null)
									{
										global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
										global::ProtoBuf.ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									obj.toUid = reader.ReadInt32();
								} else {
									if (field == 7) {
										if ((object)obj == null)
										{
											global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
											global::ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										obj.sendTime = reader.ReadInt32();
									} else {
										if (field == 8) {
											if ((object)obj == null)
											{
												global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
												global::ProtoBuf.ProtoReader.NoteObject(created, reader);
												obj = created;
											}
											obj.bRead = reader.ReadBoolean();
										} else {
											if (field == 9) {
												if ((object)obj == null)
												{
													global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
													global::ProtoBuf.ProtoReader.NoteObject(created, reader);
													obj = created;
												}
												obj.submitType = reader.ReadInt32();
											} else {
												if (field == 10) {
													if ((object)obj == null)
													{
														global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
														global::ProtoBuf.ProtoReader.NoteObject(created, reader);
														obj = created;
													}
													obj.clientType = reader.ReadInt32();
												} else {
													if ((object)obj == null)
													{
														global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
														global::ProtoBuf.ProtoReader.NoteObject(created, reader);
														obj = created;
													}
													reader.AppendExtensionData(obj);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::ixtador.ChatMsg target = obj;
				int typeValue = reader.ReadInt32();
				// This mirrors the writer's range check. A wire value of 7 goes to
				// ThrowEnumException instead of being cast into an undefined ChatType.
				if (typeValue >= 1 && typeValue <= 4) {
					chatType = (global::ixtador.ChatType) typeValue;
				} else {
					reader.ThrowEnumException(typeof(global::ixtador.ChatType), typeValue);
				}
				target.type = chatType;
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.ChatMsg created = new global::ixtador.ChatMsg();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a BroadCastMsg. msg (field 1) is written only when non-null. startTime, duration and
	/// repeatTime (fields 2 to 4) are always written, zero included.
	/// </summary>
	private static void Write(global::ixtador.BroadCastMsg obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.BroadCastMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BroadCastMsg), obj.GetType());
		string msg = obj.msg;
		if (msg != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
		}
		int startTime = obj.startTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(startTime, writer);
		int duration = obj.duration;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(duration, writer);
		int repeatTime = obj.repeatTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(repeatTime, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a BroadCastMsg. Fields 2 to 4 overwrite the int values, field 1 sets msg only when
	/// the reader returns a non-null string, and other fields are kept as extension data.
	/// </summary>
	private static global::ixtador.BroadCastMsg Read(global::ixtador.BroadCastMsg obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.startTime = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.duration = reader.ReadInt32();
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.repeatTime = reader.ReadInt32();
						} else {
							if ((object)obj == null)
							{
								global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.AppendExtensionData(obj);
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::ixtador.BroadCastMsg target = obj;
				string msg = reader.ReadString();
				if (msg != null) {
					target.msg = msg;
				}
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.BroadCastMsg created = new global::ixtador.BroadCastMsg();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GetDailyInfo. type, cnt and back (fields 1 to 3) are always written, while useCnt
	/// (field 4) is written only when non-zero.
	/// </summary>
	private static void Write(global::ixtador.GetDailyInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.GetDailyInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GetDailyInfo), obj.GetType());
		int type = obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		int cnt = obj.cnt;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(cnt, writer);
		int back = obj.back;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(back, writer);
		int useCnt = obj.useCnt;
		// A useCnt of 0 is left out. On reading, a missing field 4 leaves useCnt at whatever the
		// instance already holds.
		if (useCnt != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(useCnt, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a GetDailyInfo with no range checks. All four known fields are plain int32 values,
	/// and other field numbers become extension data.
	/// </summary>
	private static global::ixtador.GetDailyInfo Read(global::ixtador.GetDailyInfo obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.cnt = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.back = reader.ReadInt32();
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.useCnt = reader.ReadInt32();
						} else {
							if ((object)obj == null)
							{
								global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.AppendExtensionData(obj);
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.type = reader.ReadInt32();
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.GetDailyInfo created = new global::ixtador.GetDailyInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a Reward. type (field 1) and count (field 3) are always written, id (field 2) only
	/// when non-zero, and bSucc (field 4) only when false.
	/// </summary>
	private static void Write(global::ixtador.Reward obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.Reward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Reward), obj.GetType());
		global::ixtador.Reward.RewardType type = obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		int typeValue = (int)type;
		// Unlike ChatType, the accepted range here starts at 0, so values 0 to 7 are written and
		// anything else goes to ThrowEnumException.
		if (typeValue >= 0 && typeValue <= 7) {
			global::ProtoBuf.ProtoWriter.WriteInt32(typeValue, writer);
		} else {
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
		}
		int id = obj.id;
		if (id != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int count = obj.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		bool bSucc = obj.bSucc;
		// The condition is inverted compared with the other bool fields. true is treated as the
		// default and omitted, while false is written as header key 32 followed by 0.
		if (!bSucc) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(bSucc, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a Reward. Field 1 is range-checked as 0 to 7, and fields 2 to 4 are read directly.
	/// </summary>
	private static global::ixtador.Reward Read(global::ixtador.Reward obj, global::ProtoBuf.ProtoReader reader) {
		global::ixtador.Reward.RewardType rewardType = default(global::ixtador.Reward.RewardType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.Reward created = new global::ixtador.Reward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.id = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.Reward created = new global::ixtador.Reward();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.count = reader.ReadInt32();
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.Reward created = new global::ixtador.Reward();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							// If field 4 is absent, bSucc keeps the value the instance already
							// has, which pairs with the writer leaving out true.
							obj.bSucc = reader.ReadBoolean();
						} else {
							if ((object)obj == null)
							{
								global::ixtador.Reward created = new global::ixtador.Reward();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.AppendExtensionData(obj);
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.Reward created = new global::ixtador.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				global::ixtador.Reward target = obj;
				int typeValue = reader.ReadInt32();
				// Values outside 0 to 7, such as -1 or 8, go to ThrowEnumException, and rewardType
				// is not assigned from them.
				if (typeValue >= 0 && typeValue <= 7) {
					rewardType = (global::ixtador.Reward.RewardType) typeValue;
				} else {
					reader.ThrowEnumException(typeof(global::ixtador.Reward.RewardType), typeValue);
				}
				target.type = rewardType;
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.Reward created = new global::ixtador.Reward();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a KeyValueInt as two int32 varints, key in field 1 and value in field 2, both
	/// written even when 0.
	/// </summary>
	private static void Write(global::ixtador.KeyValueInt obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.KeyValueInt)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.KeyValueInt), obj.GetType());
		int key = obj.key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
		int value = obj.value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a KeyValueInt. Field 1 sets key, field 2 sets value, and any other field is kept as
	/// extension data.
	/// </summary>
	private static global::ixtador.KeyValueInt Read(global::ixtador.KeyValueInt obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.KeyValueInt created = new global::ixtador.KeyValueInt();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.value = reader.ReadInt32();
				} else {
					if ((object)obj == null)
					{
						global::ixtador.KeyValueInt created = new global::ixtador.KeyValueInt();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.KeyValueInt created = new global::ixtador.KeyValueInt();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.key = reader.ReadInt32();
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.KeyValueInt created = new global::ixtador.KeyValueInt();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a t_float as a single int32 varint, v in field 1, written even when 0.
	/// </summary>
	private static void Write(global::ixtador.t_float obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.t_float)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.t_float), obj.GetType());
		int v = obj.v;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(v, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a t_float. Field 1 sets v, and every other field number goes to extension data.
	/// </summary>
	private static global::ixtador.t_float Read(global::ixtador.t_float obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if ((object)obj == null)
				{
					global::ixtador.t_float created = new global::ixtador.t_float();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			} else {
				if ((object)obj == null)
				{
					global::ixtador.t_float created = new global::ixtador.t_float();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.v = reader.ReadInt32();
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.t_float created = new global::ixtador.t_float();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a BossRankInfo. uid, rank and damage (fields 1 to 3) are always written, and name
	/// (field 4) is written only when it is neither null nor empty.
	/// </summary>
	private static void Write(global::ixtador.BossRankInfo obj, global::ProtoBuf.ProtoWriter writer) {
		if ((object)obj.GetType() != (object)typeof(global::ixtador.BossRankInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BossRankInfo), obj.GetType());
		int uid = obj.uid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
		int rank = obj.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		int damage = obj.damage;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(damage, writer);
		string name = obj.name;
		if (name != null) {
			// An empty name is left out just like a null one. A receiver therefore cannot tell the
			// two apart and keeps the instance's existing name for both.
			if (name != "") {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(name, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a BossRankInfo with the same field layout. name is assigned only for a non-null
	/// string, and unknown fields become extension data.
	/// </summary>
	private static global::ixtador.BossRankInfo Read(global::ixtador.BossRankInfo obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (field == 2) {
					if ((object)obj == null)
					{
						global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.rank = reader.ReadInt32();
				} else {
					if (field == 3) {
						if ((object)obj == null)
						{
							global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.damage = reader.ReadInt32();
					} else {
						if (field == 4) {
							if ((object)obj == null)
							{
								global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							global::ixtador.BossRankInfo target = obj;
							string name = reader.ReadString();
							if (name != null) {
								target.name = name;
							}
						} else {
							if ((object)obj == null)
							{
								global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.AppendExtensionData(obj);
						}
					}
				}
			} else {
				if ((object)obj == null)
				{
					global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.uid = reader.ReadInt32();
			}
		}
		if ((object)obj == null)
		{
			global::ixtador.BossRankInfo created = new global::ixtador.BossRankInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
