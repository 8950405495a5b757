using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 9001: the card ids drawn.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C9002GachupResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public List<int> gachalists = new List<int>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		int cardCount;
		bytes.ReadInt(out cardCount);
		for (int i = 0; i < cardCount; i++)
		{
			int cardId;
			bytes.ReadInt(out cardId);
			gachalists.Add(cardId);
		}
	}
}
