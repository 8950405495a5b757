/*
 * Defines a protobuf-net message for one online-reward record made only of nine int properties on
 * wire tags 1 to 9. Each property is written even when it is zero, because IsRequired is set. A
 * companion rule table holds entries for just item1 and item2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador
{
	[global::System.Serializable,global::ProtoBuf.ProtoContract(Name=@"OnlineRewardConfig")]
	public class OnlineRewardConfig : global::ProtoBuf.IExtensible
	{
		public OnlineRewardConfig() {}

		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _second;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int second
		{
			get { return _second; }
			set { _second = value; }
		}
		private int _money;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _stamina;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		private int _fame;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private int _honor;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honor
		{
			get { return _honor; }
			set { _honor = value; }
		}
		private int _rmb;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rmb
		{
			get { return _rmb; }
			set { _rmb = value; }
		}
		/// <summary>
		/// item1 and item2 are the only members with validation rules. Every other int here,
		/// including money and rmb, has no entry in the table below.
		/// </summary>
		private int _item1;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item1
		{
			get { return _item1; }
			set { _item1 = value; }
		}
		private int _item2;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item2
		{
			get { return _item2; }
			set { _item2 = value; }
		}
		/// <summary>
		/// With no extension object, incoming tags other than 1 to 9 are not retained on the
		/// instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    public class OnlineRewardConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;
        /// <summary>
        /// Runs once before first use. Both keys differ, so Add succeeds; copying a line without
        /// changing its key would make this constructor throw on the duplicate.
        /// </summary>
        static OnlineRewardConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
            // Each item rule reads as either Null() or an ID present in ItemConfig, and both item
            // slots use the identical string.
            m_validateDefine.Add("item1", @"Or(Null(),ID(""ItemConfig""))");
            m_validateDefine.Add("item2", @"Or(Null(),ID(""ItemConfig""))");
        }
    }
}
