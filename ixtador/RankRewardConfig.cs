/*
 * Defines the protobuf-net message RankRewardConfig, which holds three integers. A rule table
 * keyed by property name covers fame and money but has no entry for rank.
 */
namespace ixtador
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  #region RankRewardConfig
  [Serializable, ProtoContract(Name = @"RankRewardConfig")]
  public class RankRewardConfig : IExtensible
  {
    private int _rank;
    [ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

	private int _fame;
    [ProtoMember(2, IsRequired = true, Name = @"fame", DataFormat = DataFormat.TwosComplement)]
    public int fame
    {
      get { return _fame; }
      set { _fame = value; }
    }

	private int _money;
    [ProtoMember(3, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => null;
  }
  #endregion

public class RankRewardConfig_ValidateInfo
	{
		public static Dictionary<string, string> m_validateDefine;
		static RankRewardConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// Keys must match the property names exactly, including case, because a Dictionary
			// built with the default comparer compares strings ordinally.
			m_validateDefine.Add("fame", "Not(Null())");
			m_validateDefine.Add("money", "Not(Null())");
		}
	}
}
