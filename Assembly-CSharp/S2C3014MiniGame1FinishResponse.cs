using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 3013: the draw flag and, on a draw, the cards drawn.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3014MiniGame1FinishResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public bool isDraw;
	public List<CasinoCardData> drawCardList = new List<CasinoCardData>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadBool(out isDraw);
		drawCardList = S2C3012MiniGame1StartResponse.ReadCards(bytes);
	}
}
