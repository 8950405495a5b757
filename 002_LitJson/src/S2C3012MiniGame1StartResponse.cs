using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 3011: the next card package to send, or 0 with the card pool and both hands.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3012MiniGame1StartResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int packagaNo;
	public List<CasinoCardData> cardPool = new List<CasinoCardData>();
	public List<CasinoCardData> playerCardList = new List<CasinoCardData>();
	public List<CasinoCardData> cpuCardList = new List<CasinoCardData>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out packagaNo);
		int cardPoolCount;
		bytes.ReadInt(out cardPoolCount);
		for (int i = 0; i < cardPoolCount; i++)
		{
			CasinoCardData card = new CasinoCardData();
			bytes.ReadInt(out card.cardID);
			bytes.ReadInt(out card.lv);
			bytes.ReadInt(out card.star);
			cardPool.Add(card);
		}
		int playerCardListCount;
		bytes.ReadInt(out playerCardListCount);
		for (int i = 0; i < playerCardListCount; i++)
		{
			CasinoCardData card = new CasinoCardData();
			bytes.ReadInt(out card.cardID);
			bytes.ReadInt(out card.lv);
			bytes.ReadInt(out card.star);
			playerCardList.Add(card);
		}
		int cpuCardListCount;
		bytes.ReadInt(out cpuCardListCount);
		for (int i = 0; i < cpuCardListCount; i++)
		{
			CasinoCardData card = new CasinoCardData();
			bytes.ReadInt(out card.cardID);
			bytes.ReadInt(out card.lv);
			bytes.ReadInt(out card.star);
			cpuCardList.Add(card);
		}
	}
}
