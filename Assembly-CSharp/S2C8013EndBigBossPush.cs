using UnityNetwork;

/// <summary>
/// Pushed after a big boss mission; it carries nothing the client reads.
/// </summary>
public class S2C8013EndBigBossPush : IReceivePacket
{
	public void Parse(ByteArray bytes)
	{
	}
}
