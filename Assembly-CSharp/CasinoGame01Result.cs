/*
 * Runs the result screen of a player-versus-opponent card mini game as a small state machine over
 * four panels (bonus, draw pick, final score, final reward) and a full-screen touch panel. A
 * caller hands over the bonus cards with SetbonusCard and, for a drawn round, the draw cards with
 * SetDraw, then calls Show with the comparison result. Show fills every panel's text up front and
 * picks the first state. After that, each tap on the touch panel goes to OnHandlePointUp, which
 * advances currentState and calls ReflashUI to switch panels and start the matching animation. A
 * draw detours through a pick-one-of-two card flip, where animation callbacks rather than taps
 * move the screen to DRAW_RESULT, and the pick is then sent through NetSender.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class CasinoGame01Result : MonoBehaviour {

	/// <summary>
	/// Celebration particle object under Casino_Bonus. BonusAnimationStart turns it on for every
	/// result except LOSE and DRAW.
	/// </summary>
	GameObject particleEffect;
	/// <summary>
	/// Trigger added to the touch panel in Awake. Its PointerUp entry routes taps to
	/// OnHandlePointUp.
	/// </summary>
	EventTrigger eventTrigger;

	/// <summary>
	/// Cards supplied by SetbonusCard. CardShowUp lifts them into the bonus panel, and
	/// BonusCardReset returns them to the table object under the scene root.
	/// </summary>
	List<RectTransform> bonusCard = new List<RectTransform>();
	/// <summary>
	/// Cache of the reward slot transforms found under FinalReward/Title. SetFinalReward appends to
	/// it on each call, so the leading entries keep the slots in child order.
	/// </summary>
	List<Transform> finalRewardItem = new List<Transform>();

	RectTransform bonus;
	RectTransform drawDeal;
	RectTransform final;
	RectTransform finalReward;
	RectTransform touchPanel;

	/// <summary>
	/// Screen steps advanced by Show and OnHandlePointUp. ReflashUI maps each step to the set of
	/// visible panels.
	/// </summary>
	enum state
	{
		SHOW_BOUNS,
		DRAW_PICK_ONE,
		DRAW_RESULT,
		RESULT,
		REWAED
	}
	/// <summary>
	/// Set to SHOW_BOUNS in Awake. OnEnable plays the bonus animation only while the state is still
	/// SHOW_BOUNS.
	/// </summary>
	state currentState;
	/// <summary>
	/// Comparison outcome stored by Show. SetBonus, the tap handler and the animations all branch
	/// on it.
	/// </summary>
	CasinoMiniGame01Control.CompareResultType currentResult;
	/// <summary>
	/// Compared in ShowDrawResultAnim with the index of the higher-level card, then sent unchanged
	/// in the final duel request.
	/// </summary>
	int playerSelectDrawCardIndex;
	


	const float BONUS_ANIM_Y = 230;
	const float BONUS_ANIM_TIME = .3f;

	/// <summary>
	/// Anchored Y that MoveBonusRewardText slides the bonus headline to, starting from 0, over one
	/// second.
	/// </summary>
	const float bonusTextMoveTo_Y = 186;

	int bonusPoint = 0;
	Sprite sprWin;
	Sprite sprLost;
	Text txtBouns;
	Text txtResult;
	/// <summary>
	/// Finds the child panels by name, loads the win and lose marker sprites from the mini game
	/// bundle and hooks up the touch panel. Later methods use these references directly, so the
	/// child names have to match the prefab.
	/// </summary>
	private void Awake()
	{
		particleEffect = 
			transform.FindChild("Casino_Bonus").gameObject;

		bonus = transform.FindChild("Bonus").GetComponent<RectTransform> ();
		drawDeal = transform.FindChild("DrawDeal").GetComponent<RectTransform> ();
		final = transform.FindChild("Final").GetComponent<RectTransform> ();
		finalReward = transform.FindChild("FinalReward").GetComponent<RectTransform> ();
		touchPanel = transform.FindChild ("TouchPanel").GetComponent<RectTransform> ();

		// This headline is the Text that SetBonus drops in and MoveBonusRewardText slides up.
		txtResult = bonus.FindChild("Text").GetComponent<Text> ();

		currentState = state.SHOW_BOUNS;

		sprWin = Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)BundleManager.WRAPUP_MODULES_ID.CASINO_MINI_GAME_01], "31_win");
		sprLost = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)BundleManager.WRAPUP_MODULES_ID.CASINO_MINI_GAME_01], "31_lost");

		if(eventTrigger == null)
		{
			eventTrigger = touchPanel.gameObject.AddComponent<EventTrigger>();
			AddListener(eventTrigger, EventTriggerType.PointerUp, OnHandlePointUp);
		}



	}
	private void Start () {
		
	}

	/// <summary>
	/// If Show ran while the object was inactive, ReflashUI skipped the animation, and enabling the
	/// object starts it here instead. Activating an object that is already active fires no
	/// OnEnable, so Show does not start the animation twice.
	/// </summary>
	void OnEnable()
	{
		
		if (bonusCard != null)
		{
			if (currentState == state.SHOW_BOUNS)
			{
				

				BonusAnimationStart ();
			}
		}
	}

	/// <summary>
	/// Adds a fully transparent marker child, centred on the card at twice its scale, holding the
	/// lose sprite. ShowDrawResultAnim finds it by the path CardX/winIcon, swaps the sprite and
	/// fades it in.
	/// </summary>
	void CreateDrawCardWinIcon(RectTransform parent)
	{
		GameObject go = new GameObject ();
		go.name = "winIcon";
		RectTransform rectTran = go.AddComponent<RectTransform> ();
		Image img = go.AddComponent<Image> ();
		rectTran.SetParent (parent);
		rectTran.anchoredPosition3D = Vector3.zero;
		rectTran.localScale = new Vector3 (2, 2, 2);
		img.sprite = sprLost;
		img.SetNativeSize ();
		img.color = new Color (1f, 1f, 1f, 0);
		go.SetActive (true);
	}
	/// <summary>
	/// Prepares the two face-down cards for the draw round from the module's draw cards, with index
	/// 0 on the left and index 1 on the right. It sets the back image, hidden level labels, star
	/// groups and frames, the prompt, click handlers and the hidden result markers. It has to run
	/// before DRAW_PICK_ONE is shown, because these buttons are the only input in that state.
	/// </summary>
	public void SetDraw(Texture2D backTexture, Sprite frame)
	{
		Image imgLeft = drawDeal.FindChild ("CardLeft").GetComponent<Image>();
		Image imgRight = drawDeal.FindChild ("CardRight").GetComponent<Image>();

		

		imgLeft.rectTransform.FindChild ("Mask/CardImage").GetComponent<Image> ().sprite = Utils.TextureToSprite(backTexture);
		imgRight.rectTransform.FindChild ("Mask/CardImage").GetComponent<Image> ().sprite = Utils.TextureToSprite(backTexture);
		// The loop runs for i = 1 and 2, giving both Lv labels of a card that card's level and
		// hiding both label variants and both star groups.
		for (int i = 1; i <= 2; i++) 
		{
			Text textLeft = imgLeft.transform.FindChild ("Lv" + i.ToString ()).GetComponent<Text> ();
			textLeft.text = CasinoMiniGame01Module.getInstance ().GetDrawCard () [0].lv.ToString ();

			Text textRight = imgRight.transform.FindChild ("Lv" + i.ToString ()).GetComponent<Text> ();
			textRight.text = CasinoMiniGame01Module.getInstance ().GetDrawCard () [1].lv.ToString ();

			textLeft.gameObject.SetActive (false);
			textRight.gameObject.SetActive (false);

			imgLeft.rectTransform.FindChild ("StarGroup" + i.ToString ()).gameObject.SetActive (false);
			imgRight.rectTransform.FindChild ("StarGroup" + i.ToString ()).gameObject.SetActive (false);

		}
		CasinoMiniGame01Display.CreateCardStar (imgLeft.rectTransform, CasinoMiniGame01Module.getInstance ().GetDrawCard () [0].star);
		CasinoMiniGame01Display.CreateCardStar (imgRight.rectTransform, CasinoMiniGame01Module.getInstance ().GetDrawCard () [1].star);

		imgLeft.rectTransform.FindChild ("frame").GetComponent<Image> ().sprite = frame;
		imgRight.rectTransform.FindChild ("frame").GetComponent<Image> ().sprite = frame;


		imgLeft.rectTransform.FindChild ("frame").gameObject.SetActive (false);
		imgRight.rectTransform.FindChild ("frame").gameObject.SetActive (false);

		Text txt = drawDeal.FindChild ("Text").GetComponent<Text>();

		txt.text = MultiLanguage.Format ("casino/game1/select_battle_card");

		Button btLeft = imgLeft.transform.GetComponent<Button> ();

		if (btLeft == null) 
		{
			btLeft = imgLeft.gameObject.AddComponent<Button> ();
		}

		Button btRight = imgRight.transform.GetComponent<Button> ();

		if (btRight == null) 
		{
			btRight = imgRight.gameObject.AddComponent<Button> ();
		}

		// Clearing first keeps a repeated SetDraw from stacking handlers on the reused buttons.
		btLeft.onClick.RemoveAllListeners ();
		btRight.onClick.RemoveAllListeners ();

		// Each handler strips both buttons before flipping. The first tap on either card is
		// therefore the only pick that counts, and the other card cannot start a second flip.
		btLeft.onClick.AddListener (() => 
			{
				btLeft.onClick.RemoveAllListeners ();
				btRight.onClick.RemoveAllListeners ();
				SetOnClickDrawCard (true, true);
			});

		btRight.onClick.AddListener (() => 
			{
				btLeft.onClick.RemoveAllListeners ();
				btRight.onClick.RemoveAllListeners ();
				SetOnClickDrawCard (false, true);
			});

		CreateDrawCardWinIcon (imgLeft.rectTransform);
		CreateDrawCardWinIcon (imgRight.rectTransform);

	}

	/// <summary>
	/// Flips one draw card face up by hiding the prompt, setting the card background from static
	/// data, loading the face texture and running the flip tween. The call from a button flips the
	/// other card in its callback. That second call's callback moves to DRAW_RESULT. For example,
	/// tapping the right card records 2, flips right, then flips left, and then ReflashUI runs
	/// ShowDrawResultAnim.
	/// </summary>
	void SetOnClickDrawCard(bool isLeftCard, bool isFirstCard)
	{
		
		Text txt = drawDeal.FindChild ("Text").GetComponent<Text>();
		// Alpha 0 hides the prompt. ShowDrawResultAnim reuses the same Text for the result line
		// and fades it back in.
		txt.color = new Color(1,1,1,0);
		Image img;
		Texture2D tex;
		if (isLeftCard) 
		{
			img = drawDeal.FindChild ("CardLeft").GetComponent<Image>();

			string bgImageName = StaticDataManager.shareManager.getCardStaticDataByID (CasinoMiniGame01Module.getInstance ().GetDrawCard () [0].cardID).CardBgName;

			img.sprite = 
				Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)BundleManager.WRAPUP_MODULES_ID.UICORE], bgImageName);
		} 
		else 
		{
			img = drawDeal.FindChild ("CardRight").GetComponent<Image>();

			string bgImageName = StaticDataManager.shareManager.getCardStaticDataByID (CasinoMiniGame01Module.getInstance ().GetDrawCard () [1].cardID).CardBgName;

			img.sprite = 
				Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)BundleManager.WRAPUP_MODULES_ID.UICORE], bgImageName);
		}


		// The pick is recorded only on the first flip, so the follow-up flip of the other card
		// keeps the player's choice. The stored value is 1-based: 1 is left, 2 is right, as the
		// final duel request sends it.
		if (isFirstCard) 
		{
			if (isLeftCard) 
			{
				playerSelectDrawCardIndex = 1;
			} 
			else 
			{
				playerSelectDrawCardIndex = 2;
			}
		}




		// isLeftCard selects draw card 0 or 1, the same left/right pairing that SetDraw used.
		tex =  CardBundleManager.instance.getCardTexture(string.Format( "{0}", CasinoMiniGame01Module.getInstance ().GetDrawCard () [isLeftCard ? 0 : 1].cardID), GameDefine.CARD_HALF); 


		CasinoMiniGame01Display.AddCardFlipItween (img.rectTransform, tex, true, new CasinoCardFlipCallback(()=>
			{
				if(isFirstCard)
				{
					SetOnClickDrawCard(!isLeftCard, false);
				}
				else
				{
					currentState = state.DRAW_RESULT;
					ReflashUI();
				}

			}));
	}

	/// <summary>
	/// From SHOW_BOUNS, a DRAW goes to the pick round. With no bonus, a LOSE opens the casino main
	/// page at level select and a WIN goes to RESULT. With a bonus, any non-draw result goes to
	/// RESULT. RESULT then goes to REWAED, and REWAED opens the main page. ReflashUI runs at the
	/// end on every path that does not return.
	/// </summary>
	void OnHandlePointUp(BaseEventData data)
	{
		if(currentState == state.SHOW_BOUNS) 
		{
			if (currentResult == CasinoMiniGame01Control.CompareResultType.DRAW) {
				

				// BonusAnimationStart does nothing unless the module's gameProcedure is
				// SHOW_RESULT or DRAW_RESULT.
				CasinoMiniGame01Module.getInstance ().gameProcedure = CasinoMiniGame01Module.GameProcedure.SELECT_ONE_IN_TWO;
				currentState = state.DRAW_PICK_ONE;


			} 
			else if(CasinoMiniGame01Module.getInstance ().bonusType == CasinoMiniGame01Module.BonusType.None)
			{
				// A plain loss leaves currentState at SHOW_BOUNS, so the ReflashUI below
				// re-applies the bonus layout after the main page is created.
				if (currentResult == CasinoMiniGame01Control.CompareResultType.LOSE) 
				{
					Dictionary<string, object> tbl = new Dictionary<string, object>();
					tbl.Add ("Casino:StartGamePage", CasinoMainPage.CurrentProcedure.SELECT_LEVEL);

					Globals.Instance.GUIManagerMobile.CreateUI ("UI_CasinoMainPage",tbl);
				} 
				else 
				{
					currentState = state.RESULT;
				}
			}
			else
			{
				currentState = state.RESULT;
			}


		}
		else
		{
			if(currentState == state.RESULT)
			{
				currentState = state.REWAED;
			}
			else if(currentState == state.REWAED) 
			{

				Dictionary<string, object> tbl = new Dictionary<string, object>();
				tbl.Add ("Casino:StartGamePage", CasinoMainPage.CurrentProcedure.SELECT_LEVEL);

				Globals.Instance.GUIManagerMobile.CreateUI ("UI_CasinoMainPage",tbl);

				// Returns before ReflashUI, so the panels are left exactly as they are.
				return;
			}
			else if(currentState == state.DRAW_PICK_ONE)
			{
				// Taps are ignored here. In this state the touch panel is switched off, and input
				// comes from the card buttons wired in SetDraw.
				return;
				

			}
			else if(currentState == state.DRAW_RESULT)

			{
				// After the draw round, a win with no bonus goes straight to the score screen, and
				// everything else replays the bonus step. gameProcedure becomes SHOW_RESULT, a
				// value BonusAnimationStart accepts.
				if (CasinoMiniGame01Module.getInstance ().bonusType == CasinoMiniGame01Module.BonusType.None
					&& currentResult == CasinoMiniGame01Control.CompareResultType.WIN) 
				{
					currentState = state.RESULT;
				} 
				else 
				{
					currentState = state.SHOW_BOUNS;
				}


				CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.SHOW_RESULT;
			}

		}
		ReflashUI ();

	}

	/// <summary>
	/// Creates the delegates list when it is null. A new entry carrying the action is built only
	/// when no entry for this event type exists, and the entry is then appended to the list.
	/// </summary>
	void AddListener(EventTrigger eventTrigger, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> action)
	{
		if(eventTrigger.delegates == null)
		{
			eventTrigger.delegates = new List<EventTrigger.Entry>();
		}
		EventTrigger.Entry entry = eventTrigger.delegates.Find((EventTrigger.Entry e) =>{return e.eventID == type;});

		if(entry == null)
		{
			entry = new EventTrigger.Entry();
			entry.eventID = type;
			entry.callback = new EventTrigger.TriggerEvent ();
			entry.callback.AddListener(action);
		}

		eventTrigger.delegates.Add(entry);
	}

	/// <summary>
	/// Stores the caller's list reference, not a copy, so the caller and this screen work on the
	/// same card transforms.
	/// </summary>
	public void SetbonusCard(List<RectTransform> cards)
	{
		bonusCard = cards;
	}


	/// <summary>
	/// Fades TextBonus from transparent to opaque white over one second. iTween passes the tweened
	/// float to onupdate, which writes it into the alpha.
	/// </summary>
	void ShowBonusText()
	{
		Text txt = bonus.transform.FindChild ("TextBonus").GetComponent<Text> ();

		Hashtable ht = new Hashtable();
		ht.Add("from", 0);
		ht.Add("to", 1);
		ht.Add("time", 1f);
		ht.Add("easetype", iTween.EaseType.easeInOutSine);
		ht.Add("onupdate",(Action<object>)((object newVal) =>
			{

				txt.color = new Color(1,1,1, (float)newVal);

			}));

		iTween.ValueTo(txt.gameObject, ht);
	}

	/// <summary>
	/// Reparents each bonus card into the bonus panel and makes it the last sibling so it draws
	/// above earlier siblings. It then stretches the card in, sets all image and text colours to
	/// white (inactive children included) and scales the card body to 1.3.
	/// </summary>
	void CardShowUp()
	{
		ShowBonusText ();

		foreach (RectTransform rt in bonusCard) 
		{
			rt.SetParent (bonus);
			rt.SetAsLastSibling ();

			CasinoGame01CardObj obj = 
				rt.GetComponent<CasinoGame01CardObj> ();
			

			obj.StrechIn ();

			foreach(Image img in obj.card.GetComponentsInChildren<Image>(true))
			{
				img.color = Color.white;
			}

			foreach(Text txt in obj.card.GetComponentsInChildren<Text>(true))
			{
				txt.color = Color.white;
			}

			obj.card.localScale = new Vector3(1.3f, 1.3f, 1.3f);

			// One highlight particle is spawned per card in the same parent, 10 units lower on z.
			// SetParent keeps the world position, so rt.localPosition is already in the bonus
			// panel's space and the two line up.
			GameObject effect = 
				(GameObject)UnityEngine.Object.Instantiate (
					Resources.Load<GameObject>("Particle/Casino_Card_hilite"));

			effect.transform.SetParent (bonus);
			effect.transform.localScale = Vector3.one;
			effect.transform.localPosition = 
				new Vector3 (rt.localPosition.x, rt.localPosition.y, rt.localPosition.z - 10);

			// The card gets its own Canvas with overrideSorting on, the particle canvas's sorting
			// layer and order 1. It therefore sorts in that layer independently of its parent
			// canvas.
			Canvas cd = effect.GetComponent<Canvas> ();

			Canvas currentCard = rt.gameObject.GetComponent<Canvas> ();

			if(currentCard == null)
			currentCard = rt.gameObject.AddComponent<Canvas> ();
			currentCard.overrideSorting = true;
			currentCard.sortingLayerID = cd.sortingLayerID;
			currentCard.sortingOrder = 1;

		}
	}

	/// <summary>
	/// Runs only on a WIN. It slides the bonus headline from y 0 to bonusTextMoveTo_Y over one
	/// second, and oncomplete starts CardShowUp. Other results show no bonus cards here.
	/// </summary>
	void MoveBonusRewardText()
	{
		

		if (currentResult == CasinoMiniGame01Control.CompareResultType.WIN) {




			RectTransform theBonusText = bonus.FindChild ("Text").GetComponent<RectTransform> ();
			Hashtable ht = new Hashtable ();
		
			ht.Add ("from", 0);
			ht.Add ("to", bonusTextMoveTo_Y);
			ht.Add ("time", 1f);
			ht.Add ("easetype", iTween.EaseType.easeInOutSine);
			ht.Add ("onupdate", (Action<object>)((object newVal) => {
				theBonusText.anchoredPosition = new Vector2 (theBonusText.anchoredPosition.x, (float)newVal);
			}));

			ht.Add("oncomplete",(Action<object>)((object newVal) =>
				{
					CardShowUp();
				}));

			iTween.ValueTo (theBonusText.gameObject, ht);
		}
	}


	bool IsAnimtaionStart = false;
	/// <summary>
	/// When gameProcedure is neither SHOW_RESULT nor DRAW_RESULT, nothing changes, the touch panel
	/// included. Otherwise the touch panel is enabled at once, so a tap can advance the state while
	/// the slide and card tweens are still running.
	/// </summary>
	void BonusAnimationStart()
	{
		if (CasinoMiniGame01Module.getInstance ().gameProcedure != CasinoMiniGame01Module.GameProcedure.SHOW_RESULT &&
			CasinoMiniGame01Module.getInstance ().gameProcedure != CasinoMiniGame01Module.GameProcedure.DRAW_RESULT)
			return;
		MoveBonusRewardText ();

		if (currentResult == CasinoMiniGame01Control.CompareResultType.LOSE || 
			currentResult == CasinoMiniGame01Control.CompareResultType.DRAW) {
			particleEffect.SetActive (false);
		} else {
			particleEffect.SetActive (true);
		}

		touchPanel.gameObject.SetActive (true);
	}
	/// <summary>
	/// Undoes CardShowUp. The cards return under the table object, stretch out, are tinted mid-grey
	/// (0.5), get scale 1 again, and the Canvas that CardShowUp added stops overriding sorting.
	/// </summary>
	void BonusCardReset()
	{
		if (bonusCard == null)
			return;
		foreach (RectTransform rt in bonusCard) 
		{
			rt.transform.SetParent (
				transform.root.FindChild("table"));

			CasinoGame01CardObj obj = 
				rt.GetComponent<CasinoGame01CardObj> ();

			obj.StrechOut ();

			foreach(Image img in obj.card.GetComponentsInChildren<Image>(true))
			{
				img.color = new Color(.5f, .5f, .5f, 1);
			}

			foreach(Text txt in obj.card.GetComponentsInChildren<Text>(true))
			{
				txt.color = new Color(.5f, .5f, .5f, 1);
			}

			obj.card.localScale = Vector3.one;


			Canvas currentCard = rt.gameObject.GetComponent<Canvas> ();


			currentCard.overrideSorting = false;


		}

	}


	/// <summary>
	/// Applies currentState to the screen. Each branch sets which of the four panels and the touch
	/// panel are active and plays the matching effect. DRAW_RESULT only starts the result animation
	/// and keeps the DRAW_PICK_ONE panel set.
	/// </summary>
	public void ReflashUI()
	{

		Debug.Log ("Reflash UI " + currentState);

		if (currentState == state.SHOW_BOUNS) 
		{
			bonus.gameObject.SetActive (true);
			drawDeal.gameObject.SetActive (false);
			final.gameObject.SetActive (false);
			finalReward.gameObject.SetActive (false);
			// The touch panel is hidden here. BonusAnimationStart re-enables it only when
			// gameProcedure lets the animation run.
			touchPanel.gameObject.SetActive (false); 
			// Skipped while the object is inactive, because OnEnable starts the animation once
			// Show activates the object.
			if (gameObject.activeSelf) {
				BonusAnimationStart ();
			}
		} 
		else if (currentState == state.RESULT) 
		{

			if(currentResult == CasinoMiniGame01Control.CompareResultType.LOSE)
			{
				SoundMgr.shareMgr.playFx (700007);
			}
			else
			{
				SoundMgr.shareMgr.playFx (700006);
			}

			bonus.gameObject.SetActive (false);
			drawDeal.gameObject.SetActive (false);
			final.gameObject.SetActive (true);
			finalReward.gameObject.SetActive (false);
			touchPanel.gameObject.SetActive (true);
			// Sends the bonus cards back to the table while the score panel is shown.
			BonusCardReset ();
		} 
		else if (currentState == state.REWAED) 
		{
			SoundMgr.shareMgr.playFx (700009);
			bonus.gameObject.SetActive (false);
			drawDeal.gameObject.SetActive (false);
			final.gameObject.SetActive (false);
			finalReward.gameObject.SetActive (true);
			touchPanel.gameObject.SetActive (true);
		} 
		else if (currentState == state.DRAW_PICK_ONE) 
		{
			bonus.gameObject.SetActive (false);
			drawDeal.gameObject.SetActive (true);
			final.gameObject.SetActive (false);
			finalReward.gameObject.SetActive (false);
			// The touch panel is off so taps reach the card buttons instead of OnHandlePointUp.
			touchPanel.gameObject.SetActive (false);
		} 
		else if (currentState == state.DRAW_RESULT) 
		{
			ShowDrawResultAnim ();

		}

	}

	/// <summary>
	/// Left wins only when its level is strictly higher, so a tie goes to the right card. For
	/// example, levels 5 and 5 give result 2, and a player who picked left (1) sees the line with
	/// the opponent's name. Markers and text fade in over 0.2 seconds. Only after that is the touch
	/// panel enabled and the pick sent.
	/// </summary>
	void ShowDrawResultAnim()
	{
		int result;
		if (CasinoMiniGame01Module.getInstance ().GetDrawCard () [0].lv > CasinoMiniGame01Module.getInstance ().GetDrawCard () [1].lv) 
		{
			result = 1;

			drawDeal.FindChild ("CardLeft/winIcon").GetComponent<Image> ().sprite = sprWin;
			drawDeal.FindChild ("CardRight/winIcon").GetComponent<Image> ().sprite = sprLost;
		} 
		else 
		{
			drawDeal.FindChild ("CardLeft/winIcon").GetComponent<Image> ().sprite = sprLost;
			drawDeal.FindChild ("CardRight/winIcon").GetComponent<Image> ().sprite = sprWin;
			result = 2;
		}


		// The same win string serves both outcomes, formatted with the winner's name.
		if (playerSelectDrawCardIndex == result) 
		{
			SoundMgr.shareMgr.playFx (700003);
			Text txt = drawDeal.FindChild ("Text").GetComponent<Text>();
			txt.text = string.Format(MultiLanguage.Format("casino/game1/win"), Profile.sharedProfile.PlayerInfoData.Name);
		} 
		else 
		{
			SoundMgr.shareMgr.playFx (700004);
			Text txt = drawDeal.FindChild ("Text").GetComponent<Text>();
			txt.text = string.Format(MultiLanguage.Format("casino/game1/win"), MultiLanguage.Format("casino/game1/samantha_name"));
		}



		Hashtable ht = new Hashtable();
		ht.Add("from", 0f);
		ht.Add("to", 1f);
		ht.Add("time", .2f);
		ht.Add("easetype", iTween.EaseType.easeInOutSine);
		ht.Add("onupdate",(Action<object>)((object newVal) =>
			{

				drawDeal.FindChild("CardLeft/winIcon").GetComponent<Image>().color = new Color(1,1,1, (float)newVal);
				drawDeal.FindChild("CardRight/winIcon").GetComponent<Image>().color = new Color(1,1,1, (float)newVal);

				drawDeal.FindChild("Text").GetComponent<Text>().color = new Color(1,1,1, (float)newVal);

			}));

		ht.Add("oncomplete",(Action<object>)((object newVal) =>

	{
				touchPanel.gameObject.SetActive(true);
				NetSender.Instance.sendMiniGame1FinalDualRequest(playerSelectDrawCardIndex);

			}));
		iTween.ValueTo(gameObject, ht);
	}

	/// <summary>
	/// A null list returns right after the title and leaves the slots untouched. Otherwise every
	/// Title child whose name contains item is hidden, and the first itemList.Count slots are
	/// filled in child order. The indexing needs at least as many item slots as rewards.
	/// </summary>
	void SetFinalReward(List<CasinoRewardItem> itemList)
	{

		((finalReward.transform.FindChild ("Title/Text").GetComponent<Text> ()).text) = MultiLanguage.Format ("casino/game1/you_got");

		if (itemList == null)
			return;

		Transform theTitle = finalReward.FindChild("Title");

		for(int i =0 ;i < theTitle.childCount ; i++)
		{
			if(theTitle.GetChild(i).name.Contains("item"))
			{
				finalRewardItem.Add(theTitle.GetChild(i));
				theTitle.GetChild(i).gameObject.SetActive(false);
			}
		}
		for(int i=0;i< itemList.Count; i++)
		{
			Text txt = finalRewardItem[i].FindChild("Text").GetComponent<Text>();
			// A count of 3 shows as X 3.
			txt.text = string.Format("X {0}", itemList[i].count.ToString());
			finalRewardItem[i].FindChild("Image").GetComponent<Image>().sprite = 
				Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)BundleManager.WRAPUP_MODULES_ID.UICORE], ItemManager.shareManager.getItemDataByID(itemList[i].ID).Filename);
			finalRewardItem[i].gameObject.SetActive(true);
		}
	}



	/// <summary>
	/// On a WIN, the player gets the win marker and the opponent gets the lose marker. Any other
	/// result reverses them. Points come from the module's cpuScore and playerScore.
	/// </summary>
	void SetScore(CasinoMiniGame01Control.CompareResultType theResult)
	{
		Image mamaMark = final.FindChild ("MamaScore/markIcon").GetComponent<Image> ();
		Image playerMark = final.FindChild ("PlayerScore/markIcon").GetComponent<Image> ();


		if (theResult == CasinoMiniGame01Control.CompareResultType.WIN) 
		{
			mamaMark.sprite = sprLost;
			playerMark.sprite = sprWin;
		} 
		else 
		{
			mamaMark.sprite = sprWin;
			playerMark.sprite = sprLost;
		}

		Text mamaScore = final.FindChild ("MamaScore/txtPoint").GetComponent<Text>();
		Text playerScore = final.FindChild ("PlayerScore/txtPoint").GetComponent<Text>();

		mamaScore.text = CasinoMiniGame01Module.getInstance ().cpuScore.ToString ();
		playerScore.text = CasinoMiniGame01Module.getInstance ().playerScore.ToString ();

		Text mamaPT = final.FindChild ("MamaScore/PT").GetComponent<Text> ();
		Text playerPT = final.FindChild ("PlayerScore/PT").GetComponent<Text> ();

		mamaPT.text = MultiLanguage.Format ("casino/game1/point");
		playerPT.text =  MultiLanguage.Format ("casino/game1/point"); ;

		Text mamaName = final.FindChild ("MamaScore/NameLabel/Text").GetComponent<Text>();
		Text playerName = final.FindChild ("PlayerScore/NameLabel/Text").GetComponent<Text>();
		mamaName.text = MultiLanguage.Format ("casino/game1/samantha_name");
		playerName.text = Profile.sharedProfile.PlayerInfoData.Name;

	}
	void SetResultTitle(string t)
	{
		Text resultText = final.FindChild ("Title/Text").GetComponent<Text>();
		resultText.text = t;
	}

	/// <summary>
	/// A DRAW leaves the final panel untouched. A WIN titles it with the player's name and any
	/// other result with the opponent's localized name, then the scores are filled.
	/// </summary>
	void SetResult(CasinoMiniGame01Control.CompareResultType theResult)
	{
		if (theResult == CasinoMiniGame01Control.CompareResultType.DRAW) 
		{
			return;
		}
		else if(theResult == CasinoMiniGame01Control.CompareResultType.WIN) 
		{
			SetResultTitle(string.Format(MultiLanguage.Format("casino/game1/win"), Profile.sharedProfile.PlayerInfoData.Name));
		} 
		else
		{
			SetResultTitle(string.Format(MultiLanguage.Format("casino/game1/win"), MultiLanguage.Format("casino/game1/samantha_name")));
		}


		SetScore (theResult);

	}

	/// <summary>
	/// The draw and None types both drop the headline from y 500 to 0 in half a second with a
	/// bounce. None then shows lose text on a LOSE and an empty headline otherwise. Any other type
	/// shows Bonus, and TextBonus gets the localized bonus name plus "+gamepoint": gamepoint 50
	/// gives "+50". It reads currentResult, so Show must store that first.
	/// </summary>
	public void SetBonus(CasinoMiniGame01Module.BonusType bounsType)
	{
		if (bounsType == CasinoMiniGame01Module.BonusType.draw) 
		{
			DOTween.To ((y) => {
				txtResult.rectTransform.anchoredPosition = new Vector2(txtResult.rectTransform.anchoredPosition.x, y);
			}, 500, 0, 0.5f).SetEase (Ease.OutBounce);
			SoundMgr.shareMgr.playFx (700010);
			bonus.transform.FindChild ("Text").GetComponent<Text> ().text = MultiLanguage.Format("casino/game1/draw_game");
		} 
		else if (bounsType == CasinoMiniGame01Module.BonusType.None) {
			DOTween.To ((y) => {
				txtResult.rectTransform.anchoredPosition = new Vector2(txtResult.rectTransform.anchoredPosition.x, y);
			}, 500, 0, 0.5f).SetEase (Ease.OutBounce);
			if (currentResult == CasinoMiniGame01Control.CompareResultType.LOSE) 
			{
				SoundMgr.shareMgr.playFx (700007);
				bonus.transform.FindChild ("Text").GetComponent<Text> ().text = string.Format(MultiLanguage.Format("casino/game1/lose"), string.Empty);
			} 
			else 
			{
				SoundMgr.shareMgr.playFx (700008);
				bonus.transform.FindChild ("Text").GetComponent<Text> ().text = string.Empty;
			}
		} else {
			SoundMgr.shareMgr.playFx (700008);
			txtResult.text = "Bonus";
			txtBouns = bonus.transform.FindChild ("TextBonus").GetComponent<Text> ();
			txtBouns.text = 
				string.Format(MultiLanguage.Format(CasinoStaticDataManager.getInctance ().GetBonusById_GameOne ((int)bounsType).bonus) + "+{0}", CasinoStaticDataManager.getInctance ().GetBonusById_GameOne ((int)bounsType).gamepoint);
		}
	}
		
	/// <summary>
	/// Picks RESULT for a win with no bonus and SHOW_BOUNS otherwise. During DRAW_PICK_ONE or
	/// DRAW_RESULT the state is left alone, so a later call only refreshes currentResult and the
	/// texts. Activating the object last lets OnEnable start the animation whenever ReflashUI
	/// skipped it.
	/// </summary>
	public void Show(CasinoMiniGame01Control.CompareResultType result)
	{
		Debug.Log (result);
		currentResult = result;

		SetBonus (
			CasinoMiniGame01Module.getInstance ().bonusType);

		SetResult (result);
		SetFinalReward (
			CasinoMiniGame01Module.getInstance ().GetRewardItem ());

		if (currentState != state.DRAW_PICK_ONE && currentState != state.DRAW_RESULT) 
		{
			if (CasinoMiniGame01Module.getInstance ().bonusType == CasinoMiniGame01Module.BonusType.None
				&& result == CasinoMiniGame01Control.CompareResultType.WIN) 
			{
				currentState = state.RESULT;
				ReflashUI ();
			} 
			else 
			{
				currentState = state.SHOW_BOUNS;
				ReflashUI ();
			}
		}

		gameObject.SetActive (true);
	}
	private void Update () {
		
	}

}
