/*
 * Holds three server-to-client messages for protobuf-net. The first is an NPC list with its own
 * count, the second is a movement update for one uid carrying a Point and a WalkType, and the
 * third is a monster list for a scene. The movement message nests its own enum, whose numeric
 * values are what cross the wire. As with the other messages, these classes only store values, and
 * the lists are get-only and filled by the serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_NPCInfo")]
	public class S2C_NPCInfo : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		/// <summary>
		/// This count is sent as its own required field. Nothing in this class keeps it equal to
		/// npcs.Count.
		/// </summary>
		private int	_npcCounts;
		private readonly List<NPCInfo>	_npcs = new List<NPCInfo>();
		public S2C_NPCInfo() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "npcCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int npcCounts
		{
			get { return _npcCounts; }
			set { _npcCounts = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, Name = "npcs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<NPCInfo> npcs
		{
			get { return _npcs; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	///角色移动
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_Walk")]
	public class S2C_Walk : ProtoBuf.IExtensible
	{
		/// <summary>
		/// StartWalk shares value 1 with WALK, and EndWalk shares value 2 with TELEPORT. Only WALK
		/// and TELEPORT carry ProtoEnum names, and because each pair holds the same number, a
		/// received 1 compares equal to both StartWalk and WALK.
		/// </summary>
		[ProtoBuf.ProtoContractAttribute(Name = "WalkType")]
		public enum WalkType
		{
			StartWalk = 1,
			[ProtoBuf.ProtoEnumAttribute(Name = "WALK", Value = 1)]
			WALK = 1,
			EndWalk = 2,
			[ProtoBuf.ProtoEnumAttribute(Name = "TELEPORT", Value = 2)]
			TELEPORT = 2,
		}
		private	int	_uid;
		private	Point	_point;
		/// <summary>
		/// The initializer and DefaultValue are both WALK. A type of WALK, or StartWalk, is
		/// therefore not written, and a message without tag 3 reads back as WALK.
		/// </summary>
		private	S2C_Walk.WalkType	_type = S2C_Walk.WalkType.WALK;
		public S2C_Walk() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "point", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Point point
		{
			get { return _point; }
			set { _point = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(S2C_Walk.WalkType.WALK)]
		public S2C_Walk.WalkType type
		{
			get { return _type; }
			set { _type = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_SceneMonsterInfo")]
	public class S2C_SceneMonsterInfo : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		/// <summary>
		/// This is a get-only list: deserialization appends monsters to it. An empty list is sent
		/// as no tag 2 entries and read back as an empty list.
		/// </summary>
		private readonly List<Monster>	_monsters = new List<Monster>();
		public S2C_SceneMonsterInfo() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, Name = "monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Monster> monsters
		{
			get { return _monsters; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
