/*
 * Defines the protobuf-net message RealDamageConfig, which holds a level and four more integers on
 * field numbers 1 to 5. A rule table is created alongside it, but the static constructor leaves it
 * empty.
 */
namespace ixtador
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  #region RealDamageConfig
  [Serializable, ProtoContract(Name = @"RealDamageConfig")]
  public class RealDamageConfig : IExtensible
  {
    private int _level;
    [ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

	/// <summary>
	/// job1 through job4 take the consecutive field numbers 2 to 5. A new field must get a new
	/// number rather than shift these, or existing data decodes into the wrong property.
	/// </summary>
	private int _job1;
    [ProtoMember(2, IsRequired = true, Name = @"job1", DataFormat = DataFormat.TwosComplement)]
    public int job1
    {
      get { return _job1; }
      set { _job1 = value; }
    }

	private int _job2;
    [ProtoMember(3, IsRequired = true, Name = @"job2", DataFormat = DataFormat.TwosComplement)]
    public int job2
    {
      get { return _job2; }
      set { _job2 = value; }
    }

	private int _job3;
    [ProtoMember(4, IsRequired = true, Name = @"job3", DataFormat = DataFormat.TwosComplement)]
    public int job3
    {
      get { return _job3; }
      set { _job3 = value; }
    }

	private int _job4;
    [ProtoMember(5, IsRequired = true, Name = @"job4", DataFormat = DataFormat.TwosComplement)]
    public int job4
    {
      get { return _job4; }
      set { _job4 = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => null;
  }
  #endregion

public class RealDamageConfig_ValidateInfo
	{
		public static Dictionary<string, string> m_validateDefine;
		static RealDamageConfig_ValidateInfo()
		{
			// The table holds no rules, so any lookup by property name misses. TryGetValue returns
			// false in that case, while the indexer throws KeyNotFoundException.
			m_validateDefine = new Dictionary<string, string>();
		}
	}
}
