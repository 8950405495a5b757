using System;
using System.Collections.Generic;
using UnityNetwork;


/// <summary>
/// Builds the battle-prepare body from a game-mode byte and a card list. Campaign mode adds a short
/// and a byte. It then sends only the player's own cards. Every other mode sends only the friend
/// cards, each with an extra player UUID string.
/// </summary>
public class C2S6001BattlePrepare : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S6001BattlePrepare () : base()
	{
	}
	
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteByte(Convert.ToByte((int)values[0]));
		
		// values[1] and values[2] are unboxed only in campaign mode, so other modes may pass any
		// placeholder. values[3] is always required.
		if((int)values[0] == (int)Const.GameMode.CAMPAIGN){
			mBody.WriteShort(Convert.ToInt16((int)values[1]));
			mBody.WriteByte(Convert.ToByte((int)values[2]));
		}
	
		// The list is copied, so splitting it below never changes the caller's list.
		List<PrepareCardEnity> cards = new List<PrepareCardEnity>((List<PrepareCardEnity>)values[3]);
		
		List<PrepareCardEnity> myCards = new List<PrepareCardEnity>();
		List<PrepareCardEnity> friendCards = new List<PrepareCardEnity>();
		
		// Splits by IsFriend, keeping the original order within each group.
		for(int i =0;i < cards.Count; i++){
			PrepareCardEnity card = cards[i];
			if(!card.IsFriend){
				myCards.Add(card);
			}
			else{
				friendCards.Add(card);
			}
		}
		
		if((int)values[0] == (int)Const.GameMode.CAMPAIGN){
			// Each card entry is a position byte, a level byte and the card Id. A position or
			// level outside 0 to 255 makes Convert.ToByte throw.
			mBody.WriteByte(Convert.ToByte(myCards.Count));
			for(int i = 0; i < myCards.Count; ++i)
			{
				mBody.WriteByte(Convert.ToByte(myCards[i].Position));
				mBody.WriteByte(Convert.ToByte(myCards[i].CurrentLevel));
				mBody.WriteString(myCards[i].Card.Id);
			}
		}
		else{
			// Friend entries add playerUUID after the card Id, so the layout differs from the
			// campaign branch.
			mBody.WriteByte(Convert.ToByte(friendCards.Count));
			for(int i = 0; i < friendCards.Count; ++i)
			{
				mBody.WriteByte(Convert.ToByte(friendCards[i].Position));
				mBody.WriteByte(Convert.ToByte(friendCards[i].CurrentLevel));
				mBody.WriteString(friendCards[i].Card.Id);
				mBody.WriteString(friendCards[i].playerUUID);
			}
		}
		
	}
	public ByteArray GetBody ()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
