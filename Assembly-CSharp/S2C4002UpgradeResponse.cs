using UnityNetwork;

/// <summary>
/// Reply to 4001: the main card's exp after the upgrade and the success ratio.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4002UpgradeResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int mainCardCurExp;
	public int successRatio;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out mainCardCurExp);
		bytes.ReadInt(out successRatio);
	}
}
