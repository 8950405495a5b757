using UnityNetwork;

/// <summary>
/// Reply to 8022: the stage ids of the treasure map's hidden nodes.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8023ShowTreasureResponse : IReceivePacket
{
	public bool success;
	public int errorId;
	public int[] treasure;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out success);
		if (!success)
		{
			bytes.ReadInt(out errorId);
			return;
		}
		int stageCount;
		bytes.ReadInt(out stageCount);
		treasure = new int[stageCount];
		for (int i = 0; i < stageCount; i++)
		{
			bytes.ReadInt(out treasure[i]);
		}
	}
}
