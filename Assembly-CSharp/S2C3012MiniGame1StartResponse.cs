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
		cardPool = ReadCards(bytes);
		playerCardList = ReadCards(bytes);
		cpuCardList = ReadCards(bytes);
	}

	/// <summary>A count, then each card's id, level and star (also the draw cards of 3014).</summary>
	public static List<CasinoCardData> ReadCards(ByteArray bytes)
	{
		List<CasinoCardData> list = new List<CasinoCardData>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			CasinoCardData card = new CasinoCardData();
			bytes.ReadInt(out card.cardID);
			bytes.ReadInt(out card.lv);
			bytes.ReadInt(out card.star);
			list.Add(card);
		}
		return list;
	}
}
