using UnityNetwork;

/// <summary>
/// One chunk of a purchase: its number, then for the first chunk the chunk count, order id, data,
/// platform, shop type and shop item; later chunks carry only their data.
/// </summary>
public class C2S9201IAPRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S9201IAPRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		int chunk = (int)values[0];
		mBody.WriteInt(chunk);
		if (values.Length > 2)
		{
			mBody.WriteInt((int)values[1]);
			mBody.WriteString((string)values[2]);
			mBody.WriteString((string)values[3]);
			mBody.WriteInt((int)values[4]);
			mBody.WriteInt((int)values[5]);
			mBody.WriteInt((int)values[6]);
		}
		else
		{
			mBody.WriteString((string)values[1]);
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
