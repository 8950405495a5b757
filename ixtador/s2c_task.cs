/*
 * Defines three server-to-client quest messages for protobuf-net. The first is a quest list with a
 * count, quest objects and the integer ids in doneQuestList; the second is a reply carrying a
 * quest id and a result code; the third is a reward reply that wraps a QuestReward. Each starts
 * with a required session number at tag 1. Lists are get-only and filled by appending during
 * deserialization, while scalar properties just pass through to their fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixtador
{
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_QuestList")]
	public class S2C_QuestList : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		/// <summary>
		/// This count is sent as a separate required field. The class does not keep it equal to
		/// quests.Count.
		/// </summary>
		private	int	_questNum;
		private	readonly List<Quest>	_quests = new List<Quest>();
		/// <summary>
		/// Repeated integer ids are written unpacked as plain varints, one tag per id. A missing
		/// field leaves the list empty.
		/// </summary>
		private	readonly List<int> _doneQuestList = new List<int>();
		public S2C_QuestList() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "questNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questNum
		{
			get { return _questNum; }
			set { _questNum = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, Name = "quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Quest> quests
		{
			get { return _quests; }
		}
		[ProtoBuf.ProtoMemberAttribute(4, Name = "doneQuestList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> doneQuestList
		{
			get { return _doneQuestList; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

	
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_QuestReturn")]
	public class S2C_QuestReturn : ProtoBuf.IExtensible
	{
		private	int	_sessionID;
		private	int	_questID;
		private	int	_result;
		public S2C_QuestReturn() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		/// <summary>
		/// Unlike the other replies in these files, this one puts an id at tag 2 and moves the
		/// result code to tag 3.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "questID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questID
		{
			get { return _questID; }
			set { _questID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	///领取奖励返回
	[System.Serializable]
	[ProtoBuf.ProtoContractAttribute(Name = "S2C_QuestReward")]
	public class S2C_QuestReward : ProtoBuf.IExtensible
	{
		private int	_sessionID;
		/// <summary>
		/// This is a required embedded message at tag 2. The class adds no checks around it, so its
		/// content depends entirely on QuestReward.
		/// </summary>
		private	QuestReward	_reward;
		public S2C_QuestReward() {}

		[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "sessionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sessionID
		{
			get { return _sessionID; }
			set { _sessionID = value; }
		}
		[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public QuestReward reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
