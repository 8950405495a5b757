/*
 * Describes one buff row as a protobuf-net message of twenty-nine required fields, tagged 1 to 29
 * in declaration order. The fields are an id, two name strings and an isDebuff integer, followed
 * by a run of stat values that are mostly TFloat, with one int hpBuff and one TTFloat aspdBuff.
 * Then come dotTime, two further TFloat values and four strings.
 */
using System;
using ixtador;

namespace ixtador
{
	/// <summary>
	/// buff表
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"BuffConfig")]
	public class BuffConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net uses this parameterless constructor to create an instance before it fills
		/// fields from the stream. Fields it does not find keep their C# default values.
		/// </summary>
		public BuffConfig() {}
		
		private int _id;
		/// <summary>
		/// Tag numbers fix each field's identity on the wire. A new member must take a fresh number
		/// such as 30 rather than shift the existing ones, or stored data maps onto the wrong
		/// properties.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _name_eng;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name_eng
		{
			get { return _name_eng; }
			set { _name_eng = value; }
		}
		/// <summary>
		/// isDebuff is an int rather than a bool, so any integer is accepted on the wire. With
		/// TwosComplement a negative value costs ten bytes, because protobuf sign-extends negative
		/// varints to 64 bits.
		/// </summary>
		private int _isDebuff;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isDebuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isDebuff
		{
			get { return _isDebuff; }
			set { _isDebuff = value; }
		}
		/// <summary>
		/// Each TFloat stat from strBuff to penBuff is encoded by TFloat's own serialization rules,
		/// so its range and precision follow that type.
		/// </summary>
		private TFloat _strBuff;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"strBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat strBuff
		{
			get { return _strBuff; }
			set { _strBuff = value; }
		}
		private TFloat _dexBuff;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"dexBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat dexBuff
		{
			get { return _dexBuff; }
			set { _dexBuff = value; }
		}
		private TFloat _intBuff;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"intBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat intBuff
		{
			get { return _intBuff; }
			set { _intBuff = value; }
		}
		/// <summary>
		/// hpBuff breaks the pattern of its neighbours: it is a plain int with TwosComplement,
		/// while the stat values around it are TFloat with DataFormat.Default.
		/// </summary>
		private int _hpBuff;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hpBuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hpBuff
		{
			get { return _hpBuff; }
			set { _hpBuff = value; }
		}
		private TFloat _atkBuff;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"atkBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat atkBuff
		{
			get { return _atkBuff; }
			set { _atkBuff = value; }
		}
		private TFloat _matkBuff;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"matkBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat matkBuff
		{
			get { return _matkBuff; }
			set { _matkBuff = value; }
		}
		private TFloat _defBuff;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"defBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat defBuff
		{
			get { return _defBuff; }
			set { _defBuff = value; }
		}
		private TFloat _mdefBuff;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"mdefBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat mdefBuff
		{
			get { return _mdefBuff; }
			set { _mdefBuff = value; }
		}
		private TFloat _hitBuff;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"hitBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat hitBuff
		{
			get { return _hitBuff; }
			set { _hitBuff = value; }
		}
		private TFloat _criBuff;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"criBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat criBuff
		{
			get { return _criBuff; }
			set { _criBuff = value; }
		}
		private TFloat _parBuff;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"parBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat parBuff
		{
			get { return _parBuff; }
			set { _parBuff = value; }
		}
		private TFloat _dodBuff;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"dodBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat dodBuff
		{
			get { return _dodBuff; }
			set { _dodBuff = value; }
		}
		private TFloat _resBuff;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"resBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat resBuff
		{
			get { return _resBuff; }
			set { _resBuff = value; }
		}
		private TFloat _penBuff;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"penBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat penBuff
		{
			get { return _penBuff; }
			set { _penBuff = value; }
		}
		/// <summary>
		/// aspdBuff is the only TTFloat field, and its wire shape is defined by that type. Swapping
		/// it to TFloat, or the reverse, changes the encoding under tag 19.
		/// </summary>
		private TTFloat _aspdBuff;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"aspdBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TTFloat aspdBuff
		{
			get { return _aspdBuff; }
			set { _aspdBuff = value; }
		}
		private TFloat _damBuff;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"damBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat damBuff
		{
			get { return _damBuff; }
			set { _damBuff = value; }
		}
		private TFloat _healBuff;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"healBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat healBuff
		{
			get { return _healBuff; }
			set { _healBuff = value; }
		}
		private TFloat _damReviseBuff;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"damReviseBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat damReviseBuff
		{
			get { return _damReviseBuff; }
			set { _damReviseBuff = value; }
		}
		private TFloat _dotTime;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"dotTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat dotTime
		{
			get { return _dotTime; }
			set { _dotTime = value; }
		}
		private TFloat _k5;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"k5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat k5
		{
			get { return _k5; }
			set { _k5 = value; }
		}
		private TFloat _b3;
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"b3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat b3
		{
			get { return _b3; }
			set { _b3 = value; }
		}
		/// <summary>
		/// The four trailing strings are written as length-delimited UTF-8 fields, as protobuf does
		/// for every string.
		/// </summary>
		private string _dotHitEffect;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"dotHitEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dotHitEffect
		{
			get { return _dotHitEffect; }
			set { _dotHitEffect = value; }
		}
		private string _buffIcon;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"buffIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buffIcon
		{
			get { return _buffIcon; }
			set { _buffIcon = value; }
		}
		private string _artIcon;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"artIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string artIcon
		{
			get { return _artIcon; }
			set { _artIcon = value; }
		}
		private string _buffEffect;
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"buffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buffEffect
		{
			get { return _buffEffect; }
			set { _buffEffect = value; }
		}

		/// <summary>
		/// Returning null gives protobuf-net no extension storage, so fields with tags this class
		/// does not declare are dropped when reading and are not written back.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
