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
		int drawCardListCount;
		bytes.ReadInt(out drawCardListCount);
		for (int i = 0; i < drawCardListCount; i++)
		{
			CasinoCardData card = new CasinoCardData();
			bytes.ReadInt(out card.cardID);
			bytes.ReadInt(out card.lv);
			bytes.ReadInt(out card.star);
			drawCardList.Add(card);
		}
	}
}
