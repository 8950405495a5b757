/// <summary>
/// Battle position balance row.
/// </summary>
public class PositionBalanceData
{
	public int id;
	public int offset;
	public float powerAdd;
	public float hitRateAdd;
}
