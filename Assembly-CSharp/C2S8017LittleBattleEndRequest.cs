using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Body is mission type, mission id, battle id, the win flag, the next battle id, the player's
/// money, then a count and each item's type, id and count.
/// </summary>
public class C2S8017LittleBattleEndRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8017LittleBattleEndRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		mBody.WriteInt((int)values[1]);
		mBody.WriteInt((int)values[2]);
		mBody.WriteBool((bool)values[3]);
		mBody.WriteInt((int)values[4]);
		mBody.WriteInt((int)values[5]);
		List<LittleBattleItem> items = (List<LittleBattleItem>)values[6];
		mBody.WriteInt(items.Count);
		for(int i=0; i<items.Count; ++i)
		{
			mBody.WriteInt(items[i].itemType);
			mBody.WriteInt(items[i].itemId);
			mBody.WriteInt(items[i].count);
		}
	}
	public ByteArray GetBody()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
