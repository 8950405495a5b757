using UnityNetwork;

/// <summary>
/// Pushed after a treasure mission; it carries nothing the client reads.
/// </summary>
public class S2C8012EndTreasurePush : IReceivePacket
{
	public void Parse(ByteArray bytes)
	{
	}
}
