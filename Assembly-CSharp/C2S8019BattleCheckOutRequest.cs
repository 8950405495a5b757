using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Body is the packet sequence, mission type, mission id, battle id, the win flag, then a count
/// and each card's id and added damage.
/// </summary>
public class C2S8019BattleCheckOutRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8019BattleCheckOutRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		mBody.WriteInt((int)values[1]);
		mBody.WriteInt((int)values[2]);
		mBody.WriteInt((int)values[3]);
		mBody.WriteBool((bool)values[4]);
		List<MissionCheckOutDamage> damages = (List<MissionCheckOutDamage>)values[5];
		mBody.WriteInt(damages.Count);
		for(int i=0; i<damages.Count; ++i)
		{
			mBody.WriteString(damages[i].cardID);
			mBody.WriteInt(damages[i].increaseDamage);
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
