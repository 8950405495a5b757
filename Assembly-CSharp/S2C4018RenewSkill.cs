using UnityNetwork;

/// <summary>
/// Reply to 4017: the card's active and passive skill slots and whether the renew took.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4018RenewSkill : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int enable_Activeskill;
	public int enable_Passiveskill;
	public bool renewSuccessfull;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out enable_Activeskill);
		bytes.ReadInt(out enable_Passiveskill);
		bytes.ReadBool(out renewSuccessfull);
	}
}
