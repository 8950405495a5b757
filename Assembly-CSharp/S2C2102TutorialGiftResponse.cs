using UnityNetwork;

/// <summary>
/// Reply to 2101: the tutorial step now reached.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2102TutorialGiftResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int currentTutorialNo;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out currentTutorialNo);
	}
}
