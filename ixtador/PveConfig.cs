/*
 * Holds one record of integer settings that protobuf-net reads and writes as the message
 * PveConfig, with each property tied to a fixed field number from 1 to 13. A separate static table
 * pairs property names with validation rule text. The two classes share no state and are linked
 * only by the key strings, so renaming a property without renaming its key leaves its rule
 * unmatched.
 */
namespace ixtador
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  #region PveConfig
  [Serializable, ProtoContract(Name = @"PveConfig")]
  public class PveConfig : IExtensible
  {
    private int _stage;
    /// <summary>
    /// The field number is what identifies this value in encoded data, so changing or reusing one
    /// makes data written earlier decode into the wrong property. IsRequired makes the value be
    /// written even when it is zero, and TwosComplement stores it as a varint, so a negative value
    /// takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
    public int stage
    {
      get { return _stage; }
      set { _stage = value; }
    }

	private int _sceneId;
    [ProtoMember(2, IsRequired = true, Name = @"sceneId", DataFormat = DataFormat.TwosComplement)]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

	private int _money;
    [ProtoMember(3, IsRequired = true, Name = @"money", DataFormat = DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

	private int _honor;
    [ProtoMember(4, IsRequired = true, Name = @"honor", DataFormat = DataFormat.TwosComplement)]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }

	private int _medal;
    [ProtoMember(5, IsRequired = true, Name = @"medal", DataFormat = DataFormat.TwosComplement)]
    public int medal
    {
      get { return _medal; }
      set { _medal = value; }
    }

	private int _medalNum;
    [ProtoMember(6, IsRequired = true, Name = @"medalNum", DataFormat = DataFormat.TwosComplement)]
    public int medalNum
    {
      get { return _medalNum; }
      set { _medalNum = value; }
    }

	private int _needStage;
    [ProtoMember(7, IsRequired = true, Name = @"needStage", DataFormat = DataFormat.TwosComplement)]
    public int needStage
    {
      get { return _needStage; }
      set { _needStage = value; }
    }

	private int _FL;
    [ProtoMember(8, IsRequired = true, Name = @"FL", DataFormat = DataFormat.TwosComplement)]
    public int FL
    {
      get { return _FL; }
      set { _FL = value; }
    }

	private int _FM;
    [ProtoMember(9, IsRequired = true, Name = @"FM", DataFormat = DataFormat.TwosComplement)]
    public int FM
    {
      get { return _FM; }
      set { _FM = value; }
    }

	private int _FR;
    [ProtoMember(10, IsRequired = true, Name = @"FR", DataFormat = DataFormat.TwosComplement)]
    public int FR
    {
      get { return _FR; }
      set { _FR = value; }
    }

	private int _BL;
    [ProtoMember(11, IsRequired = true, Name = @"BL", DataFormat = DataFormat.TwosComplement)]
    public int BL
    {
      get { return _BL; }
      set { _BL = value; }
    }

	private int _BM;
    [ProtoMember(12, IsRequired = true, Name = @"BM", DataFormat = DataFormat.TwosComplement)]
    public int BM
    {
      get { return _BM; }
      set { _BM = value; }
    }

	private int _BR;
    [ProtoMember(13, IsRequired = true, Name = @"BR", DataFormat = DataFormat.TwosComplement)]
    public int BR
    {
      get { return _BR; }
      set { _BR = value; }
    }
    /// <summary>
    /// Returning null even when createIfMissing is true leaves protobuf-net no place to keep fields
    /// it does not recognise. Unknown field numbers are therefore dropped on read and are missing
    /// from any later write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => null;
  }
  #endregion

public class PveConfig_ValidateInfo
	{
		/// <summary>
		/// Maps a property name to its rule text, which is only stored here for whatever code reads
		/// the table. The honor property has no entry, so a lookup for it finds nothing.
		/// </summary>
		public static Dictionary<string, string> m_validateDefine;
		/// <summary>
		/// Runs once, before the table is first used, so it is filled before any reader sees it.
		/// Add throws on a repeated key, so each property name may appear only once.
		/// </summary>
		static PveConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			m_validateDefine.Add("stage", "Range(\"1,99\")");
			m_validateDefine.Add("sceneId", "ID(\"StageConfig\")");
			m_validateDefine.Add("money", "Not(Null())");
			m_validateDefine.Add("medal", "ID(\"ItemConfig\")");
			m_validateDefine.Add("medalNum", "Range(\"0,99\")");
			m_validateDefine.Add("needStage", "ID(\"StageConfig\")");
			m_validateDefine.Add("FL", "Or(Null(),ID(\"MonsterConfig\")))");
			m_validateDefine.Add("FM", "Or(Null(),ID(\"MonsterConfig\")))");
			m_validateDefine.Add("FR", "Or(Null(),ID(\"MonsterConfig\")))");
			m_validateDefine.Add("BL", "Or(Null(),ID(\"MonsterConfig\")))");
			m_validateDefine.Add("BM", "Or(Null(),ID(\"MonsterConfig\")))");
			m_validateDefine.Add("BR", "Or(Null(),ID(\"MonsterConfig\")))");
		}
	}
}
