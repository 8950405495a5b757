using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Pushed after a mission's check-out: the win flag, the exp gained, the friend to ask, each card's
/// damage and the items dropped.
/// </summary>
public class S2C8011EndMissionPush : IReceivePacket
{
	public bool battleSuccess;
	public int playerExp;
	public int cardExp;
	public string guestUUID;
	public List<AwardDamageMemberData> cardDamage = new List<AwardDamageMemberData>();
	public List<AwardDropItemData> dropItem = new List<AwardDropItemData>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out battleSuccess);
		bytes.ReadInt(out playerExp);
		bytes.ReadInt(out cardExp);
		bytes.ReadString(out guestUUID);
		int damageCount;
		bytes.ReadInt(out damageCount);
		for (int i = 0; i < damageCount; i++)
		{
			AwardDamageMemberData damage = new AwardDamageMemberData();
			int toDamage;
			bytes.ReadString(out damage.cardId);
			bytes.ReadInt(out damage.fromDamage);
			bytes.ReadInt(out toDamage);
			damage.toDamage = toDamage;
			cardDamage.Add(damage);
		}
		dropItem = ReadDropItems(bytes);
	}

	/// <summary>A count, then each dropped item's id, type and count (also the drops of 8004).</summary>
	public static List<AwardDropItemData> ReadDropItems(ByteArray bytes)
	{
		List<AwardDropItemData> list = new List<AwardDropItemData>();
		int dropCount;
		bytes.ReadInt(out dropCount);
		for (int i = 0; i < dropCount; i++)
		{
			AwardDropItemData drop = new AwardDropItemData();
			int id;
			int type;
			int count;
			bytes.ReadInt(out id);
			bytes.ReadInt(out type);
			bytes.ReadInt(out count);
			drop.ID = id;
			drop.type = type;
			drop.count = count;
			list.Add(drop);
		}
		return list;
	}
}
