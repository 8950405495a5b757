using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the PVP history: the rival's name, the battle time and a win or lose mark. Parts
/// missing from the prefab ("PVP/PVPHistoryItem") are made empty.
/// </summary>
public class PVPHistoryGridViewItem : GridViewItem
{
	private Text txtName;
	private Text txtTime;
	private Image imgWin;
	private Image imgLose;

	public override void Awake()
	{
		txtName = FensalixBaseObject.FindOrCreate<Text>(transform, "Name");
		txtTime = FensalixBaseObject.FindOrCreate<Text>(transform, "Time");
		imgWin = FensalixBaseObject.FindOrCreate<Image>(transform, "Result/Win");
		imgLose = FensalixBaseObject.FindOrCreate<Image>(transform, "Result/Lose");
		base.Awake();
	}

	public void setData(PVPRecord record)
	{
		txtName.text = record.RivalPlayerInfo.Name;
		txtTime.text = record.BattleTime;
		imgWin.gameObject.SetActive(record.isWin);
		imgLose.gameObject.SetActive(!record.isWin);
	}
}
