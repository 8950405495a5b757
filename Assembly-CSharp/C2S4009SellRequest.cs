using System;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Same layout as the repair request: two shorts from int values[0] and values[1], then a short
/// count and each SellCardData ID from values[2].
/// </summary>
public class C2S4009SellRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S4009SellRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteShort(Convert.ToInt16((int)values[0]));
		mBody.WriteShort(Convert.ToInt16((int)values[1]));
		
		List<SellCardData> materialsSet  = new List<SellCardData>();
		materialsSet = (List<SellCardData>)values[2];
		// The count is taken from the list, so it matches the IDs written. It must fit in a short,
		// or Convert.ToInt16 throws.
		mBody.WriteShort(Convert.ToInt16(materialsSet.Count));
		for(int i=0; i<materialsSet.Count; ++i)
		{
			mBody.WriteString(materialsSet[i].ID);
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
