using System.Collections.Generic;

/// <summary>
/// The player's way through the stage map of the selected treasure mission: the stage chosen
/// (current) and the stages won, in the order walked. The map is drawn between battles only: its
/// first stage is fought from the battle preparation, so it counts as won when the way starts
/// there, and a stage chosen counts as won when the map is drawn again (setTarget) after its
/// battle. The map (the single delegate) is told of a stage won while its nodes stand.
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
	/// Another mission's wave starts a new way; the same mission's (the map drawn again after a
	/// battle) keeps it, the stage chosen now won.
	/// </summary>
	public void setTarget(EnemyWave ew)
	{
		if (target == null || ew == null || target.MissionID != ew.MissionID)
			CleanStageList();
		else if (currentStage != null && !clearList.Contains(currentStage))
			clearList.Add(currentStage);
		target = ew;
	}

	public StageData getCurrentStage()
	{
		return currentStage;
	}

	public void setCurrentStage(StageData data)
	{
		currentStage = data;
		if (data != null && clearList.Count == 0)
		{
			clearList.Add(data);
			if (stageDelegate != null)
				stageDelegate.DidClearStage(data);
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
