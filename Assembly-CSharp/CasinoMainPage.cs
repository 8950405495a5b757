/*
 * Runs the casino lobby page as a small state machine over CurrentProcedure, moving through START,
 * SELECT_GAME, SELECT_LEVEL and SELECT_CARD. The game button and the level panel's callback move
 * the state forward, and the back button moves it back one stage. After each change, ReflashUI
 * updates the gold text and the host's dialog, then either shows the level panel or opens the card
 * screen, depending on the state. Awake wires the buttons, subscribes to the refill event and
 * registers as an alert delegate, and OnDestroy undoes the last two. AlertDidClickButton tells the
 * alerts this page raises apart by their names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CasinoMainPage : MWGUIPageMobile, AlertManagerDelegate
{
	#region
	public enum ButtonType
	{
		BACK = 0,	
		GAME_01,
	}
	
	public enum CurrentProcedure
	{
		START = 0,
		SELECT_GAME,
		SELECT_LEVEL,
		SELECT_CARD,
	}
	
	public enum SelectLevelButtonType
	{
		START = 0,
		EASY = 1,
		NORMAL = 2,
		HARD = 3,	
	}
	
	public enum PopupType
	{
		GAME_INFO = 0,
		REWARD_EASY = 1,
		REWARD_NORMAL = 2,
		REWARD_HARD = 3,	
		RULE_INFO = 4
	}
	
	private const string SHOW_WELCOME = "show_welcome";
	#endregion
	#region private members;
	
	private CasinoTalkingMama talkingMama;
	
	private CasinoSelectLevel startGamePanel;
	
	/// <summary>
	/// The single source of truth for which stage the page shows; every branch in the click, back
	/// and refresh methods switches on it.
	/// </summary>
	private CurrentProcedure currentProcedure;
	#endregion
	
	private Button btnGame01;
	
	private ISubscriber refillSuccess;
	#region mono funcs
	
	public CasinoMainPage() {}
	
	public override void pageDidLoad(Dictionary<string, object> bundleDatas)
	{
		if( bundleDatas != null )
		{
			bundles = bundleDatas;
	
			// The bundle must contain this key holding an int-compatible value, or the indexer
			// throws; for example, a stored 2 resumes the page at SELECT_LEVEL.
			CurrentProcedure current = (CurrentProcedure)(int)bundles["Casino:StartGamePage"];
			currentProcedure = current;
			Debug.Log(current);
	
			ReflashUI();		
		}
		else
		{
			// Without a bundle the page starts at the first stage, and Start's ReflashUI then
			// draws it.
			currentProcedure = CurrentProcedure.START;	
		}
	}
	
	void OnDestroy()
	{
		// Pairs with addDelegate and the refill subscription in Awake so a destroyed page gets no
		// alert or refill callbacks.
		AlertMgr.getInstance.removeDelegate(this);	
		refillSuccess.Unsubscribe();
	}
	
	void Awake()
	{
		// The refill-success event only refreshes the gold text; the handler ignores its
		// arguments.
		refillSuccess = EventManager.Subscribe( "casino:CasinoRefillSuccess" );
		refillSuccess.Handler = onReceivedRefillPlayTime;
		
		AlertMgr.getInstance.addDelegate(this);
		
		Button btnBack = GetComp<Button>("TopBar/btnBack");
		btnBack.onClick.AddListener
		(
			()=>{ OnClickButton(ButtonType.BACK); }
		);
		Text txtBack = btnBack.transform.FindChild("Text").GetComponent<Text>();
		txtBack.text = MultiLanguage.Format("com/button/Back");
		
		talkingMama = GetComp<CasinoTalkingMama>("TalkingMama");
		
		btnGame01 = GetComp<Button>("GameSelection/btnGame01");
		btnGame01.onClick.AddListener
		(
			()=>{ OnClickButton(ButtonType.GAME_01); }
		);
		btnGame01.transform.FindChild("glow").GetComponent<CasinoGlowFlashing>().StartGlow();
		
		startGamePanel = GetComp<CasinoSelectLevel>("StartGame");
		// Hidden until a game is chosen; ReflashUI shows it again for the SELECT_GAME and
		// SELECT_LEVEL stages.
		startGamePanel.gameObject.SetActive ( false );
	}
	
	void Start()
	{
		Canvas canvas = GetComponent<Canvas>();
		// The canvas renders through the main camera, 2 units in front of it.
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		canvas.worldCamera = Camera.main;
		canvas.planeDistance = 2.0f;
		
		ReflashUI();
		// Asks the server for play counts, which OnClickSelectLevelBtnCallback later reads from
		// CasinoDataManager.
		NetSender.Instance.sendCasinoPlayCountRequest();
	}
	
	private void onReceivedRefillPlayTime( params object[] objs )
	{
		ReflashGold();
	}
	#endregion 
	
	#region ui upadte
	private void OnClickButton(ButtonType type)
	{
		if( type == ButtonType.BACK )
		{
			BackFunction();
		}
		else if( type == ButtonType.GAME_01 )
		{
			// In any later stage the game button does nothing, so repeated clicks cannot restart
			// the flow.
			if(currentProcedure == CurrentProcedure.START)
			{
				// At least 10 cards are needed; with 9 the "NeedTenMen" alert is shown and the
				// state stays START.
				if(Profile.sharedProfile.PlayerInfoData.getCardCount() >= 10)
				{
					currentProcedure = CurrentProcedure.SELECT_GAME;
					CasinoDataManager.getInstance().SetCurrentGame(CasinoDataManager.GamesName.GAME_01);
					
					ReflashUI();	
				}
				else
				{
					AlertMgr.getInstance.createAlert("NeedTenMen", string.Empty, MultiLanguage.Format("casino/game1/popup/atleast10cards"), AlertMgr.AlertType.AlertType_Dialog, gameObject).GetComponent<AlertView>().show();
				}				
			}
		}
	}
	
	/// <summary>
	/// Each branch moves back exactly one stage; only START leaves the page, going to the main
	/// menu.
	/// </summary>
	private void BackFunction()
	{
		if(currentProcedure == CurrentProcedure.START)
		{
			Debug.Log("TO Main menu");	
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		}
		else if(currentProcedure == CurrentProcedure.SELECT_GAME)
		{
			currentProcedure = CurrentProcedure.START;
			startGamePanel.Bye();
			ReflashUI();
		}
		else if(currentProcedure == CurrentProcedure.SELECT_LEVEL)
		{
			currentProcedure = CurrentProcedure.SELECT_GAME;	
			startGamePanel.ReloadUI(currentProcedure);
			
			ReflashUI();
		}	
		else if(currentProcedure == CurrentProcedure.SELECT_CARD)
		{
			// The panel is shown again before the reload, and ReflashUI then repeats Show and
			// ReloadUI for the same stage.
			currentProcedure = CurrentProcedure.SELECT_LEVEL;
			startGamePanel.Show();
			startGamePanel.ReloadUI(currentProcedure);
			
			ReflashUI();
		}
	}
	#endregion
	
	#region gui refresh;
	
	/// <summary>
	/// START makes no panel call, so hiding the panel on the way back to START is done by Bye in
	/// BackFunction.
	/// </summary>
	private void ReflashUI()
	{
		ReflashGold();
		ReflashMama();
		
		if(currentProcedure == CurrentProcedure.SELECT_GAME)
		{
			// The callback is set again on every refresh, so the panel reports level clicks to
			// this page whenever it is visible.
			startGamePanel.SetSelectLevelBtnDel(OnClickSelectLevelBtnCallback);
			startGamePanel.Show();			
			startGamePanel.ReloadUI(currentProcedure);
		}
		else if(currentProcedure == CurrentProcedure.SELECT_LEVEL)
		{
			startGamePanel.SetSelectLevelBtnDel(OnClickSelectLevelBtnCallback);
			startGamePanel.Show();
			startGamePanel.ReloadUI(currentProcedure);
		}
		else if(currentProcedure == CurrentProcedure.SELECT_CARD)
		{
			// The card count is checked again, since this stage can also be reached from the
			// bundle in pageDidLoad without going through the game button.
			if(Profile.sharedProfile.PlayerInfoData.getCardCount() >= 10)
			{
				Dictionary<string, object> bundleData = new Dictionary<string, object>
				{
					{"SubUI", "UI_CasinoSelectCard"},
				};
			
				// Opens the card page with a SubUI entry naming the casino card-selection view.
				Globals.Instance.GUIManagerMobile.CreateUI("UI_MyCard", bundleData);
			}
			else
			{
				AlertMgr.getInstance.createAlert("NeedTenMen", string.Empty, string.Empty, AlertMgr.AlertType.AlertType_Dialog, gameObject).GetComponent<AlertView>().show();
			}
		}
	}
	
	/// <summary>
	/// Picks the host's dialog and visibility from the current stage.
	/// </summary>
	public void ReflashMama()
	{
		if(currentProcedure == CurrentProcedure.START)
		{
			// The welcome shows only once per device: the PlayerPrefs key is set on first display,
			// and later START visits hide the host.
			if( !PlayerPrefs.HasKey( SHOW_WELCOME ) )
			{
				PlayerPrefs.SetInt( SHOW_WELCOME, 1);
				
		 		talkingMama.SetCanClickToDisable( true );
				
				string talkStr = MultiLanguage.Format("casino/game1/samantha_talk3");
				talkingMama.SetDialog(talkStr);
				talkingMama.gameObject.SetActive(true);
			}
			else
			{
				talkingMama.gameObject.SetActive(false);
			}
		}
		else if(currentProcedure == CurrentProcedure.SELECT_GAME)
		{
			talkingMama.SetCanClickToDisable( false );
			
			// Random.Range with int arguments excludes the maximum, so this picks one of the keys
			// samantha_talk1 through samantha_talk5.
			string talkStr = MultiLanguage.Format("casino/game1/samantha_talk" + UnityEngine.Random.Range(1,6));
			talkingMama.SetDialog(talkStr);
			talkingMama.gameObject.SetActive(true);
		}
		else if(currentProcedure == CurrentProcedure.SELECT_LEVEL)
		{
			talkingMama.SetCanClickToDisable( false );
			
			string talkStr = MultiLanguage.Format("casino/game1/pls_select_lv");
			talkingMama.SetDialog(talkStr);
			talkingMama.gameObject.SetActive(true);
		}
		else if(currentProcedure == CurrentProcedure.SELECT_CARD)
		{
			talkingMama.gameObject.SetActive(false);
		}
	}
	
	public void ReflashGold()
	{
		Text goldText = GetComp<Text>("TopBar/MenuIconGold/Text");
		goldText.text = Profile.sharedProfile.PlayerInfoData.Gold.ToString();
	}
	
	private void OnClickSelectLevelBtnCallback(SelectLevelButtonType btnType)
	{
		if( btnType ==  SelectLevelButtonType.START )
		{
			// Both branches require a play count above 0 for the current game; otherwise the
			// refill offer is shown, with refillGold filled into the text.
			if(CasinoDataManager.getInstance().GetGamePlayCount(CasinoDataManager.getInstance().GetCurrentGameIdx())>0)
			{
				currentProcedure = CurrentProcedure.SELECT_LEVEL;
			
				startGamePanel.ReloadUI(currentProcedure);
				
				ReflashUI();
			}
			else
			{
				AlertMgr.getInstance.createAlert("RefillPlayCount", string.Empty, string.Format(MultiLanguage.Format("casino/game1/refill_playtimes"), CasinoStaticDataManager.getInctance().GetConfig_Share().refillGold), AlertMgr.AlertType.AlertType_TrueFalse, gameObject).GetComponent<AlertView>().show();
			}	
		}
		else if( btnType == SelectLevelButtonType.EASY || btnType == SelectLevelButtonType.NORMAL || btnType == SelectLevelButtonType.HARD )
		{
			if(CasinoDataManager.getInstance().GetGamePlayCount(CasinoDataManager.getInstance().GetCurrentGameIdx())>0)
			{
				currentProcedure = CurrentProcedure.SELECT_CARD;
				// The enum value is stored as the level: EASY 1, NORMAL 2, HARD 3.
				CasinoDataManager.getInstance().SetCurrentSelectLv((int)btnType);

				ReflashUI();
			}
			else
			{
				AlertMgr.getInstance.createAlert("RefillPlayCount", string.Empty, string.Format(MultiLanguage.Format("casino/game1/refill_playtimes"), CasinoStaticDataManager.getInctance().GetConfig_Share().refillGold), AlertMgr.AlertType.AlertType_TrueFalse, gameObject).GetComponent<AlertView>().show();
			}
		}
	}
	
	/// <summary>
	/// Alerts are matched by the name given as createAlert's first argument.
	/// </summary>
	public void AlertDidClickButton(AlertView alert, int btnIdx)
	{
		if(alert.name.Equals("NeedTenMen"))
		{
			if(btnIdx == 0)
			{
				alert.dismiss();
			}
		}
		else if(alert.name.Equals("RefillPlayCount"))
		{
			// Button 1 of the true/false refill alert sends the refill request; other buttons only
			// close it through AlertView's own handling.
			if(btnIdx == 1)
			{
				NetSender.Instance.sendRefillPlayCountRequest(CasinoDataManager.getInstance().GetCurrentGameIdx()); 
			}
		}
	}
	
	private void SelectedCard()
	{
	
	}
	#endregion
	
	#region test
	void Update()
	{
	}
	#endregion
}
