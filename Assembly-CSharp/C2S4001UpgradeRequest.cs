using System;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Writes the target ID string, then a material count as a short, then each material's ID from the
/// SubCardData list in values[2].
/// </summary>
public class C2S4001UpgradeRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S4001UpgradeRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]); //Target ID	
		
		List<SubCardData> materialsSet  = new List<SubCardData>();
		// The count comes from values[1], not from the list, so the caller keeps the two in step.
		// Convert.ToInt16 throws beyond the short range.
		mBody.WriteShort(Convert.ToInt16((int)values[1])); //Materials number
		materialsSet = (List<SubCardData>)values[2]; //Materials list
		for(int i=0; i<materialsSet.Count; ++i)
		{
			mBody.WriteString(materialsSet[i].ID); //Materials ID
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
