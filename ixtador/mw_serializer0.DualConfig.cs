/*
 * Reads and writes protocol-buffer messages for a set of config records, as part of a partial
 * TypeModel subclass whose overloads call each other by argument type. Each Write first rejects
 * derived types. It then emits every int field as a Variant in field-number order, writes each
 * string or TFloat only when non-null, and finally appends any extension data. Each Read loops
 * over field headers until none remain, creates the target on the first field it sees when none
 * was passed in, stores each known field and keeps unknown ones as extension data. Nested TFloat
 * values are handed to the TFloat overloads of the same class inside a StartSubItem/EndSubItem
 * pair on both sides.
 */
using System;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Builds or fills a drugConfig from the reader's current message. obj may be null or an
	/// existing instance to merge into, so fields that appear overwrite it and absent fields keep
	/// their earlier values. The loop runs until ReadFieldHeader returns zero or less, which marks
	/// the end of the message or of the enclosing sub-item. A field number seen twice is assigned
	/// twice and the last value wins. If no field was read at all, an empty instance is still
	/// created after the loop, so the result is never null.
	/// </summary>
	private static global::ixtador.drugConfig Read(global::ixtador.drugConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						// Each case creates the instance only when the first field arrives and
						// calls NoteObject right after construction, so the reader knows about the
						// object before any of its fields are stored.
						case 1: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 id = 1
							obj.id = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 level = 2
							obj.level = source.ReadInt32();
							break;
						case 3: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional AttrType attrType = 3
							int attrValue = source.ReadInt32();
							if (!Enum.IsDefined(typeof(global::ixtador.Enums.AttrType), attrValue))
							{
								source.ThrowEnumException(typeof(global::ixtador.Enums.AttrType), attrValue);
							}
							obj.attrType = (global::ixtador.Enums.AttrType)attrValue;
							break;
						case 4: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 value = 4
							obj.value = source.ReadInt32();
							break;
						case 5: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 eatCount = 5
							obj.eatCount = source.ReadInt32();
							break;
						case 6: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 disValue = 6
							obj.disValue = source.ReadInt32();
							break;
						case 7: if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 canBuy = 7
							obj.canBuy = source.ReadInt32();
							break;
						// Field numbers with no case are not skipped: AppendExtensionData stores
						// them on obj, so they can be written back out through
						// ProtoWriter.AppendExtensionData, as the Write overloads below do.
						default:
							if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.drugConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
	/// <summary>
	/// Writes a DualConfig as fields 1 to 9 in ascending order. The exact-type check comes first,
	/// so an instance of a derived class is rejected through ThrowUnexpectedSubtype instead of
	/// being written with only the base fields.
	/// </summary>
	private static void Write(global::ixtador.DualConfig obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(global::ixtador.DualConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DualConfig), obj.GetType());
{int val = obj.goldRate;
// Int fields are written unconditionally, so a value of 0 still produces a header and a value.
// Field 1 with the Variant wire type gives the tag byte 1<<3|0 = 0x08, and a value of 300 follows
// as the varint bytes 0xAC 0x02. A negative int32 takes ten bytes as a varint.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.normalRate;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
// A null TFloat is left out entirely, and the Read overload then leaves the matching property as
// it was. A non-null one is written length-delimited: field 3 with WireType.String gives the tag
// 3<<3|2 = 26.
if (obj.moneyK != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);

// StartSubItem opens a length-prefixed frame for the nested message and returns a token. The
// nested fields go inside that frame, and EndSubItem with the same token closes it, so each Start
// must be matched by its own End in nested order.
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.moneyK, dest);
// The cast picks the TFloat Write overload of this partial class, which writes the nested fields
// into the open frame.
mw_serializer0.Write((global::ixtador.TFloat)obj.moneyK, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.moneyB != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.moneyB, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.moneyB, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.honorK != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.honorK, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.honorK, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.honorB != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.honorB, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.honorB, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.starK != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.starK, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.starK, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.starB != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.starB, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.starB, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
if (obj.seasonK != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);

ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.seasonK, dest);
mw_serializer0.Write((global::ixtador.TFloat)obj.seasonK, dest);
ProtoBuf.ProtoWriter.EndSubItem(token, dest);}
// Extension data captured on read is appended after all known fields, which carries fields this
// code has no case for through to the output.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
	/// <summary>
	/// Reads a DualConfig in the same loop-and-switch form as the drugConfig reader, with nine
	/// fields mirroring the Write overload above. It also merges into a supplied obj and creates an
	/// empty instance when the message has no fields.
	/// </summary>
	private static global::ixtador.DualConfig Read(global::ixtador.DualConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						case 1: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 goldRate = 1
							obj.goldRate = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 normalRate = 2
							obj.normalRate = source.ReadInt32();
							break;
						case 3: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat moneyK = 3
							{
							// StartSubItem reads the length prefix and limits the reader to the
							// nested message. The current moneyK value is passed to the TFloat
							// reader, so a value already present is filled in rather than
							// replaced, and a second field 3 in the same stream merges into the
							// first. EndSubItem closes the frame and returns the reader to the
							// outer message.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.moneyK, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							// The result is assigned only when non-null, so a null from the TFloat
							// reader leaves moneyK as it was. The same pattern repeats for fields
							// 4 to 9.
							if (newSubType != null)
							{
								obj.moneyK = newSubType;
							}
							}
							break;
						case 4: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat moneyB = 4
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.moneyB, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.moneyB = newSubType;
							}
							}
							break;
						case 5: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat honorK = 5
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.honorK, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.honorK = newSubType;
							}
							}
							break;
						case 6: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat honorB = 6
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.honorB, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.honorB = newSubType;
							}
							}
							break;
						case 7: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat starK = 7
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.starK, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.starK = newSubType;
							}
							}
							break;
						case 8: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat starB = 8
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.starB, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.starB = newSubType;
							}
							}
							break;
						case 9: if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional TFloat seasonK = 9
							{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							var newSubType = mw_serializer0.Read(obj.seasonK, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							if (newSubType != null)
							{
								obj.seasonK = newSubType;
							}
							}
							break;
						default:
							if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.DualConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
	/// <summary>
	/// Writes a DualCountConfig as two Variant int fields, id then costRmb. Both are written even
	/// when zero, followed by any stored extension data.
	/// </summary>
	private static void Write(global::ixtador.DualCountConfig obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(global::ixtador.DualCountConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DualCountConfig), obj.GetType());
{int val = obj.id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.costRmb;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
	/// <summary>
	/// Reads the two fields written above. Unknown numbers go to extension data, and an empty
	/// stream still yields a new DualCountConfig.
	/// </summary>
	private static global::ixtador.DualCountConfig Read(global::ixtador.DualCountConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						case 1: if(obj==null) { obj = new global::ixtador.DualCountConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 id = 1
							obj.id = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.DualCountConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 costRmb = 2
							obj.costRmb = source.ReadInt32();
							break;
						default:
							if(obj==null) { obj = new global::ixtador.DualCountConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.DualCountConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
	/// <summary>
	/// Same two-int shape as DualCountConfig, with cost as field 2.
	/// </summary>
	private static void Write(global::ixtador.DualRefreshConfig obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(global::ixtador.DualRefreshConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DualRefreshConfig), obj.GetType());
{int val = obj.id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.cost;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
	/// <summary>
	/// Mirrors the writer: field 1 goes into id, field 2 into cost, and anything else is kept as
	/// extension data.
	/// </summary>
	private static global::ixtador.DualRefreshConfig Read(global::ixtador.DualRefreshConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						case 1: if(obj==null) { obj = new global::ixtador.DualRefreshConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 id = 1
							obj.id = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.DualRefreshConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 cost = 2
							obj.cost = source.ReadInt32();
							break;
						default:
							if(obj==null) { obj = new global::ixtador.DualRefreshConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.DualRefreshConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
	/// <summary>
	/// Writes four Variant ints as fields 1 to 4 (rank, star, money, honor), with no null checks
	/// since none of them can be null.
	/// </summary>
	private static void Write(global::ixtador.DualRewardConfig obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(global::ixtador.DualRewardConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DualRewardConfig), obj.GetType());
{int val = obj.rank;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.star;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.money;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.honor;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
	/// <summary>
	/// Reads the four ints. Each case only overwrites its own property, so a message carrying only
	/// field 3 changes money and leaves rank, star and honor at their existing or default values.
	/// </summary>
	private static global::ixtador.DualRewardConfig Read(global::ixtador.DualRewardConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						case 1: if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 rank = 1
							obj.rank = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 star = 2
							obj.star = source.ReadInt32();
							break;
						case 3: if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 money = 3
							obj.money = source.ReadInt32();
							break;
						case 4: if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 honor = 4
							obj.honor = source.ReadInt32();
							break;
						default:
							if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.DualRewardConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
	/// <summary>
	/// Writes the twelve fields of a DualSceneConfig. Only name, field 2, can be left out, and only
	/// when it is null; an empty string is still written as a header with length 0.
	/// </summary>
	private static void Write(global::ixtador.DualSceneConfig obj, global::ProtoBuf.ProtoWriter dest) { if(obj.GetType() != typeof(global::ixtador.DualSceneConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DualSceneConfig), obj.GetType());
{int val = obj.id;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
// Strings use the length-delimited wire type: tag 2<<3|2 = 18, then the UTF-8 byte count and the
// bytes.
if (obj.name != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest);}
{int val = obj.upPoint;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.downPoint;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.winMoney;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.winHonor;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.winStar;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.loseMoney;
ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.loseHonor;
ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.loseStar;
// Field numbers up to 15 keep a single-byte tag: field 10 as a varint is 10<<3|0 = 80 and field 12
// is 96, both below 128.
ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.itemID;
ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
{int val = obj.challangeRmb;
ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest); }
	/// <summary>
	/// Reads a DualSceneConfig. Field numbers 1 to 12 map to the same properties the writer uses,
	/// and every other number is stored as extension data.
	/// </summary>
	private static global::ixtador.DualSceneConfig Read(global::ixtador.DualSceneConfig obj, global::ProtoBuf.ProtoReader source) { int num; while((num = source.ReadFieldHeader()) > 0) { switch(num)
					{
						case 1: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 id = 1
							obj.id = source.ReadInt32();
							break;
						case 2: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional string name = 2
							string nameValue = source.ReadString();
							if (nameValue != null)
							{
								obj.name = nameValue;
							}
							break;
						case 3: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 upPoint = 3
							obj.upPoint = source.ReadInt32();
							break;
						case 4: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 downPoint = 4
							obj.downPoint = source.ReadInt32();
							break;
						case 5: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 winMoney = 5
							obj.winMoney = source.ReadInt32();
							break;
						case 6: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 winHonor = 6
							obj.winHonor = source.ReadInt32();
							break;
						case 7: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 winStar = 7
							obj.winStar = source.ReadInt32();
							break;
						case 8: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 loseMoney = 8
							obj.loseMoney = source.ReadInt32();
							break;
						case 9: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 loseHonor = 9
							obj.loseHonor = source.ReadInt32();
							break;
						case 10: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 loseStar = 10
							obj.loseStar = source.ReadInt32();
							break;
						case 11: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 itemID = 11
							obj.itemID = source.ReadInt32();
							break;
						case 12: if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							// optional int32 challangeRmb = 12
							obj.challangeRmb = source.ReadInt32();
							break;
						// As in the other readers, an unmatched field still triggers creation of
						// the instance before its data is stored, so the extension data always has
						// an object to attach to.
						default:
							if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				
							source.AppendExtensionData(obj);
							break;
					} } if(obj==null) { obj = new global::ixtador.DualSceneConfig(); ProtoBuf.ProtoReader.NoteObject(obj, source); } return obj; }
}
