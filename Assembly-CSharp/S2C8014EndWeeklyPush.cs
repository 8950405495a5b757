using UnityNetwork;

/// <summary>
/// Pushed after a weekly mission; it carries nothing the client reads.
/// </summary>
public class S2C8014EndWeeklyPush : IReceivePacket
{
	public void Parse(ByteArray bytes)
	{
	}
}
