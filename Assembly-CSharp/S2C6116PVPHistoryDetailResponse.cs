/// <summary>
/// One PVP record, joined by FensalixNetReceiver from the 6116 chunks.
/// </summary>
public class S2C6116PVPHistoryDetailResponse
{
	public PVPRecord pvpRecord;

	public S2C6116PVPHistoryDetailResponse(CCByte data)
	{
		pvpRecord = S2C6112PVPHistoryListResponse.ReadRecord(CCByteStreamReader.createReader(data));
	}
}
