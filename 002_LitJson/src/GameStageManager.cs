using System.Collections.Generic;

/// <summary>
/// The player's way through the stage map of the selected treasure mission: the stage stood on
/// (current) and the stages left behind, in the order walked. Moving to another stage clears the
/// one stood on; the map (the single delegate) is told.
/// </summary>
public class GameStageManager
{
	private static GameStageManager mGameStageManager;

	private IGameStageManagerDelegate stageDelegate;
	private EnemyWave target;
	private StageData currentStage;
	private List<StageData> clearList = new List<StageData>();
	/// <summary>
	/// The treasures at the path ends, once the whole map was shown (8023); null before.
	/// </summary>
	private int[] showTreasureList;

	public static GameStageManager shareMgr
	{
		get
		{
			if (mGameStageManager == null)
				mGameStageManager = new GameStageManager();
			return mGameStageManager;
		}
	}

	public void setDelegate(IGameStageManagerDelegate d)
	{
		stageDelegate = d;
	}

	public void removeDelegate()
	{
		stageDelegate = null;
	}

	public void CleanStageList()
	{
		currentStage = null;
		clearList.Clear();
		showTreasureList = null;
	}

	/// <summary>
	/// Another mission's wave starts a new way; the same mission's keeps the progress.
	/// </summary>
	public void setTarget(EnemyWave ew)
	{
		if (target == null || ew == null || target.MissionID != ew.MissionID)
			CleanStageList();
		target = ew;
	}

	public StageData getCurrentStage()
	{
		return currentStage;
	}

	public void setCurrentStage(StageData data)
	{
		StageData left = currentStage;
		currentStage = data;
		if (left != null && left != data && !clearList.Contains(left))
		{
			clearList.Add(left);
			if (stageDelegate != null)
				stageDelegate.DidClearStage(left);
		}
	}

	public StageData getLastClearStage()
	{
		return clearList.Count > 0 ? clearList[clearList.Count - 1] : null;
	}

	public List<StageData> getClearList()
	{
		return clearList;
	}

	public bool CheckShowTreasureListExist()
	{
		return showTreasureList != null && showTreasureList.Length > 0;
	}

	public int[] GetShowTreasureList()
	{
		return showTreasureList;
	}

	public void SetShowTreasureList(int[] list)
	{
		showTreasureList = list;
	}
}
