using System;
using UnityNetwork;

/// <summary>
/// After the base constructor, BuildPacket writes a bool, a string and a team layout taken from
/// values[1], values[2] and values[3].
/// </summary>
public class C2S6121PVPStartRequest : FensalixSendPacket
{
	public C2S6121PVPStartRequest (short header, params object[] values): base(header,values)
	{
		BuildPacket(header,values);
	}
	public void BuildPacket (short header, params object[] values)
	{
		// With one value or none, nothing is written here. Otherwise the team section is a
		// member-count byte and a position/ID pair per member.
		if (values.Length > 1){
			mBody.WriteBool((bool)values[1]);
			mBody.WriteString((string)values[2]);
			Team _t = (Team)values[3];
			mBody.WriteByte(Convert.ToByte(_t.getMembers().Count));
			foreach(string id in _t.getMembers()){
				int postion = _t.getMemberPosition(id);
				mBody.WriteByte(Convert.ToByte(postion));
				mBody.WriteString(id);
			}
		}
	}
}
