using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 2003, one page of the card list: the last-page flag, the page number, then each card.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2004CardListResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public bool isLastPackage;
	public int packageSequence;
	public List<CardEntity> cardList = new List<CardEntity>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadBool(out isLastPackage);
		bytes.ReadInt(out packageSequence);
		int cardCount;
		bytes.ReadInt(out cardCount);
		for (int i = 0; i < cardCount; i++)
		{
			string id;
			int cardId, exp, anger, damage, attackSkill, passiveSkill, attachSkill;
			bool isLock;
			bytes.ReadString(out id);
			bytes.ReadInt(out cardId);
			bytes.ReadInt(out exp);
			bytes.ReadInt(out anger);
			bytes.ReadInt(out damage);
			bytes.ReadInt(out attackSkill);
			bytes.ReadInt(out passiveSkill);
			bytes.ReadInt(out attachSkill);
			bytes.ReadBool(out isLock);
			CardEntity card = new CardEntity();
			card.Id = id;
			card.CardId = cardId;
			// The exp setter works out level and stats from the card's static data.
			card.Exp = exp;
			card.Anger = anger;
			card.Damage = damage;
			card.AttackSkillEnable = attackSkill;
			card.PassiveSkillEnable = passiveSkill;
			card.AttachSkill = attachSkill;
			card.IsLock = isLock;
			cardList.Add(card);
		}
	}
}
