using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// The tutorial: the steps of the "tutorial_list" table (step, key, target, mission) run in order.
/// A page calls startTutorial when it loads; the current step starts once its mission is cleared
/// (shows its text and tells startTutorialDelegate). While a step runs, the guarded touches ask
/// onHandleTouchTutorial: only the touch the step waits for (its key, and its target unless that is
/// empty) passes, completes the step (endTutorialDelegate) and starts the next; a step with no target
/// is also completed by a tap on its text. With no step left
/// (or no table) every touch passes and hasFinish is true. The reached step is kept in PlayerPrefs
/// for the account by saveTutorial. This object is also the tutorial layer with the cursor.
/// </summary>
public class GameTutorialUI : MonoBehaviour
{
	public delegate void DidStartTutorial(TutorialQuest quest);
	public delegate void DidFinishTutorial(TutorialQuest quest);

	public const string KEY_TUTORIAL_STEP = "KEY_TUTORIAL_STEP";
	public const string TRIGGER_TARGET = "Triggle:Target";
	public const string TRIGGER_CONDITION = "Triggle:ConditionID";
	/// <summary>
	/// The server's tutorial state from which the tutorial counts as over (skipped or done).
	/// </summary>
	public const int STATE_OVER = 2;

	public event DidStartTutorial startTutorialDelegate;
	public event DidFinishTutorial endTutorialDelegate;

	private static GameTutorialUI mInstance;

	private List<TutorialQuest> quests;
	private int mIndex;
	private bool mRunning;
	private int mClearMission;

	private GameObject popup;
	private Text txtPopup;
	private RectTransform cursor;

	/// <summary>
	/// The live tutorial, made (and kept across scenes) on first use.
	/// </summary>
	public static GameTutorialUI Instance {
		get {
			if (mInstance == null) {
				GameObject go = new GameObject("GameTutorialUI", typeof(RectTransform));
				DontDestroyOnLoad(go);
				go.AddComponent<GameTutorialUI>();
			}
			return mInstance;
		}
	}

	void Awake()
	{
		mInstance = this;
		popup = FensalixBaseObject.FindOrCreate<RectTransform>(transform, "Popup").gameObject;
		txtPopup = FensalixBaseObject.FindOrCreate<Text>(transform, "Popup/Text");
		cursor = FensalixBaseObject.FindOrCreate<Image>(transform, "Cursor").rectTransform;
		// A tap on the step's text is the touch of a step that waits for no target (a text step).
		FensalixBaseObject.FindOrCreate<Button>(transform, "Popup").onClick.AddListener(() => {
			if (getTutorial() != null) {
				onHandleTouchTutorial(Utils.dictionaryWithKeyValues(TRIGGER_CONDITION, getTutorial().scene));
			}
		});
		popup.SetActive(false);
		cursor.gameObject.SetActive(false);
	}

	private List<TutorialQuest> Quests {
		get {
			if (quests == null) {
				quests = new List<TutorialQuest>();
				Dictionary<int, System.Collections.ArrayList> table = Utils.loadDataFromBundleAndFileName("ClientProto", "tutorial_list");
				foreach (int id in table.Keys) {
					System.Collections.ArrayList row = table[id];
					TutorialQuest q = new TutorialQuest();
					q.step = id;
					q.scene = Convert.ToString(row[1]);
					q.target = Convert.ToString(row[2]);
					q.missionID = Convert.ToInt32(row[3]);
					quests.Add(q);
				}
				quests.Sort((a, b) => a.step.CompareTo(b.step));
				mIndex = PlayerPrefs.GetInt(StepKey, 0);
			}
			return quests;
		}
	}

	public bool hasFinish()
	{
		// Quests is read first: it loads the table and the saved step.
		return Quests.Count <= mIndex;
	}

	/// <summary>
	/// The step not yet completed, or null when the tutorial is over.
	/// </summary>
	public TutorialQuest getTutorial()
	{
		return hasFinish() ? null : Quests[mIndex];
	}

	public TutorialQuest getTutorialByKey(string key)
	{
		return Quests.Find(q => q.scene == key);
	}

