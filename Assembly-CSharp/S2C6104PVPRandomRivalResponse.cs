using System.Collections.Generic;

/// <summary>
/// The rival list, joined by FensalixNetReceiver from the 6104 chunks: the low, middle and high
/// rank rivals, each list a count and the profiles.
/// </summary>
public class S2C6104PVPRandomRivalResponse
{
	public List<PVPRankProfile> lowRankList = new List<PVPRankProfile>();
	public List<PVPRankProfile> middleRankList = new List<PVPRankProfile>();
	public List<PVPRankProfile> highRankList = new List<PVPRankProfile>();

	public S2C6104PVPRandomRivalResponse(CCByte data)
	{
		CCByteStreamReader reader = CCByteStreamReader.createReader(data);
		readList(reader, lowRankList);
		readList(reader, middleRankList);
		readList(reader, highRankList);
	}

	private static void readList(CCByteStreamReader reader, List<PVPRankProfile> list)
	{
		int count = reader.readInt();
		for (int i = 0; i < count; i++)
		{
			list.Add(ReadProfile(reader));
		}
	}

	/// <summary>
	/// One player as the PVP replies write it: uuid, NPC flag, name, rank, wins, losses, wins in a
	/// row, then a count and each team card's uid, card id, level and position.
	/// </summary>
	public static PVPRankProfile ReadProfile(CCByteStreamReader reader)
	{
		PVPRankProfile profile = new PVPRankProfile();
		profile.PlayerUUID = reader.readString();
		profile.IsNPC = reader.readBoolean();
		profile.Name = reader.readString();
		profile.RankIndex = reader.readInt();
		profile.TotalWin = reader.readInt();
		profile.TotalLose = reader.readInt();
		profile.AccumulateWin = reader.readInt();
		int cardCount = reader.readInt();
		for (int i = 0; i < cardCount; i++)
		{
			string uid = reader.readString();
			int cardId = reader.readInt();
			int level = reader.readInt();
			int position = reader.readInt();
			CardEntity card = new CardEntity(cardId, level);
			card.Id = uid;
			profile.addCard(PVPDef.PVPTeam.kPVPAttackTeam, card);
			profile.AttackTeam.addMembers(uid, position);
		}
		return profile;
	}
}
