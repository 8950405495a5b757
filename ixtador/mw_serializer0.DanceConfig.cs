/*
 * Hand-written protobuf-net read and write routines for several config types, kept as members of
 * this TypeModel subclass. Each Read loops over field headers until the reader reports no more
 * fields, and dispatches on the field number to set one member. It creates the target object
 * lazily on the first field, or at the end if no field came, and registers it with NoteObject.
 * Unknown field numbers are kept as extension data on the object. Each Write first rejects
 * subclasses, then writes every member as a numbered varint field in a fixed order, and finally
 * appends any stored extension data.
 */
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_serializer0 : TypeModel
{
	/// <summary>
	/// Fills an existing DanceConfig or builds a new one. The field numbers map as: 1 activityName,
	/// 2 activityName_eng, 3 fightScene, 4 startTime, 5 duration, 6 randomCost, 7 k1, 8 b1, 9 k2,
	/// 10 b2, 11 k3, 12 b3, 13 k4, 14 b4, 15 c4. Fields 4, 5, 8 and 12 are nested TFloat messages,
	/// 13 and 14 are nested TTFloat messages, and the rest are int32 or string.
	/// </summary>
	private static ixtador.DanceConfig Read(ixtador.DanceConfig obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 or less when the current message or sub-item has no fields
		// left, which ends the loop. Fields may arrive in any order. A repeated number overwrites
		// the earlier value: if field 3 comes as 4 and then 9, fightScene ends as 9.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The nested inequality chain works as a switch on the field number. Each branch first
			// makes sure obj exists, so fields can be applied even when the caller passed null.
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
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															if (num != 13)
															{
																if (num != 14)
																{
																	if (num != 15)
																	{
																		// Any field number outside 1 to 15 falls through to
																		// here.
																		if (obj == null)
																		{
																			obj = new ixtador.DanceConfig();
																			// The new instance is registered with the reader
																			// right after it is created and before any member is
																			// set, the same as in every other creation branch.
																			ProtoReader.NoteObject(obj, reader);
																		}
																		// The unrecognised field is stored on the instance
																		// rather than skipped. For that reason obj must
																		// already exist before this call.
																		reader.AppendExtensionData(obj);
																	}
																	else
																	{
																		if (obj == null)
																		{
																			obj = new ixtador.DanceConfig();
																			ProtoReader.NoteObject(obj, reader);
																		}
																		// Field 15 is read as a plain int32, so the stream
																		// must hold a varint for this number.
																		obj.c4 = reader.ReadInt32();
																	}
																}
																else
																{
																	if (obj == null)
																	{
																		obj = new ixtador.DanceConfig();
																		ProtoReader.NoteObject(obj, reader);
																	}
																	// The target is captured before the sub-read so the
																	// result goes to the same instance, even though obj
																	// itself is not changed here.
																	ixtador.DanceConfig target = obj;
																	// Passing the current b4 lets the nested Read merge
																	// new fields into an existing value instead of
																	// always starting fresh.
																	ixtador.TTFloat current = obj.b4;
																	// StartSubItem bounds reading to the nested message.
																	// The returned token must go back to the matching
																	// EndSubItem, or the reader would not return to the
																	// outer message's fields.
																	SubItemToken token = ProtoReader.StartSubItem(reader);
																	ixtador.TTFloat result = Read(current, reader);
																	ProtoReader.EndSubItem(token, reader);
																	// A null result leaves the existing b4 as it was,
																	// instead of clearing it.
																	if (!object.ReferenceEquals(result, null))
																	{
																		target.b4 = result;
																	}
																}
															}
															else
															{
																if (obj == null)
																{
																	obj = new ixtador.DanceConfig();
																	ProtoReader.NoteObject(obj, reader);
																}
																ixtador.DanceConfig target = obj;
																// This is the same merge-read pattern as for field
																// 14, but for k4, which is field 13.
																ixtador.TTFloat current = obj.k4;
																SubItemToken token = ProtoReader.StartSubItem(reader);
																ixtador.TTFloat result = Read(current, reader);
																ProtoReader.EndSubItem(token, reader);
																if (!object.ReferenceEquals(result, null))
																{
																	target.k4 = result;
																}
															}
														}
														else
														{
															if (obj == null)
															{
																obj = new ixtador.DanceConfig();
																ProtoReader.NoteObject(obj, reader);
															}
															ixtador.DanceConfig target = obj;
															// b3, field 12, is a TFloat, so it goes through the
															// TFloat Read overload rather than the TTFloat one.
															ixtador.TFloat current = obj.b3;
															SubItemToken token = ProtoReader.StartSubItem(reader);
															ixtador.TFloat result = Read(current, reader);
															ProtoReader.EndSubItem(token, reader);
															if (!object.ReferenceEquals(result, null))
															{
																target.b3 = result;
															}
														}
													}
													else
													{
														if (obj == null)
														{
															obj = new ixtador.DanceConfig();
															ProtoReader.NoteObject(obj, reader);
														}
														obj.k3 = reader.ReadInt32();
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new ixtador.DanceConfig();
														ProtoReader.NoteObject(obj, reader);
													}
													obj.b2 = reader.ReadInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new ixtador.DanceConfig();
													ProtoReader.NoteObject(obj, reader);
												}
												obj.k2 = reader.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new ixtador.DanceConfig();
												ProtoReader.NoteObject(obj, reader);
											}
											ixtador.DanceConfig target = obj;
											// Field 8 reads into b1 with the same sub-item bracket
											// and the same rule of keeping the old value on a null
											// result.
											ixtador.TFloat current = obj.b1;
											SubItemToken token = ProtoReader.StartSubItem(reader);
											ixtador.TFloat result = Read(current, reader);
											ProtoReader.EndSubItem(token, reader);
											if (!object.ReferenceEquals(result, null))
											{
												target.b1 = result;
											}
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new ixtador.DanceConfig();
											ProtoReader.NoteObject(obj, reader);
										}
										obj.k1 = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new ixtador.DanceConfig();
										ProtoReader.NoteObject(obj, reader);
									}
									obj.randomCost = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new ixtador.DanceConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								ixtador.DanceConfig target = obj;
								// duration, field 5, is a nested TFloat message and not a raw
								// number. This differs from DiscountConfig, whose duration is an
								// int32.
								ixtador.TFloat current = obj.duration;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								ixtador.TFloat result = Read(current, reader);
								ProtoReader.EndSubItem(token, reader);
								if (!object.ReferenceEquals(result, null))
								{
									target.duration = result;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new ixtador.DanceConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							ixtador.DanceConfig target = obj;
							// startTime, field 4, is also a nested TFloat here. In DiscountConfig,
							// startTime is an int32.
							ixtador.TFloat current = obj.startTime;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							ixtador.TFloat result = Read(current, reader);
							ProtoReader.EndSubItem(token, reader);
							if (!object.ReferenceEquals(result, null))
							{
								target.startTime = result;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new ixtador.DanceConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.fightScene = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new ixtador.DanceConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					// A null from ReadString leaves any earlier activityName_eng in place. Only a
					// non-null string replaces it.
					string activityNameEng = reader.ReadString();
					if (activityNameEng != null)
					{
						obj.activityName_eng = activityNameEng;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new ixtador.DanceConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				// This applies the same null guard as field 2: only a non-null read overwrites
				// activityName.
				string activityName = reader.ReadString();
				if (activityName != null)
				{
					obj.activityName = activityName;
				}
			}
		}
		// This covers a message with no fields at all. If obj was passed as null and
		// ReadFieldHeader returns 0 at once, a new default DanceConfig is created and registered
		// here, so the method never returns null.
		if (obj == null)
		{
			obj = new ixtador.DanceConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// The runtime type must be exactly DanceFullConfig. A derived instance is rejected by
	/// ThrowUnexpectedSubtype before anything is written.
	/// </summary>
	private static void Write(ixtador.DanceFullConfig obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(ixtador.DanceFullConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DanceFullConfig), ((object)obj).GetType());
		}
		// count and rmb are written every time, including when they are zero, as fields 1 and 2.
		int count = obj.count;
		// The Variant wire type matches ReadInt32 on the read side. Under the protobuf encoding, a
		// negative int32 such as -1 is sign-extended and takes ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(count, writer);
		int rmb = obj.rmb;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rmb, writer);
		// Extension data collected during a Read goes out last, after the known fields, so unknown
		// fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// This mirrors Write: field 1 goes to count and field 2 to rmb. Any other number is kept as
	/// extension data. An empty message still produces a default instance.
	/// </summary>
	private static ixtador.DanceFullConfig Read(ixtador.DanceFullConfig obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new ixtador.DanceFullConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new ixtador.DanceFullConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.rmb = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new ixtador.DanceFullConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.count = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new ixtador.DanceFullConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// This writes rank, honor, fame and money as int32 varints numbered 1 to 4, in that order,
	/// after the same exact-type check.
	/// </summary>
	private static void Write(ixtador.DanceRewardConfig obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(ixtador.DanceRewardConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DanceRewardConfig), ((object)obj).GetType());
		}
		int rank = obj.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank, writer);
		int honor = obj.honor;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(honor, writer);
		int fame = obj.fame;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fame, writer);
		int money = obj.money;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(money, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// This reads the four DanceRewardConfig fields by number: 1 rank, 2 honor, 3 fame, 4 money.
	/// Numbers 5 and above go to extension data.
	/// </summary>
	private static ixtador.DanceRewardConfig Read(ixtador.DanceRewardConfig obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// The fallback for unknown numbers has to create obj before
							// AppendExtensionData, because the data is attached to the instance.
							if (obj == null)
							{
								obj = new ixtador.DanceRewardConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new ixtador.DanceRewardConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.money = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new ixtador.DanceRewardConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.fame = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new ixtador.DanceRewardConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.honor = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new ixtador.DanceRewardConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.rank = reader.ReadInt32();
			}
		}
		// If no field was present and no object was passed in, a registered default instance is
		// returned rather than null.
		if (obj == null)
		{
			obj = new ixtador.DanceRewardConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes all eight DiscountConfig int32 members, numbered 1 to 8 in declaration order:
	/// startTime, duration, stone, enhance, sign, wash, foster, percent.
	/// </summary>
	private static void Write(ixtador.DiscountConfig obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(ixtador.DiscountConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DiscountConfig), ((object)obj).GetType());
		}
		// Unlike DanceConfig, startTime and duration here are raw int32 values written as varints,
		// not nested messages.
		int startTime = obj.startTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(startTime, writer);
		int duration = obj.duration;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(duration, writer);
		int stone = obj.stone;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stone, writer);
		int enhance = obj.enhance;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(enhance, writer);
		int sign = obj.sign;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sign, writer);
		int wash = obj.wash;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(wash, writer);
		int foster = obj.foster;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(foster, writer);
		int percent = obj.percent;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(percent, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields 1 to 8 back into the same members that Write uses, so one Write followed by one
	/// Read reproduces every value.
	/// </summary>
	private static ixtador.DiscountConfig Read(ixtador.DiscountConfig obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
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
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											// A number above 8 lands here and is stored as
											// extension data.
											if (obj == null)
											{
												obj = new ixtador.DiscountConfig();
												ProtoReader.NoteObject(obj, reader);
											}
											reader.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												obj = new ixtador.DiscountConfig();
												ProtoReader.NoteObject(obj, reader);
											}
											obj.percent = reader.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new ixtador.DiscountConfig();
											ProtoReader.NoteObject(obj, reader);
										}
										obj.foster = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new ixtador.DiscountConfig();
										ProtoReader.NoteObject(obj, reader);
									}
									obj.wash = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new ixtador.DiscountConfig();
									ProtoReader.NoteObject(obj, reader);
								}
								obj.sign = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new ixtador.DiscountConfig();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.enhance = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new ixtador.DiscountConfig();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.stone = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new ixtador.DiscountConfig();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.duration = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new ixtador.DiscountConfig();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.startTime = reader.ReadInt32();
			}
		}
		// An empty DiscountConfig message yields a default instance whose ints are all left at the
		// values the constructor gives them.
		if (obj == null)
		{
			obj = new ixtador.DiscountConfig();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes drugConfig as fields 1 to 7: id, level, attrType, value, eatCount, disValue, canBuy.
	/// attrType, field 3, is an enum that is checked before its number is written.
	/// </summary>
	private static void Write(ixtador.drugConfig obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(ixtador.drugConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.drugConfig), ((object)obj).GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		// The header for field 3 is written before the switch, so each case only needs to write
		// the payload.
		ixtador.Enums.AttrType attrType = obj.attrType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ixtador.Enums.AttrType attr = attrType;
		// Each listed case writes its own numeric value, so the value on the wire equals the
		// enum's integer. The accepted set is -1 through 27, then 32, 40 to 45 and 50 to 55. Any
		// value between them, such as 28 or 46, reaches the default case.
		switch ((int)attr)
		{
		// -1 is accepted like the other listed values. Written as an int32 varint, it takes ten
		// bytes.
		case -1:
			ProtoWriter.WriteInt32(-1, writer);
			break;
		case 0:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case 1:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case 2:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case 3:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case 4:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case 5:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case 6:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case 7:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case 8:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case 9:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case 10:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case 11:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case 12:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case 13:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case 14:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case 15:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case 16:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case 17:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case 18:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case 19:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case 20:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case 21:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case 22:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case 23:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case 24:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case 25:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case 26:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case 27:
			ProtoWriter.WriteInt32(27, writer);
			break;
		case 32:
			ProtoWriter.WriteInt32(32, writer);
			break;
		case 40:
			ProtoWriter.WriteInt32(40, writer);
			break;
		case 41:
			ProtoWriter.WriteInt32(41, writer);
			break;
		case 42:
			ProtoWriter.WriteInt32(42, writer);
			break;
		case 43:
			ProtoWriter.WriteInt32(43, writer);
			break;
		case 44:
			ProtoWriter.WriteInt32(44, writer);
			break;
		case 45:
			ProtoWriter.WriteInt32(45, writer);
			break;
		case 50:
			ProtoWriter.WriteInt32(50, writer);
			break;
		case 51:
			ProtoWriter.WriteInt32(51, writer);
			break;
		case 52:
			ProtoWriter.WriteInt32(52, writer);
			break;
		case 53:
			ProtoWriter.WriteInt32(53, writer);
			break;
		case 54:
			ProtoWriter.WriteInt32(54, writer);
			break;
		case 55:
			ProtoWriter.WriteInt32(55, writer);
			break;
		default:
			// Values outside the accepted set raise an exception through the writer instead of
			// being written as an unchecked integer.
			ProtoWriter.ThrowEnumException(writer, attr);
			break;
		}
		// The remaining members are written without validation, so any int32, including a negative
		// one, is emitted as is.
		int value = obj.value;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(value, writer);
		int eatCount = obj.eatCount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(eatCount, writer);
		int disValue = obj.disValue;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(disValue, writer);
		// canBuy is stored and written as an int32 rather than a bool, so values other than 0 and
		// 1 pass through unchanged.
		int canBuy = obj.canBuy;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(canBuy, writer);
		// Appending the extension data last places any stored unknown fields after field 7 in the
		// output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
