/*
 * Defines the protobuf-net message PveSettingConfig, which holds text, TFloat time values and a UI
 * lock enum. A static rule table covers three of its properties, keyed by property name. The two
 * classes are linked only by those key strings.
 */
namespace ixtador
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  #region PveSettingConfig
  [Serializable, ProtoContract(Name = @"PveSettingConfig")]
  public class PveSettingConfig : IExtensible
  {
    private string _activityName;
    [ProtoMember(1, IsRequired = true, Name = @"activityName", DataFormat = DataFormat.Default)]
    public string activityName
    {
      get { return _activityName; }
      set { _activityName = value; }
    } 
	private string _activityName_eng;
    [ProtoMember(2, IsRequired = true, Name = @"activityName_eng", DataFormat = DataFormat.Default)]
    public string activityName_eng
    {
      get { return _activityName_eng; }
      set { _activityName_eng = value; }
    } 
	/// <summary>
	/// TFloat is written with DataFormat.Default, so how it is encoded depends on how that type
	/// itself is contracted for protobuf-net.
	/// </summary>
	private TFloat _startTime;
    [ProtoMember(3, IsRequired = true, Name = @"startTime", DataFormat = DataFormat.Default)]
    public TFloat startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    } 
	private TFloat _duration;
    [ProtoMember(4, IsRequired = true, Name = @"duration", DataFormat = DataFormat.Default)]
    public TFloat duration
    {
      get { return _duration; }
      set { _duration = value; }
    } 
	private string _description;
    [ProtoMember(5, IsRequired = true, Name = @"description", DataFormat = DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

	/// <summary>
	/// The enum is carried as a numeric value, using the same varint encoding as the int fields in
	/// the other records.
	/// </summary>
	private Enums.UILockType _lockType;
    [ProtoMember(6, IsRequired = true, Name = @"lockType", DataFormat = DataFormat.TwosComplement)]
    public Enums.UILockType lockType
    {
      get { return _lockType; }
      set { _lockType = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => null;
  }
  #endregion

public class PveSettingConfig_ValidateInfo
	{
		public static Dictionary<string, string> m_validateDefine;
		static PveSettingConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
			// The bounds are part of the rule text: 0 and 24 here, and 0.1 and 24 for duration.
			// Nothing in this class checks them; they are only strings stored for later use.
			m_validateDefine.Add("startTime", "FloatRange(\"0,24\")");
			m_validateDefine.Add("duration", "FloatRange(\"0.1,24\")");
			m_validateDefine.Add("lockType", "Enum(\"UILockType\")");
		}
	}
}
