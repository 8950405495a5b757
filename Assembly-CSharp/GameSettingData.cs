/// <summary>
/// Holds one setting as an integer id and a float value, both as auto-properties.
/// </summary>
public class GameSettingData {
	private int _id;

	private float _value;

	public float value {
		get;
		set;
	}

	public int id {
		get;
		set;
	}
}
