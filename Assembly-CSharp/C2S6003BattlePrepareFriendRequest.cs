using UnityNetwork;

/// <summary>
/// BuildPacket stores the header, then writes the string in values[0] and the int in values[1].
/// </summary>
public class C2S6003BattlePrepareFriendRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S6003BattlePrepareFriendRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteInt((int)values[1]);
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
