/*
 * Root of the story screen, which switches between the mission-group carousel and the chapter
 * list. Awake binds the canvas to the main camera, finds both sub-pages, subscribes to
 * MissionManager's selection delegates and wires the back and repair buttons. Selecting a group,
 * when the tutorial allows it, refreshes the chapter page and swaps it in. Selecting a mission is
 * forwarded to the chapter page's SelectMission. Back on the chapter page returns to the carousel,
 * and back on the carousel opens the main menu. OnDestroy removes the alert delegate and clears
 * both selection delegates.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

public class StoryModule : MWGUIPageMobile, AlertManagerDelegate
{
	
	StoryChapterGUIMobile storyChapterModule;
	StoryMissionGUIMobile storyMissionModule;
	Button btnBack, btnRepairPoint;
	Text txtRepairPoint;
	Image imbg;

	
	void Awake ()
	{
		// The base class runs its Awake before the page looks up its children.
		base.Awake ();

		Canvas c = this.GetComponent<Canvas>();
        // Renders the canvas through the main camera instead of as a screen overlay.
        c.renderMode = RenderMode.ScreenSpaceCamera;
		c.worldCamera = Camera.main;

		storyChapterModule = this.GetComp<StoryChapterGUIMobile> ("UI_Story/Scenario/ScenarioSelectChapter");
		storyMissionModule = this.GetComp<StoryMissionGUIMobile> ("UI_Story/Scenario/ScenarioSelectMission");

		imbg = this.GetComp<Image>("UI_Story/BG");
		btnBack = this.GetComp<Button> ("UI_Story/TopBar/btnBack");
		btnRepairPoint = this.GetComp<Button>("UI_Story/TopBar/RepairPoint/");
		txtRepairPoint = this.GetComp<Text>("UI_Story/TopBar/RepairPoint/Text");

		// Subscriptions are added with +=, but OnDestroy assigns null, which drops every
		// subscriber and not just this page.
		MissionManager.shareManager.DidSelectMissionDelegate += new DidSelectMission (this.DidSelectMission);
		MissionManager.shareManager.DidSelectMissionGroupDelegate += new DidSelectMissionGroup(this.DidSelectMissionGroup);

		storyMissionModule.gameObject.SetActive (false);

		btnBack.onClick.AddListener (() => {
			onBackClick ();
		});

		btnRepairPoint.onClick.AddListener(()=> {
			
			// Both buttons do nothing until the tutorial is finished.
			if (GameTutorialUI.Instance.hasFinish()) {

				Globals.Instance.GUIManagerMobile.CreateUI ("UI_Shop");
			}
			
		});

	}

	public override void pageDidLoad(System.Collections.Generic.Dictionary<string,object> bundleDatas)
	{
		GameTutorialUI.Instance.startTutorial();
	}

	void Start ()
	{
		// Registering here lets this page receive the max-card-slot alert raised by the chapter
		// page.
		AlertMgr.getInstance.addDelegate (this);
		// set current data
		storyChapterModule.gameObject.SetActive (false);
		storyMissionModule.gameObject.SetActive (true);

		txtRepairPoint.text = string.Format("{0}", Profile.sharedProfile.PlayerInfoData.Repair);

	}

	void onBackClick() {
		if (GameTutorialUI.Instance.hasFinish()) {
			
			// If the chapter page is off, the user is on the carousel, so back leaves the story
			// screen.
			if (!storyChapterModule.gameObject.activeInHierarchy) {
				// goto main menu
				Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
			} else {
				imbg.sprite = Globals.Instance.BundleManager.LoadResource<UnityEngine.Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[6], "story_mode_bg");
				storyChapterModule.gameObject.SetActive(false);
				storyMissionModule.gameObject.SetActive(true);
				storyMissionModule.reload();
			}
		} else {
		}
	}
	
	void Update ()
	{
		base.Update ();
	}

	void OnDestroy() {
		GameTutorialUI.Instance.showTutorialPopup(false);
		AlertMgr.getInstance.removeDelegate (this);
		MissionManager.shareManager.DidSelectMissionDelegate = null;
		MissionManager.shareManager.DidSelectMissionGroupDelegate = null;
	}
	
	#region MissionManagerListener implementation
	
	public void DidSelectMissionGroup (MissionGroup group)
	{
		// The page switches only if the tutorial handler accepts this touch, keyed by group ID and
		// condition.
		if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues( 	"Triggle:Target", "" + group.ID,
		                                                                               	  	  "Triggle:ConditionID","tutorial/select_mission/001")))
		{
			storyChapterModule.refreshLayout();
			storyChapterModule.gameObject.SetActive(true);
			storyMissionModule.gameObject.SetActive(false);
		}
		
		return;
	}

	public void DidSelectMission (Mission mission)
	{
		if (GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues( 	"Triggle:Target", "" + mission.ID,
		                                                                                 	"Triggle:ConditionID","tutorial/select_mission/002"))
		    && storyChapterModule != null)
		{
			storyChapterModule.SelectMission(mission);
		}
		
		return;
	}


	#endregion
	public override void onPressPause(){
		// Pause behaves like the back button before the base handling runs.
		onBackClick();
		base.onPressPause();
	}
	#region AlertManagerDelegate implementation
	public void AlertDidClickButton (AlertView d, int btnIdx)
	{
		// Button 1 on the max-card alert buys the slot item when gold covers its price (gold 100
		// with price 100 leaves 0, which is enough). Otherwise it opens the in-app purchase shop.
		if (btnIdx == 1 && d.name.Equals("Tag_BecomeMaxCardSlot")) {
			PurchaseItem item = ShopManager.shareShopManager.getPurchaseItem(1 /*item type*/, 0/*pargain*/);
			if ((Profile.sharedProfile.PlayerInfoData.Gold - item.Price) >= 0) {
				NetSender.Instance.sendShopPurchaseRequest(1, Convert.ToInt32(item.UID));
			} else {
				ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_IAP;
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
			}
		}
	}
	#endregion
}
