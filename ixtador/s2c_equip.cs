/*
 * Defines four server-to-client messages that protobuf-net matches by tag number: a full list of
 * equipment, slots and enhance times; a slot update reply; an enhance reply; and a cool-down
 * reply. Every message starts with a required session number at tag 1, and each of the three
 * replies follows it with a required result code at tag 2. The classes hold no logic: properties
 * pass values to their backing fields, and collections are get-only lists that the serializer
 * appends to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_EquipList")]
	public class S2C_EquipList : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		/// <summary>
		/// This field is declared second but carries tag 5. protobuf-net writes and matches fields
		/// by tag, so the order of declaration has no effect on the bytes.
		/// </summary>
		private bool _bLogin;
		/// <summary>
		/// The three lists are created once and never replaced. A deserialized message appends to
		/// them, and a missing field yields an empty list, not null.
		/// </summary>
		private	readonly List<EquipData>	_equips = new List<EquipData>();
		private	readonly List<EquipSlotData>	_equipSlots = new List<EquipSlotData>();
		/// <summary>
		/// These are repeated varints without packing, so each element is written with its own tag.
		/// A negative value takes ten bytes, because TwosComplement does not use zigzag encoding.
		/// </summary>
		private readonly List<int> _enhanceTime = new List<int>();
		public S2C_EquipList() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "bLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bLogin
		{
			get { return _bLogin; }
			set { _bLogin = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, Name = "equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EquipData> equips
		{
			get { return _equips; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, Name = "equipSlots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EquipSlotData> equipSlots
		{
			get { return _equipSlots; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, Name = "enhanceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> enhanceTime
		{
			get { return _enhanceTime; }
		}
		/// <summary>
		/// Returning null means the message has no extension object, so unknown tags in received
		/// data are dropped rather than kept for re-serialization.
		/// </summary>
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	
	///穿，脱 装备返回
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_EquipSlotReturn")]
	public class S2C_EquipSlotReturn : ProtoBuf.IExtensible
	{
		/// <summary>
		/// This uses the same header pair as the other replies, with the slot list as the only
		/// payload after the result. An empty list is written as no tag 3 entries at all.
		/// </summary>
		private	int	_sessionID;
		private	int	_result;
		private	readonly List<EquipSlotData>	_equipSlots = new List<EquipSlotData>();
		public S2C_EquipSlotReturn() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, Name = "equipSlots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EquipSlotData> equipSlots
		{
			get { return _equipSlots; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	
	/// <summary>
	/// This reply has two required fields and four optional fields at tags 3 to 6, each defaulting
	/// to zero.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_EnhanceEquipReturn")]
	public class S2C_EnhanceEquipReturn : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		private	int	_result;
		private	int	_index;
		private	int	_level;
		private	int	_coolID;
		private	int	_coolTime;
		public S2C_EnhanceEquipReturn() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// With IsRequired false and DefaultValue(0), a zero is left off the wire, and an absent
		/// tag leaves the field at its zero starting value. As a result, a reader cannot tell a
		/// sent zero from a missing field; the same holds for tags 4 to 6.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "coolID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int coolID
		{
			get { return _coolID; }
			set { _coolID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "coolTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0)]
		public int coolTime
		{
			get { return _coolTime; }
			set { _coolTime = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>
	/// This reply has three required integers, so even zero values are always written under tags 1
	/// to 3.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_EnhanceCoolDownReturn")]
	public class S2C_EnhanceCoolDownReturn : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		private	int	_result;
		private	int	_enhaceID;
		public S2C_EnhanceCoolDownReturn() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The Name string reads enhaceID. protobuf-net's binary encoding uses only tag 3, so the
		/// name affects schema output but not the bytes that are sent.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "enhaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhaceID
		{
			get { return _enhaceID; }
			set { _enhaceID = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
