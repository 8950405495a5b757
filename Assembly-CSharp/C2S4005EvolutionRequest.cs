using System;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Writes the string in values[0] and the int in values[1]. It then writes the CardEntity list in
/// values[2] as a count followed by each card's Id.
/// </summary>
public class C2S4005EvolutionRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S4005EvolutionRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteInt((int)values[1]);
		List<CardEntity> materialsSet = (List<CardEntity>)values[2];
		// The count is written as a full int and is taken from the list, so it matches the number
		// of Id strings that follow.
		mBody.WriteInt(materialsSet.Count);
		for(int i=0; i<materialsSet.Count; ++i)
		{
			mBody.WriteString(materialsSet[i].Id);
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
