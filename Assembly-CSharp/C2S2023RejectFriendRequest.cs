using UnityNetwork;

/// <summary>
/// Request whose body is the string in values[0]. GetBody returns the instance's single ByteArray,
/// created with the object.
/// </summary>
public class C2S2023RejectFriendRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S2023RejectFriendRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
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
