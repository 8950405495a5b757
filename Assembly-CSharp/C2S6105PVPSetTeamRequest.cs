using System;
using UnityNetwork;
using UnityEngine;

/// <summary>
/// The constructor builds the packet immediately from the Team in values[0]. It writes the member
/// count, then a position byte and an ID for each member.
/// </summary>
public class C2S6105PVPSetTeamRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S6105PVPSetTeamRequest (short header, params object[] values) : base()
	{
		BuildPacket(header,values);
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		Team _t = (Team)values[0];
		mBody.WriteByte(Convert.ToByte(_t.getMembers().Count));
		foreach(string id in _t.getMembers()){
			int postion = _t.getMemberPosition(id);
			Debug.Log("id " + id + " post " + postion);
			// The position is sent exactly as getMemberPosition returns it, unlike the team-edit
			// request, which adds 1. It must fit in a byte.
			mBody.WriteByte(Convert.ToByte(postion));
			mBody.WriteString(id);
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
