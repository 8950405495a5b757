/*
 * Protocol Buffers message contracts for protobuf-net, describing data sent from server to client.
 * Each class starts with a sessionID at tag 1, followed by required int fields, repeated lists of
 * element types defined elsewhere, and optional bool flags with declared defaults. The wire format
 * identifies fields only by their tag numbers, so a tag must never be renumbered or reused for
 * another type while peers still use the old layout. None of the classes supply an extension
 * object, so fields with unknown tags are not kept on these instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// 镶嵌孔升级返回
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_StoneHoleInfo")]
	public class S2C_StoneHoleInfo : IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets the serializer create an empty instance before it
		/// fills the fields from the stream.
		/// </summary>
		public S2C_StoneHoleInfo() {}
		
		private int _sessionID;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement encodes
		/// it as a plain varint, so any negative value takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		private int _freeCnt;
		[ProtoMember(2, IsRequired = true, Name=@"freeCnt", DataFormat = DataFormat.TwosComplement)]
		public int freeCnt
		{
			get { return _freeCnt; }
			set { _freeCnt = value; }
		}
		
		private int _holeLevel;
		[ProtoMember(3, IsRequired = true, Name=@"holeLevel", DataFormat = DataFormat.TwosComplement)]
		public int holeLevel
		{
			get { return _holeLevel; }
			set { _holeLevel = value; }
		}
		
		private int _cmdSource;
		[ProtoMember(4, IsRequired = true, Name=@"cmdSource", DataFormat = DataFormat.TwosComplement)]
		public int cmdSource
		{
			get { return _cmdSource; }
			set { _cmdSource = value; }
		}
		
		/// <summary>
		/// The list is readonly and has no setter, so callers and the deserializer can only add to
		/// it, never replace it. Deserializing into an existing instance appends the incoming items
		/// after any already present. An empty list writes nothing for tag 5.
		/// </summary>
		private readonly System.Collections.Generic.List<HoleStoneInfo> _stones = new System.Collections.Generic.List<HoleStoneInfo>();
		[ProtoMember(5, Name=@"stones", DataFormat = DataFormat.Default)]
		public List<HoleStoneInfo> stones
		{
			get { return _stones; }
		}
		
		/// <summary>
		/// The initializer must match the DefaultValue attribute. Because the field is not
		/// required, protobuf-net skips it when the value equals the default, so true is never
		/// sent. A message without tag 6 then reads back as true, and only false actually goes over
		/// the wire.
		/// </summary>
		private bool _bFreeRadar = true;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bFreeRadar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(true)]
		public bool bFreeRadar
		{
			get { return _bFreeRadar; }
			set { _bFreeRadar = value; }
		}
		
		/// <summary>
		/// Returning null means no extension storage exists, so data under tags this class does not
		/// declare is dropped when it is read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 扩展包裹
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_StoneBagExtend")]
	public class S2C_StoneBagExtend : IExtensible
	{
		public S2C_StoneBagExtend() {}
		
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		/// <summary>
		/// Carries only the resulting total, not a delta. A client applying it should overwrite its
		/// stored count rather than add to it.
		/// </summary>
		private int _totalBagCount;
		[ProtoMember(2, IsRequired = true, Name=@"totalBagCount", DataFormat = DataFormat.TwosComplement)]
		public int totalBagCount
		{
			get { return _totalBagCount; }
			set { _totalBagCount = value; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 下发镶嵌钻石卡包数
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_StoneClipInfo")]
	public class S2C_StoneClipInfo : IExtensible
	{
		public S2C_StoneClipInfo() {}
		
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		/// <summary>
		/// Required like the other ints, so a count of 0 is still sent explicitly rather than being
		/// left out.
		/// </summary>
		private int _count;
		[ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 镶嵌孔下发
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_StoneTotalInfo")]
	public class S2C_StoneTotalInfo : IExtensible
	{
		public S2C_StoneTotalInfo() {}
		
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		private int _totalBagCount;
		[ProtoMember(2, IsRequired = true, Name=@"totalBagCount", DataFormat = DataFormat.TwosComplement)]
		public int totalBagCount
		{
			get { return _totalBagCount; }
			set { _totalBagCount = value; }
		}
		
		/// <summary>
		/// Tags 1–3 here match the layout of the extend message up to tag 2. Tag 3 adds a third
		/// count before the three repeated collections.
		/// </summary>
		private int _clipCnt;
		[ProtoMember(3, IsRequired = true, Name=@"clipCnt", DataFormat = DataFormat.TwosComplement)]
		public int clipCnt
		{
			get { return _clipCnt; }
			set { _clipCnt = value; }
		}
		
		/// <summary>
		/// The three lists use tags 4, 5 and 6. S2C_StoneInfo uses the same element types under
		/// tags 2, 3 and 4, so the two classes cannot decode each other's bytes.
		/// </summary>
		private readonly System.Collections.Generic.List<StoneInfo> _stones = new System.Collections.Generic.List<StoneInfo>();
		[ProtoMember(4, Name=@"stones", DataFormat = DataFormat.Default)]
		public List<StoneInfo> stones
		{
			get { return _stones; }
		}
		
		private readonly System.Collections.Generic.List<StoneSlotInfo> _bags = new System.Collections.Generic.List<StoneSlotInfo>();
		[ProtoMember(5, Name=@"bags", DataFormat = DataFormat.Default)]
		public List<StoneSlotInfo> bags
		{
			get { return _bags; }
		}
		
		private readonly System.Collections.Generic.List<StoneEquipInfo> _equips = new System.Collections.Generic.List<StoneEquipInfo>();
		[ProtoMember(6, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<StoneEquipInfo> equips
		{
			get { return _equips; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 宝石更新包
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_StoneInfo")]
	public class S2C_StoneInfo : IExtensible
	{
		public S2C_StoneInfo() {}
		
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		/// <summary>
		/// The tags start at 2 here because this message has no count fields. The stones, bags and
		/// equips lists sit at tags 2, 3 and 4.
		/// </summary>
		private readonly System.Collections.Generic.List<StoneInfo> _stones = new System.Collections.Generic.List<StoneInfo>();
		[ProtoMember(2, Name=@"stones", DataFormat = DataFormat.Default)]
		public List<StoneInfo> stones
		{
			get { return _stones; }
		}
		
		private readonly System.Collections.Generic.List<StoneSlotInfo> _bags = new System.Collections.Generic.List<StoneSlotInfo>();
		[ProtoMember(3, Name=@"bags", DataFormat = DataFormat.Default)]
		public List<StoneSlotInfo> bags
		{
			get { return _bags; }
		}
		
		private readonly System.Collections.Generic.List<StoneEquipInfo> _equips = new System.Collections.Generic.List<StoneEquipInfo>();
		[ProtoMember(4, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<StoneEquipInfo> equips
		{
			get { return _equips; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 养成下发
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_FosterInfo")]
	public class S2C_FosterInfo : IExtensible
	{
		public S2C_FosterInfo() {}
		
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		/// <summary>
		/// The three attribute values are required, so each one is written even when it is 0.
		/// </summary>
		private int _attrStr;
		[ProtoMember(2, IsRequired = true, Name=@"attrStr", DataFormat = DataFormat.TwosComplement)]
		public int attrStr
		{
			get { return _attrStr; }
			set { _attrStr = value; }
		}
		
		private int _attrDex;
		[ProtoMember(3, IsRequired = true, Name=@"attrDex", DataFormat = DataFormat.TwosComplement)]
		public int attrDex
		{
			get { return _attrDex; }
			set { _attrDex = value; }
		}
		
		private int _attrInt;
		[ProtoMember(4, IsRequired = true, Name=@"attrInt", DataFormat = DataFormat.TwosComplement)]
		public int attrInt
		{
			get { return _attrInt; }
			set { _attrInt = value; }
		}
		
		private bool _bFreePlayerFoster;
		/// <summary>
		/// Both flags default to false in the field and the attribute alike. A message that leaves
		/// out tag 5 or 6 reads as false, and only true values are actually serialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bFreePlayerFoster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool bFreePlayerFoster
		{
			get { return _bFreePlayerFoster; }
			set { _bFreePlayerFoster = value; }
		}
		
		private bool _bFreePetFoster;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bFreePetFoster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool bFreePetFoster
		{
			get { return _bFreePetFoster; }
			set { _bFreePetFoster = value; }
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// 养成下发
	/// </summary>
	[Serializable, ProtoContract(Name=@"S2C_FosterReturn")]
	public class S2C_FosterReturn : IExtensible
	{
		public S2C_FosterReturn() {}
		
		/// <summary>
		/// Tags 1 to 4 repeat the session and three attribute fields of S2C_FosterInfo with the
		/// same numbers and encoding. Tag 5, however, is a required int here but an optional bool
		/// there, so a reader must pick the right class for each message.
		/// </summary>
		private int _sessionID;
		[ProtoMember(1, IsRequired = true, Name=@"sessionID", DataFormat = DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		
		private int _attrStr;
		[ProtoMember(2, IsRequired = true, Name=@"attrStr", DataFormat = DataFormat.TwosComplement)]
		public int attrStr
		{
			get { return _attrStr; }
			set { _attrStr = value; }
		}
		
		private int _attrDex;
		[ProtoMember(3, IsRequired = true, Name=@"attrDex", DataFormat = DataFormat.TwosComplement)]
		public int attrDex
		{
			get { return _attrDex; }
			set { _attrDex = value; }
		}
		
		private int _attrInt;
		[ProtoMember(4, IsRequired = true, Name=@"attrInt", DataFormat = DataFormat.TwosComplement)]
		public int attrInt
		{
			get { return _attrInt; }
			set { _attrInt = value; }
		}
		
		/// <summary>
		/// The value is required and encoded as a varint, so a level of 0 is still present on the
		/// wire. A negative level would cost ten bytes.
		/// </summary>
		private int _fosterLevel;
		[ProtoMember(5, IsRequired = true, Name=@"fosterLevel", DataFormat = DataFormat.TwosComplement)]
		public int fosterLevel
		{
			get { return _fosterLevel; }
			set { _fosterLevel = value; }
		}
		
		/// <summary>
		/// As in the other classes, no extension object is created even when createIfMissing is
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
