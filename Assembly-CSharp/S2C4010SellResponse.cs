using UnityNetwork;

/// <summary>
/// Reply to 4009: the number of the sell packet handled.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4010SellResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int curentPackageNumber;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out curentPackageNumber);
	}
}
