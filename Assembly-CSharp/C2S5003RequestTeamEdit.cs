using System;
using System.Collections;
using System.Collections.Generic;
using UnityNetwork;
using UnityEngine;

/// <summary>
/// Sends one team's layout. It writes the number of teams and the 1-based team number, then that
/// team's member count and a position/ID pair per member. All numeric fields are single bytes.
/// </summary>
public class C2S5003RequestTeamEdit : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S5003RequestTeamEdit ()
	{
	}
		
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		Dictionary<int, Team> teams = (Dictionary<int, Team>) values[0];
		
		mBody.WriteByte(Convert.ToByte(teams.Count));
		Debug.Log(teams.Count);
		mBody.WriteByte(Convert.ToByte(values[1]));
		// values[1] is 1-based while the dictionary key is 0-based. For values[1] = 2, the byte 2
		// is sent and teams[1] is read. A missing key throws KeyNotFoundException.
		int position = (int)values[1]-1;
		
			ArrayList members = teams[position].getMembers();
			
			mBody.WriteByte(Convert.ToByte(members.Count));
		
			foreach(string id in members){
				int memberP = teams[position].getMemberPosition(id);
				Debug.Log("id " + id + " post " + memberP);
				// The member position is sent 1-based, one more than getMemberPosition returns. A
				// result outside 0 to 254 makes Convert.ToByte throw.
				mBody.WriteByte(Convert.ToByte(memberP+1));
				mBody.WriteString(id);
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
