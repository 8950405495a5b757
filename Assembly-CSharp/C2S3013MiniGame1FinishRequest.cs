using System;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Writes the int list in values[0] as a length-prefixed array: first the count, then each element
/// as an int.
/// </summary>
public class C2S3013MiniGame1FinishRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S3013MiniGame1FinishRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		List<int> itemList = (List<int>)values[0];
		
		// An empty list produces only the count 0. The count is taken from the list itself, so it
		// always matches the number of ints that follow.
		int itemCount = itemList.Count;
		mBody.WriteInt(itemCount);
		for(int i = 0; i<itemCount; ++i)
		{
			mBody.WriteInt(Convert.ToInt32(itemList[i]));
		}
	}
	public UnityNetwork.ByteArray GetBody()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
