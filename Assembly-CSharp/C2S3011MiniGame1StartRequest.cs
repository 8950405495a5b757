using System;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Sends the card list in pages of four selected by a 1-based sequence number. The sequence byte
/// comes first, values[0] is sent only on page 1, then a count and the IDs for that page follow.
/// </summary>
public class C2S3011MiniGame1StartRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S3011MiniGame1StartRequest () : base()
	{
	}

	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		List<string> allCard = (List<string>)values[1];
		int sequence = (int)values[2];
		// The page end is clamped to the list size. For 10 cards and sequence 3: cardIndex 12
		// becomes 10, the count written is 2, and indices 8 and 9 are sent.
		int cardIndex = 4 * sequence;
		if(cardIndex > allCard.Count) cardIndex = allCard.Count;
	
		// Convert.ToByte throws OverflowException for a sequence below 0 or above 255.
		mBody.WriteByte(Convert.ToByte(sequence));
		
		if(sequence == 1)
		{
			mBody.WriteInt((int)values[0]);
		}
		
		mBody.WriteInt(Math.Abs(cardIndex-4*(sequence-1)));
		for(int i=4*(sequence-1); i< cardIndex; ++i)
		{
			mBody.WriteString(allCard[i]);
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
