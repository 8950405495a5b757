using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main menu's top bar: player name and level, gold, money, repair points with the time to the
/// next point, glory and experience. Labels missing from the prefab are made empty.
/// </summary>
public class WarTopBar : FensalixBaseObject
{
	private Text txtName;
	private Text txtLevel;
	private Text txtGold;
	private Text txtMoney;
	private Text txtRepair;
	private Text txtTimer;
	private Text txtGlory;
	private Text txtExp;
	private RectTransform levelProgress;

	public override void Awake()
	{
		base.Awake();
		txtName = label("Name");
		txtLevel = label("Level");
		txtGold = label("Gold");
		txtMoney = label("Money");
		txtRepair = label("Repair");
		txtTimer = label("Repair/Timer");
		txtGlory = label("Glory");
		txtExp = label("Exp");
		levelProgress = FindOrCreate<RectTransform>(transform, "Exp/Progress");
	}

	public void setName(string name)
	{
		txtName.text = name;
	}

	public void setLevel(int level)
	{
		txtLevel.text = string.Empty + level;
	}

	public void setGold(int gold)
	{
		txtGold.text = string.Empty + gold;
	}

	public void setMoney(int money)
	{
		txtMoney.text = string.Empty + money;
	}

	/// <summary>
	/// Shown as "current/max", e.g. "12/30".
	/// </summary>
	public void setRepair(int repair, int max)
	{
		txtRepair.text = string.Format("{0}/{1}", repair, max);
	}

	/// <summary>
	/// Time to the next repair point as "mm:ss", e.g. 2 and 5 give "02:05".
	/// </summary>
	public void setTimer(int min, int sec)
	{
		txtTimer.text = string.Format("{0:00}:{1:00}", min, sec);
	}

	public void setGlory(int glory)
	{
		txtGlory.text = string.Empty + glory;
	}

	public void setPlayerExp(int exp, int expToNext)
	{
		txtExp.text = string.Format("{0}/{1}", exp, expToNext);
	}

	/// <summary>
	/// The progress bar's width scale, held between 0 and 1.
	/// </summary>
	public void setLevelProgress(float progress)
	{
		levelProgress.localScale = new Vector3(Mathf.Clamp(progress, 0f, 1f), 1, 1);
	}

	private Text label(string path)
	{
		return FindOrCreate<Text>(transform, path);
	}
}