	/// <summary>
	/// Starts (or announces again, for a page just loaded) the current step when its mission is
	/// cleared.
	/// </summary>
	public void startTutorial()
	{
		TutorialQuest q = getTutorial();
		if (q == null || q.missionID > mClearMission) {
			return;
		}
		mRunning = true;
		showTutorialPopup(true);
		Debug.Log("tutorial step " + q.step + " " + q.scene + ": " + txtPopup.text);
		if (startTutorialDelegate != null) {
			startTutorialDelegate(q);
		}
	}

	/// <summary>
	/// Whether the touch described by info (TRIGGER_CONDITION and TRIGGER_TARGET) may act. With a
	/// step running only its own touch passes; that touch completes the step and starts the next.
	/// </summary>
	public bool onHandleTouchTutorial(Dictionary<string, object> info)
	{
		TutorialQuest q = getTutorial();
		if (q == null || !mRunning) {
			return true;
		}
		string condition = info.ContainsKey(TRIGGER_CONDITION) ? Convert.ToString(info[TRIGGER_CONDITION]) : string.Empty;
		string target = info.ContainsKey(TRIGGER_TARGET) ? Convert.ToString(info[TRIGGER_TARGET]) : string.Empty;
		if (q.scene != condition || (q.target.Length > 0 && q.target != target)) {
			return false;
		}
		mRunning = false;
		mIndex++;
		showTutorialPopup(false);
		tutorialCursorVisible(false);
		if (endTutorialDelegate != null) {
			endTutorialDelegate(q);
		}
		startTutorial();
		return true;
	}

	/// <summary>
	/// Shows the current step's text (v) or hides it.
	/// </summary>
	public void showTutorialPopup(bool v)
	{
		TutorialQuest q = getTutorial();
		popup.SetActive(v && q != null);
		if (q != null) {
			txtPopup.text = MultiLanguage.Format(q.scene);
		}
	}

	/// <summary>
	/// Offers to skip the rest of the tutorial; the page's alert delegate answers the server.
	/// </summary>
	public void showSkipTutorial()
	{
		GameObject parent = Globals.Instance.GUIManagerMobile.MainScene.gameObject;
		AlertMgr.getInstance.createAlert("alertSkipTutorial", string.Empty, MultiLanguage.Format("tutorial/pop/skip"),
		                                 AlertMgr.AlertType.AlertType_TrueFalse, parent).GetComponent<AlertView>().show();
	}

	private string StepKey {
		get { return KEY_TUTORIAL_STEP + Profile.sharedProfile.getProfileByKey(GameDefine.KEY_PROFILE_UUID); }
	}

	public void saveTutorial()
	{
		// Quests is read first: it loads the table and the saved step.
		PlayerPrefs.SetInt(StepKey, Math.Min(Quests.Count, mIndex));
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The server's tutorial state; from STATE_OVER on the tutorial is over.
	/// </summary>
	public void updateTutorialState(int state)
	{
		if (state >= STATE_OVER) {
			mIndex = Quests.Count;
			mRunning = false;
			showTutorialPopup(false);
			tutorialCursorVisible(false);
		}
	}

	/// <summary>
	/// The last story mission cleared; steps waiting for it may start, the steps before it are past.
	/// </summary>
	public void updateClearTutorial(int missionID)
	{
		mClearMission = missionID;
		while (getTutorial() != null && getTutorial().missionID < missionID) {
			mIndex++;
		}
	}

	/// <summary>
	/// The tutorial layer (this object), for the pages to place the cursor and order the layer.
	/// </summary>
	public GameTutorialUI getLayer()
	{
		return this;
	}

	/// <summary>
	/// Shows the cursor at pos, pointing in direction (quarter turns).
	/// </summary>
	public void setCursorPos(Vector2 pos, int direction)
	{
		cursor.anchoredPosition = pos;
		cursor.rotation = Quaternion.Euler(0, 0, 90 * direction);
		cursor.gameObject.SetActive(true);
	}

	public void tutorialCursorVisible(bool v)
	{
		cursor.gameObject.SetActive(v);
	}
}
