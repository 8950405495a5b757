/*
 * Top-level treasure page that switches between the story mission list and the chapter view with
 * its stage map. Awake wires the back button and subscribes to MissionManager's selection
 * delegates, and OnDestroy removes them. A group selection resets the stage manager, feeds the
 * map, shows the chapter panel and swaps the background. Back, or the pause key, returns from the
 * chapter to the list, or from the list to the main menu.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TreasureGUIMobile : MWGUIPageMobile
{

	private Image imbg;
	private Button btnBack;
	private TreasureChapter ui_chapter;
	private TreasureSelectMission ui_missions;

	private TreasureMap maps;

	/// <summary>
	/// Runtime copies of the background sprites made with Instantiate. OnDestroy destroys the ones
	/// these fields hold.
	/// </summary>
	private Sprite imgStoryBg;
	private Sprite imgTreasureBg;

	// Use this for initialization
	private void Awake ()
	{
		base.Awake ();
		Canvas mCanvas = GetComponent<Canvas> ();

		// The canvas renders through the main camera rather than as an overlay.
		mCanvas.renderMode = RenderMode.ScreenSpaceCamera;
		mCanvas.worldCamera = Camera.main;

		imbg = this.GetComp<Image> ("bg");
		Text txtBack = this.GetComp<Text> ("TopBar/btnBack/Text");
		txtBack.text = MultiLanguage.Format ("com/button/Back");

		btnBack = this.GetComp<Button> ("TopBar/btnBack");

		ui_chapter = this.GetComp<TreasureChapter> ("content/TreasureChapter");
		ui_missions = this.GetComp<TreasureSelectMission> ("content/TreasureSelectMission");

		maps = this.GetComp<TreasureMap> ("content/TreasureTree");

		btnBack.onClick.AddListener (delegate() {
			onBackClick ();
		});

		MissionManager.shareManager.DidSelectMissionDelegate += DidSelectMission;
		MissionManager.shareManager.DidSelectMissionGroupDelegate += DidSelectMissionGroup;

		this.GetComp<Transform> ("BottomBar").gameObject.SetActive (false);
	}

	// Use this for initialization
	private void Start ()
	{
		// The page opens on the mission list with the chapter panel hidden.
		ui_chapter.gameObject.SetActive (false);
	}

	// Update is called once per frame
	private new void Update ()
	{		
		base.Update ();
	}

	void OnDestroy ()
	{
		MissionManager.shareManager.DidSelectMissionDelegate -= DidSelectMission;
		MissionManager.shareManager.DidSelectMissionGroupDelegate -= DidSelectMissionGroup;
		
		Destroy (imgStoryBg);
		Destroy (imgTreasureBg);
	}

	private void onBackClick ()
	{		
		// 在寻宝剧情选择页面点击返回，返回主菜单
		if (ui_missions.gameObject.activeInHierarchy) {
			Globals.Instance.GUIManagerMobile.CreateUI ("UI_MainMenu");
		}
		// 在寻宝地图页面点击返回按钮，返回剧情选择页面
		else {
			// Loads the story background, shows a copy and switches back to the list.
			imgStoryBg = Instantiate (Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)WraupList.STORY],
				"story_mode_bg"));
			imbg.sprite = imgStoryBg;
			ui_chapter.gameObject.SetActive (false);
			ui_missions.gameObject.SetActive (true);
		}
	}

	public void DidSelectMission (Mission m)
	{

	}

	// 同时显示当前者关卡的表现
	public void DidSelectMissionGroup (MissionGroup g)
	{
		Debug.Log ("DidSelectMissionGroup" + g.ID);

		// Clears the stage list before the new target wave is set, so the map is not rebuilt with
		// stages from the previous group.
		GameStageManager.shareMgr.CleanStageList ();
		List<Mission> missions = g.Missions;
		Mission firstMission = missions [0];

		EnemyWave ew = EnemyManager.shareManager.getTreasureEnemyWaveByID (firstMission.ID);
		GameStageManager.shareMgr.setTarget (ew);
		// The map call also selects the mission in MissionManager before refreshData reads the
		// selection.
		maps.setData (firstMission);

		ui_chapter.gameObject.SetActive (true);
		ui_missions.gameObject.SetActive (false);


		imgTreasureBg = Instantiate (Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)WraupList.COMMON],
			"treasure_mode_bg"));
		
		imbg.sprite = imgTreasureBg;

		ui_chapter.refreshData ();
	}

	public override void onPressPause ()
	{
		onBackClick ();
		// The pause key acts like the back button before the base pause handling runs.
		base.onPressPause ();
	}
}
