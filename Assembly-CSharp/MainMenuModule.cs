/*
 * Drives the main menu page: it picks which sub-screen the menu shows, starts the tutorial, and
 * refreshes the menu when player or leader data changes. Awake stores this object as the static
 * instance and grabs the MainMenuGUIMobile on the same object. Start then registers with the alert
 * manager and subscribes to the player-info and leader-change events. pageDidLoad receives the
 * bundle passed when the page opens, and OnDestroy unsubscribes every listener that was created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MainMenuModule : BaseModule,AlertManagerDelegate
{
	/// <summary>
	/// Holds the most recently awakened module; it is null until an Awake has run.
	/// </summary>
	private static MainMenuModule mLoginModule;

	public MainMenuGUIMobile mainmenuGUI;
	
	public MainMenuModule () {
	}
	
	public static MainMenuModule instance{
		get {
			return mLoginModule;
		}
	}

	/// <summary>
	/// Calls startTutorial on every path through the bundle checks; the bundle only decides the
	/// sub-screen. A null bundle clears the content with an empty name, and a bundle without
	/// "SubUI" leaves the content as it is.
	/// </summary>
	public override void pageDidLoad (Dictionary<string, object> bundleDatas)
	{
		if (bundleDatas != null) {
			if (bundleDatas.ContainsKey("SubUI")) {
				// Throws if "SubUI" holds anything other than a string.
				mainmenuGUI.changeContent((string)bundleDatas["SubUI"]);
			}
			if (bundleDatas.ContainsKey("IsNewPlayer"))
			{
				if((bool)bundleDatas["IsNewPlayer"])
				{
					GameTutorialUI.Instance.startTutorial();
				}
				else
				{
					GameTutorialUI.Instance.startTutorial();
				}
			}
			else
			{
				GameTutorialUI.Instance.startTutorial();
			}
		}
		else
		{
			GameTutorialUI.Instance.startTutorial();
			mainmenuGUI.changeContent(string.Empty);
		}

		// Because && binds before ||, this reads (tutorial unfinished and state 1) or state 2. So
		// state 2 always forces MyCard, while state 1 forces it only before the tutorial finishes.
		if ((!GameTutorialUI.Instance.hasFinish()) && Profile.sharedProfile.PlayerInfoData.TutorialState == 1 || Profile.sharedProfile.PlayerInfoData.TutorialState == 2)
		{
			mainmenuGUI.changeContent("MyCard");
		}

		// The FENSALIX popup is shown only after the tutorial is done, so it never covers a tutorial
		// step.
		if (GameTutorialUI.Instance.hasFinish())
		{
			FensalixPopupManager.Instance.showPopupup();
		}
	}

	void Awake () {
		base.Awake ();
		mLoginModule = this;
		moduleName = "mainmenu";
		mainmenuGUI = transform.GetComponent<MainMenuGUIMobile> ();
	}
	
	private ISubscriber mainMenuFail;
	private ISubscriber mainMenuSuccess;
	private ISubscriber getTeamInfoFail;
	private ISubscriber getTeamInfoOK;
	private ISubscriber getMailInfoFail;
	private ISubscriber getMailInfoSuccess;
    private ISubscriber onchangeLeaderFailListener;
    private ISubscriber onchangeLeaderSuccessListener;
    private ISubscriber playerinfoSubscribe;
	// Use this for initialization
	void Start () {
		// Registering this module as a delegate lets AlertDidClickButton receive button clicks
		// from alerts.
		AlertMgr.getInstance .addDelegate (mLoginModule);
        // Both the player-property and leader events are handled by methods of this class. Each
        // one ends in a GUI refresh, so the top bar follows the profile.
        playerinfoSubscribe = EventManager.Subscribe(GameDefine.NOTICE_PLAYER_PROPERTY + ":PlayerInfoChanged");
        playerinfoSubscribe.Handler = updateTopBar;

        onchangeLeaderFailListener = EventManager.Subscribe("MyCard:LeaderChangeFail");
        onchangeLeaderFailListener.Handler = onChangeLeader;
        onchangeLeaderSuccessListener = EventManager.Subscribe("MyCard:LeaderChangeSuccess");
        onchangeLeaderSuccessListener.Handler = onChangeLeader;

        // Gives an initial draw before any event arrives.
        mainmenuGUI.refresh();
	}
	private void onMainMenuDoActionFail (object[] objects) {
		if (objects[0].Equals("playerInfoRequestInfoFail")) {
		}
	}
	private void onMainMenuDoActionSuccess (object[] objects) {
		if (objects[0].Equals("playerInfoRequestInfoSuccess")) {
			mainmenuGUI.refresh();

			NetSender.Instance.sendTeamInfoRequest();
		}
	}
	private void onGetTeamInfoSuccess (object[] objs)
	{
		Debug.Log ("onGetTeamInfoSuccess");
		// Assumes a loading view was opened for this game object; the cast throws if the view is
		// not a DefaultLoadingView.
		DefaultLoadingView l = (DefaultLoadingView)CCLoadingMgr.Instance.getLoadingView(gameObject);
		Debug.Log(l);
		l.dismiss();
	}
	private void onGetTeamInfoFailure (object[] objects) {
		if (objects[0].Equals("MailListReceivedFail")) {
		}
	}
	
	private void onMailReceivedSuccess(object[] objects) {
		if (objects[0].Equals("MailListReceivedSuccess")) {
			DefaultLoadingView l = (DefaultLoadingView)CCLoadingMgr.Instance.getLoadingView(gameObject);
			Debug.Log(l);
			l.dismiss();
		}
	}
	
	private void onMailReceivedFail(object [] objects) {
		if (objects[0].Equals("MailListReceivedFail")) {
			return ;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void goToTeamEdit () {
		Globals.Instance.GUIManagerMobile.CreateUI("UI_TeamEdit");
	}
	
	#region AlertManagerDelegate implementation
	/// <summary>
	/// Index 0 on the per-day first-login popup restarts the tutorial. Index 2, and index 1 on
	/// "buyRepairPoint", take no action.
	/// </summary>
	public void AlertDidClickButton (AlertView d, int btnIdx)
	{
		if (btnIdx == 1)
		{
			if (d.name.Equals("buyRepairPoint"))
			{

			}
		}
		else if (btnIdx == 2) {
			return;
		}
		else if (btnIdx == 0)
		{
			if (d.name.Equals("POPUP_FIRST_LOGIN_PERDAY"))
			{
				GameTutorialUI.Instance.startTutorial();
			}
		}
	}
	#endregion


	public void OnDestroy()
	{		
		if (mainMenuFail != null) {
			mainMenuFail.Unsubscribe();
		}
		
		if (mainMenuSuccess != null) {
			mainMenuSuccess.Unsubscribe();
		}
		
		if (getTeamInfoFail != null) {
			getTeamInfoFail.Unsubscribe();
		}
		if (getTeamInfoOK != null) {
			getTeamInfoOK.Unsubscribe();
		}
		
		if (getMailInfoSuccess != null)
		{
			getMailInfoSuccess.Unsubscribe();
		}


        if (playerinfoSubscribe != null)
        {
            playerinfoSubscribe.Unsubscribe();
        }
        onchangeLeaderFailListener.Unsubscribe();
        onchangeLeaderSuccessListener.Unsubscribe();
	}


    

    /// <summary>
    /// Both leader listeners route here, and param[0] tells success from failure. On success with
    /// no leader card, the card at position 0 of team 0 is made leader, both locally and through a
    /// request to the server. With a leader card present, the menu is only redrawn.
    /// </summary>
    public void onChangeLeader(object[] param)
    {
        if (param[0].Equals("LeaderChangeFail"))
        {

        }
        else if (param[0].Equals("LeaderChangeSuccess"))
        {
            CardEntity entity = Profile.sharedProfile.PlayerInfoData.getLeaderCard();
            if (entity == null)
            {
                string id = TeamManager.shareManager.getTeamByIndex(0).getIDByPosition(0);
                Profile.sharedProfile.PlayerInfoData.setLeaderCard(id);
                NetSender.Instance.sendChangeLeader(id);
            }
            else
            {
                mainmenuGUI.refresh();
            }
        }
    }

    public void updateTopBar(object[] obj)
    {
        mainmenuGUI.refresh();
    }
}
