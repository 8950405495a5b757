using System.Collections.Generic;

/// <summary>
/// The PVP history, joined by FensalixNetReceiver from the 6112 chunks: a count and the records.
/// </summary>
public class S2C6112PVPHistoryListResponse
{
	public List<PVPRecord> history = new List<PVPRecord>();

	public S2C6112PVPHistoryListResponse(CCByte data)
	{
		CCByteStreamReader reader = CCByteStreamReader.createReader(data);
		int count = reader.readInt();
		for (int i = 0; i < count; i++)
		{
			history.Add(ReadRecord(reader));
		}
	}

	/// <summary>
	/// One battle: its time, whether it was won, then the rival's profile.
	/// </summary>
	public static PVPRecord ReadRecord(CCByteStreamReader reader)
	{
		PVPRecord record = new PVPRecord();
		record.BattleTime = reader.readString();
		record.isWin = reader.readBoolean();
		record.RivalPlayerInfo = S2C6104PVPRandomRivalResponse.ReadProfile(reader);
		return record;
	}
}
