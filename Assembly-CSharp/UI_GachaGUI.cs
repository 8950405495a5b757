/*
 * Runs a draw-machine page with three draw buttons, currency and coupon counters, a door, a
 * swinging token and the revealed cards. Awake binds child widgets by path and subscribes to
 * player-info changes. Start registers with GachaManager and fills the labels for the selected
 * draw type. A click checks card-slot room and affordability, then opens a confirm alert whose
 * answer returns through AlertDidClickButton; confirming shows a loading view. When GachaManager
 * delivers card IDs, iTween callbacks swing the token, open the door and fly each card out, flip
 * it and pulse it, and a tap then clears the cards and brings the buttons back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Acts as the GachaManager delegate for draw results and as the alert delegate for its own confirm
/// and warning dialogs; pointer-down on the page drives the end of the reveal.
/// </summary>
public class UI_GachaGUI : MWGUIPageMobile, IPointerDownHandler, IGachaManagerDelegate, AlertManagerDelegate
{
	/// <summary>
	/// Reveal phases. reset sets None, playDrawCardAnimation sets animating, onCompleteDrawCard
	/// sets animate_end, and OnPointerDown uses the phase to decide whether a tap clears the cards.
	/// </summary>
	public enum GachaState
	{
		GachaState_None = -1,
		GachaState_start,
		GachaState_animating,
		GachaState_animate_end,
		GachaState_end
	}

	/// <summary>
	/// Highest MaxCost among the cards of the current reveal; onCompleteDrawCard picks a sound from
	/// it and then clears it to 0.
	/// </summary>
	private int cardMaxStar;

	private Text txtGainOne;

	private Text txtGainFive;

	private Text txtGainCoupon;

	private Button btnGetOne;

	private Button btnGetFive;

	private Button btnUseCoupon;

	private Transform buttonsNode;

	private Image imgAlarm;

	private Image imgToken;

	private Image popup;

	private Text txtgouponCount;

	private Text txtgoldCount;

	private Image imgGoldIcon;

	private Image imgGouponcon;

	private TwoStripDoor twoStripdoor;

	private Button btnback;

	private Button btnResourceFirst;

	private Button btncharFirst;

	private Door currentDoor;

	private DefaultLoadingView loadingview;

	private ParticleSystem smokeEffect;

	private Transform cardNodeTransforms;

	private CCBlink imgAlertMask;

	/// <summary>
	/// Card IDs from the last DidRecivedGacha call; the animation reads its IDs from the dictionary
	/// built in playMachineAnimation, not from this field.
	/// </summary>
	private List<int> targetList = new List<int>();

	/// <summary>
	/// Every card object created by playDrawCardAnimation, so that a tap after the reveal can
	/// destroy them all at once.
	/// </summary>
	private List<GameObject> cardNodes = new List<GameObject>();

	private GachaState gacha_state = GachaState.GachaState_None;

	/// <summary>
	/// Fee kind of the last draw button pressed; displayAlert reads it to name the missing currency
	/// or coupon, and a cancelled confirm sets it back to None.
	/// </summary>
	private GachaManager.GachaFee selectedfee = GachaManager.GachaFee.None;

	/// <summary>
	/// Kept so OnDestroy can unsubscribe; otherwise the event would keep calling updateTopBar on a
	/// destroyed page.
	/// </summary>
	private ISubscriber playerinfoSubscribe;

	private void Awake()
	{
		base.Awake();
		// The canvas renders through the main camera, which is made orthographic here; OnDestroy
		// switches the camera back to perspective.
		Canvas component = GetComponent<Canvas>();
		component.renderMode = RenderMode.ScreenSpaceCamera;
		component.worldCamera = Camera.main;
		Camera.main.orthographic = true;
		Camera.main.orthographicSize = 200f;
		// Widgets are looked up by child path, so renaming or moving a child in the prefab breaks
		// the lookup.
		imgAlertMask = GetComp<CCBlink>("AlertMask");
		buttonsNode = base.transform.Find("Buttons");
		btnGetOne = GetComp<Button>("Buttons/button1/Button");
		txtGainOne = GetComp<Text>("Buttons/button1/Button/Text");
		btnGetOne.onClick.AddListener(delegate
		{
			onButtonClick(btnGetOne);
		});
		btnGetFive = GetComp<Button>("Buttons/button2/Button");
		txtGainFive = GetComp<Text>("Buttons/button2/Button/Text");
		btnGetFive.onClick.AddListener(delegate
		{
			onButtonClick(btnGetFive);
		});
		btnUseCoupon = GetComp<Button>("Buttons/button3/Button");
		txtGainCoupon = GetComp<Text>("Buttons/button3/Button/Text");
		btnUseCoupon.onClick.AddListener(delegate
		{
			onButtonClick(btnUseCoupon);
		});
		popup = GetComp<Image>("PriorityPopup");
		txtgouponCount = GetComp<Text>("MenuIconCoupon/Text");
		txtgoldCount = GetComp<Text>("MenuIconGold/Text");
		imgGoldIcon = GetComp<Image>("MenuIconGold/Image");
		imgGouponcon = GetComp<Image>("MenuIconCoupon/Image");
		Text comp = GetComp<Text>("PriorityPopup/RightButton/Text");
		comp.text = MultiLanguage.Format("military_conscription/icon/draw_typeA");
		btncharFirst = GetComp<Button>("PriorityPopup/RightButton");
		btncharFirst.onClick.AddListener(delegate
		{
			onButtonClick(btncharFirst);
		});
		Text comp2 = GetComp<Text>("PriorityPopup/LeftButton/Text");
		comp2.text = MultiLanguage.Format("military_conscription/icon/draw_typeB");
		btnResourceFirst = GetComp<Button>("PriorityPopup/LeftButton");
		btnResourceFirst.onClick.AddListener(delegate
		{
			onButtonClick(btnResourceFirst);
		});
		Text comp3 = GetComp<Text>("TopBar/btnBack/Text");
		comp3.text = MultiLanguage.Format("com/button/Back");
		btnback = GetComp<Button>("TopBar/btnBack");
		btnback.onClick.AddListener(delegate
		{
			Globals.Instance.GUIManagerMobile.CreateUI("UI_Conscription");
		});
		imgAlarm = GetComp<Image>("Door/NewDoor/TopMachine/TopDecoration/alarm");
		imgToken = GetComp<Image>("Door/NewDoor/TopMachine/TopDecoration/Token");
		// Adds the blink component the alarm needs and stops it at once, so the alarm stays still
		// until a draw starts.
		imgAlarm.gameObject.AddComponent<CCBlink>().stopBlink();
		smokeEffect = GetComp<ParticleSystem>("EffectNode/WhiteSmoke");
		twoStripdoor = GetComp<TwoStripDoor>("Door/NewDoor");
		cardNodeTransforms = GetComp<Transform>("CardNode");
		// The card container must be active, because cards parented to it are hidden only until
		// their fly-in tween starts.
		cardNodeTransforms.gameObject.SetActive(true);
		playerinfoSubscribe = EventManager.Subscribe(GameDefine.NOTICE_PLAYER_PROPERTY + ":PlayerInfoChanged");
		playerinfoSubscribe.Handler = updateTopBar;
		// The priority popup starts hidden and is shown only through showPopup.
		showPopup(false);
	}

	private void Start()
	{
		imgAlertMask.gameObject.SetActive(false);
		// Registering here lets GachaManager call DidRecivedGacha and DidRecivedGachaFail;
		// OnDestroy removes the registration.
		GachaManager.sharedGachaManager.addDelegate(this);
		// updateGachaDoor assigns currentDoor in both of its branches, so reset on the next line
		// already has a door to reset.
		updateGachaDoor(GachaManager.sharedGachaManager.getSelectedGacha);
		reset();
		currentDoor = twoStripdoor;
	}

	private void Update()
	{
	}

	/// <summary>
	/// Event handler for player-info changes; it rebuilds every label and counter for the selected
	/// draw type and ignores the payload.
	/// </summary>
	public void updateTopBar(object[] recv)
	{
		updateGachaDoor(GachaManager.sharedGachaManager.getSelectedGacha);
	}

	/// <summary>
	/// Fills button labels, currency and coupon icons and counts, and the blink speed for a draw
	/// type. Gold reads gacha item 2 and item count 8. Any other type first gets the money setup
	/// (gacha item 0, item count 6) and hides the coupon counter and coupon button. GachaSliver_1
	/// then overwrites that with honor values (gacha item 1, item count 7). The blink duration is
	/// 0.3 s for gold, 0.7 s for GachaSliver_1 and 1 s otherwise.
	/// </summary>
	private void updateGachaDoor(GachaManager.GachaType type)
	{
		if (type == GachaManager.GachaType.GachaGold)
		{
			txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_gold"), GachaManager.sharedGachaManager.getGachaItem(2).fee);
			txtGainFive.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw5_gold"), GachaManager.sharedGachaManager.getGachaItem(2).feeForFive);
			txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon3");
			// Each call loads the sprite and instantiates a new copy of it for the image.
			imgGoldIcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "gold_icon", false, typeof(Sprite)));
			imgGouponcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "gold_coupons_icon", false, typeof(Sprite)));
			twoStripdoor.gameObject.SetActive(true);
			currentDoor = twoStripdoor;
			txtgoldCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Gold;
			// Item 8 is also the coupon item that displayAlert names for the gold type.
			txtgouponCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(8);
			imgAlarm.GetComponent<CCBlink>().setBlinkDuration(0.3f);
			imgAlertMask.setBlinkDuration(0.3f);
		}
		else
		{
			imgGouponcon.transform.parent.gameObject.SetActive(false);
			btnUseCoupon.transform.parent.gameObject.SetActive(false);
			currentDoor = twoStripdoor;
			twoStripdoor.gameObject.SetActive(true);
			txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_money"), GachaManager.sharedGachaManager.getGachaItem(0).fee);
			txtGainFive.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw5_money"), GachaManager.sharedGachaManager.getGachaItem(0).feeForFive);
			txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon1");
			imgGoldIcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "money_icon", false, typeof(Sprite)));
			imgGouponcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "general_coupons_icon", false, typeof(Sprite)));
			txtgoldCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Money;
			txtgouponCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(6);
			imgAlarm.GetComponent<CCBlink>().setBlinkDuration(1f);
			imgAlertMask.setBlinkDuration(1f);
			if (type == GachaManager.GachaType.GachaSliver_1)
			{
				txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_honor"), GachaManager.sharedGachaManager.getGachaItem(1).fee);
				txtGainFive.text = string.Format(MultiLanguage.Format("military_conscriptiontext/icon/draw5_honor"), GachaManager.sharedGachaManager.getGachaItem(1).feeForFive);
				txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon2");
				imgGoldIcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "honor_icon", false, typeof(Sprite)));
				imgGouponcon.sprite = (Sprite)Object.Instantiate(Globals.Instance.BundleManager.LoadResource(Bundle.user_resource, "high_coupons_icon", false, typeof(Sprite)));
				txtgoldCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Honor;
				txtgouponCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(7);
				imgAlarm.GetComponent<CCBlink>().setBlinkDuration(0.7f);
				imgAlertMask.setBlinkDuration(0.7f);
			}
		}
		// The coupon icon is resized to its sprite and pinned at the same spot, since the three
		// coupon sprites can differ in size.
		imgGouponcon.SetNativeSize();
		imgGouponcon.rectTransform.anchoredPosition = new Vector2(-49f, 22f);
	}

	public void showPopup(bool v)
	{
		popup.gameObject.SetActive(v);
	}

	/// <summary>
	/// The priority-popup buttons only set the draw type and close the popup, but they still fall
	/// through to the card-slot check below, which can raise the full-inventory alert. For a draw
	/// button, the flow is: record the fee kind, ask GachaManager whether the selected type can pay
	/// it, then show either a confirm alert (named confirmPurchase) or a not-enough alert.
	/// </summary>
	public void onButtonClick(Button btn)
	{
		if (btn == btncharFirst)
		{
			GachaManager.sharedGachaManager.setSelectedGacha(GachaManager.GachaType.GachaSliver_1);
			showPopup(false);
		}
		if (btn == btnResourceFirst)
		{
			GachaManager.sharedGachaManager.setSelectedGacha(GachaManager.GachaType.GachaSliver_1);
			showPopup(false);
		}
		// A full card list blocks every draw and offers a purchase instead; AlertDidClickButton
		// handles that choice under the name Tag_BecomeMaxCardSlot.
		if (Profile.sharedProfile.PlayerInfoData.CardList.Count >= CardManager.shareManager.getMaxCardSlot())
		{
			GameObject gameObject10 = AlertMgr.getInstance.createAlert("Tag_BecomeMaxCardSlot", string.Empty, MultiLanguage.Format("mainmenu/pop/over_maxcard_buy_more"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
			gameObject10.GetComponent<AlertView>().show();
		}
		else
		{
			if (btn == btnGetOne)
			{
				selectedfee = GachaManager.GachaFee.FeeForOne;
				if (GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha, GachaManager.GachaFee.FeeForOne))
				{
					string text2;
					if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaSliver_2)
					{
						text2 = MultiLanguage.Format("com/object/money");
					}
					else if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold)
					{
						text2 = MultiLanguage.Format("com/object/gold");
					}
					else
					{
						text2 = MultiLanguage.Format("com/object/honor");
					}
					// The confirm text is filled with the currency name and the count "1"; the
					// five-draw and coupon branches below use the same pattern.
					GameObject gameObject4 = AlertMgr.getInstance.createAlert("confirmPurchase", string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold"), text2, "1"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
					gameObject4.GetComponent<AlertView>().show();
				}
				else
				{
					displayAlert();
				}
			}
			if (btn == btnGetFive)
			{
				selectedfee = GachaManager.GachaFee.FeeForFive;
				if (GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha, GachaManager.GachaFee.FeeForFive))
				{
					string text3;
					if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaSliver_2)
					{
						text3 = MultiLanguage.Format("com/object/money");
					}
					else if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold)
					{
						text3 = MultiLanguage.Format("com/object/gold");
					}
					else
					{
						text3 = MultiLanguage.Format("com/object/honor");
					}
					GameObject gameObject5 = AlertMgr.getInstance.createAlert("confirmPurchase", string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold"), text3, "5"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
					gameObject5.GetComponent<AlertView>().show();
				}
				else
				{
					displayAlert();
				}
			}
			if (btn == btnUseCoupon)
			{
				selectedfee = GachaManager.GachaFee.FeeForCoupon;
				if (GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha, GachaManager.GachaFee.FeeForCoupon))
				{
					string text4;
					if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaSliver_2)
					{
						text4 = MultiLanguage.Format("com/object/coupon_normal");
					}
					else if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold)
					{
						text4 = MultiLanguage.Format("com/object/coupon_platinum");
					}
					else
					{
						text4 = MultiLanguage.Format("com/object/coupon_high");
					}
					// This repeats the assignment made at the top of the branch.
					selectedfee = GachaManager.GachaFee.FeeForCoupon;
					GameObject gameObject6 = AlertMgr.getInstance.createAlert("confirmPurchase", string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold"), text4, "1"), AlertMgr.AlertType.AlertType_TrueFalse, base.gameObject);
					gameObject6.GetComponent<AlertView>().show();
				}
				else
				{
					displayAlert();
				}
			}
		}
	}

	/// <summary>
	/// Builds a not-enough message for the selected type. Coupon fees name the coupon item (7, 8 or
	/// 6 by type), and other fees name the currency. A type outside these three cases leaves the
	/// name empty.
	/// </summary>
	private void displayAlert()
	{
		string text = string.Empty;
		switch (GachaManager.sharedGachaManager.getSelectedGacha)
		{
		case GachaManager.GachaType.GachaSliver_1:
			text = ((selectedfee != GachaManager.GachaFee.FeeForCoupon) ? MultiLanguage.Format("com/object/honors") : ItemManager.shareManager.getItemDataByID(7).ItemName);
			break;
		case GachaManager.GachaType.GachaGold:
			text = ((selectedfee != GachaManager.GachaFee.FeeForCoupon) ? MultiLanguage.Format("com/object/gold") : ItemManager.shareManager.getItemDataByID(8).ItemName);
			break;
		case GachaManager.GachaType.GachaSliver_2:
			text = ((selectedfee != GachaManager.GachaFee.FeeForCoupon) ? MultiLanguage.Format("com/object/money") : ItemManager.shareManager.getItemDataByID(6).ItemName);
			break;
		}
		GameObject gameObject = AlertMgr.getInstance.createAlert("alertNotEnough", string.Empty, string.Format(MultiLanguage.Format("com/item_not_enough"), text), AlertMgr.AlertType.AlertType_Dialog, base.gameObject);
		gameObject.GetComponent<AlertView>().show();
	}

	private void OnDestroy()
	{
		// Restores the perspective camera that Awake switched to orthographic, then drops the
		// event subscription and the GachaManager registration.
		Camera.main.orthographic = false;
		playerinfoSubscribe.Unsubscribe();
		GachaManager.sharedGachaManager.removeDelegate(this);
	}

	public void DidRecivedGacha(List<int> list)
	{
		// The loading view shown by confirmBuy is dismissed before the machine animation starts.
		targetList = list;
		if (loadingview != null)
		{
			loadingview.dismiss();
		}
		playMachineAnimation(list);
	}

	/// <summary>
	/// On failure only the loading view is closed; confirmBuy has already called reset, so the
	/// buttons are visible again.
	/// </summary>
	public void DidRecivedGachaFail(int errorid)
	{
		if (loadingview != null)
		{
			loadingview.dismiss();
		}
	}

	public void DidRecivedExchange(bool success, int errorid)
	{
	}

	/// <summary>
	/// Tapping while cards fly sets the state to end. Tapping once a card's reveal has finished
	/// stops the page's tweens (the other cards' too), destroys the shown cards and resets the
	/// machine so the draw buttons come back. Any other tap also leaves the state at end.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData)
	{
		if (gacha_state == GachaState.GachaState_animating)
		{
			gacha_state = GachaState.GachaState_end;
		}
		else if (gacha_state == GachaState.GachaState_animate_end)
		{
			// Every tween in this class runs on this page's object, so stopping them here prevents
			// callbacks from touching the cards destroyed next.
			iTween.Stop(base.gameObject);
			foreach (GameObject cardNode in cardNodes)
			{
				Object.DestroyImmediate(cardNode);
			}
			cardNodes.Clear();
			reset();
		}
		gacha_state = GachaState.GachaState_end;
	}

	/// <summary>
	/// Puts the machine back at rest: state None, smoke stopped and rewound, door closed, token
	/// upright, alarm still, and draw buttons shown. It relies on currentDoor being set.
	/// </summary>
	public void reset()
	{
		gacha_state = GachaState.GachaState_None;
		smokeEffect.Stop();
		smokeEffect.time = 0f;
		currentDoor.ResetDoor();
		imgToken.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		imgAlarm.GetComponent<CCBlink>().stopBlink();
		buttonsNode.gameObject.SetActive(true);
	}

	public GameObject CreateCard(CardStaticData staticdata)
	{
		CardDisplayEntityv2 cardDisplayEntityv = CardDisplayEntityv2.createCardDisplay(staticdata, 1);
		return cardDisplayEntityv.gameObject;
	}

	/// <summary>
	/// Starts the draw sequence for the received cards. Gold swings the token 30 times to 270
	/// degrees, and other types swing it 10 times to 20 degrees. Each swing takes 0.1 s, so the
	/// door opens after about 3 s or 1 s. The same value is stored as both the minimum and the
	/// maximum, so Random.Range in tokenRotate returns exactly that angle.
	/// </summary>
	public void playMachineAnimation(List<int> cardIDs)
	{
		// The cast assumes the current door is a TwoStripDoor, which updateGachaDoor always
		// assigns.
		TwoStripDoor twoStripDoor = (TwoStripDoor)currentDoor;
		twoStripDoor.startPacticle();
		buttonsNode.gameObject.SetActive(false);
		imgAlarm.GetComponent<CCBlink>().startBlink();
		Dictionary<string, object> dictionary = new Dictionary<string, object>();
		int num = 0;
		int num2 = 0;
		int num3 = 0;
		if (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold)
		{
			num = 30;
			num2 = 270;
			num3 = 45;
		}
		else
		{
			num = 10;
			num2 = 20;
			num3 = 0;
		}
		dictionary.Add("times", num);
		dictionary.Add("MinrotationRange", num2);
		dictionary.Add("MaxrotationRange", num2);
		dictionary.Add("cards", cardIDs);
		tokenRotate(dictionary);
		smokeEffect.Play();
	}

	/// <summary>
	/// Plays one token swing, then lets iTween call back by method name on this object, passing
	/// along the same dictionary. Each call decrements "times" before building the tween. With
	/// times = 10, the tenth call brings it to 0 and hands off to endAlarm, so exactly 10 swings
	/// run.
	/// </summary>
	private void tokenRotate(Dictionary<string, object> data)
	{
		int num = (int)data["times"];
		int num2 = (int)data["MaxrotationRange"];
		int num3 = (int)data["MinrotationRange"];
		num--;
		data.Remove("times");
		data.Add("times", num);
		int num4 = Random.Range(num3, num2);
		Hashtable hashtable = new Hashtable();
		hashtable.Add("name", "rotationZ");
		hashtable.Add("from", new Vector3(0f, 0f, 0f));
		hashtable.Add("to", new Vector3(0f, 0f, num4));
		hashtable.Add("time", 0.1f);
		hashtable.Add("easetype", iTween.EaseType.easeInOutBack);
		hashtable.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			if (imgToken != null)
			{
				// The tweened angle is turned into a negative z rotation, so the token always tips
				// the same way whatever the sign of the tween value.
				imgToken.transform.localEulerAngles = new Vector3(0f, 0f, 0f - Mathf.Abs(((Vector3)newVal).z));
			}
		}));
		if (num <= 0)
		{
			hashtable.Add("oncomplete", "endAlarm");
			hashtable.Add("oncompleteparams", data);
		}
		else
		{
			hashtable.Add("oncompleteparams", data);
			hashtable.Add("oncomplete", "tokenRotate");
		}
		iTween.ValueTo(base.gameObject, hashtable);
	}

	/// <summary>
	/// Ends the machine phase and launches the cards. A single card uses index 2 (x = 0, the
	/// centre), a 0.5 s delay and a 0.8 scale. Several cards use index i, a delay of 1 + 0.3·i s
	/// and a 0.45 scale. For five cards that gives x = −400, −200, 0, 200, 400 and delays of 1.0,
	/// 1.3, 1.6, 1.9 and 2.2 s.
	/// </summary>
	public void endAlarm(Dictionary<string, object> data)
	{
		smokeEffect.Stop();
		List<int> list = (List<int>)data["cards"];
		currentDoor.OpenDoor();
		imgAlarm.GetComponent<CCBlink>().stopBlink();
		if (list.Count == 1)
		{
			playDrawCardAnimation(list[0], 2, 0.5f, 0.8f);
			return;
		}
		for (int i = 0; i < list.Count; i++)
		{
			playDrawCardAnimation(list[i], i, 1f + (float)i * 0.3f, 0.45f);
		}
	}

	/// <summary>
	/// Creates one card and starts three parallel 0.7 s tweens with the same delay: a move, a
	/// scale, and a flip from edge-on (90 degrees on X) to face-on. Only the scale tween chains on,
	/// through zoomToFace, zoomToOriginal and onCompleteDrawCard. Each card sets the state to
	/// animating, and the first card to finish its chain sets animate_end.
	/// </summary>
	public void playDrawCardAnimation(int cardID, int index, float delay, float scale)
	{
		float value = delay;
		gacha_state = GachaState.GachaState_animating;
		// Tracks the highest MaxCost in the draw for the closing sound.
		if (StaticDataManager.shareManager.getCardStaticDataByID(cardID).MaxCost > cardMaxStar)
		{
			cardMaxStar = StaticDataManager.shareManager.getCardStaticDataByID(cardID).MaxCost;
		}
		GameObject card = CreateCard(StaticDataManager.shareManager.getCardStaticDataByID(cardID));
		card.transform.SetParent(cardNodeTransforms, false);
		// The card stays inactive during its delay; the move tween's first update activates it.
		card.SetActive(false);
		card.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
		card.transform.localEulerAngles = new Vector3(90f, 0f, 0f);
		card.transform.localScale = new Vector3(0.3f, 0.3f, 1f);
		Vector3 anchoredPosition = card.GetComponent<RectTransform>().anchoredPosition;
		Hashtable hashtable = new Hashtable();
		hashtable.Add("name", "moveZ");
		hashtable.Add("delay", value);
		hashtable.Add("from", anchoredPosition);
		// x = −(2 − index)·200, so index 2 sits at the centre and each step moves the card 200
		// units.
		int num = -(2 - index) * 200;
		hashtable.Add("to", new Vector3((float)num, 0f, -70f));
		hashtable.Add("time", 0.7f);
		hashtable.Add("easetype", iTween.EaseType.easeInOutSine);
		hashtable.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			card.SetActive(true);
			float z = ((Vector3)newVal).z;
			float x = ((Vector3)newVal).x;
			float y = ((Vector3)newVal).y;
			card.GetComponent<RectTransform>().localPosition = new Vector3(x, y, ((Vector3)newVal).z);
		}));
		hashtable.Add("onupdateparams", card);
		iTween.ValueTo(base.gameObject, hashtable);
		List<object> list = new List<object>();
		list.Add(card);
		list.Add(scale);
		Hashtable hashtable2 = new Hashtable();
		hashtable2.Add("name", "scaleXYZ");
		hashtable2.Add("delay", value);
		hashtable2.Add("from", card.transform.localScale);
		hashtable2.Add("to", new Vector3(scale, scale, scale));
		hashtable2.Add("time", 0.7f);
		hashtable2.Add("easetype", iTween.EaseType.easeInOutElastic);
		// Each scale update also stops the door particles that playMachineAnimation started.
		hashtable2.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			((TwoStripDoor)currentDoor).stopPacticle();
			card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
		}));
		hashtable2.Add("oncompleteparams", list);
		hashtable2.Add("oncomplete", "zoomToFace");
		iTween.ValueTo(base.gameObject, hashtable2);
		Hashtable hashtable3 = new Hashtable();
		hashtable3.Add("name", "rotationX");
		hashtable3.Add("delay", value);
		hashtable3.Add("from", card.transform.localEulerAngles);
		hashtable3.Add("to", Vector3.zero);
		hashtable3.Add("time", 0.7f);
		hashtable3.Add("easetype", iTween.EaseType.easeInSine);
		hashtable3.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			if (card != null)
			{
				card.transform.localEulerAngles = (Vector3)newVal;
			}
		}));
		iTween.ValueTo(base.gameObject, hashtable3);
		cardNodes.Add(card);
	}

	/// <summary>
	/// Pulses the card up to 1.3 over 0.7 s and passes the same [card, scale] list on to
	/// zoomToOriginal.
	/// </summary>
	private void zoomToFace(List<object> data)
	{
		GameObject card = (GameObject)data[0];
		Hashtable hashtable = new Hashtable();
		hashtable.Add("name", "zoomToFace");
		hashtable.Add("from", card.transform.localScale);
		hashtable.Add("to", new Vector3(1.3f, 1.3f, 1.3f));
		hashtable.Add("time", 0.7f);
		hashtable.Add("easetype", iTween.EaseType.easeOutElastic);
		hashtable.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			if (card != null)
			{
				card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
			}
		}));
		hashtable.Add("onupdateparams", card);
		hashtable.Add("oncomplete", "zoomToOriginal");
		hashtable.Add("oncompleteparams", data);
		iTween.ValueTo(base.gameObject, hashtable);
	}

	/// <summary>
	/// After 0.3 s, shrinks the card back to the scale stored in data[1]. For a single card, the
	/// full chain ends 0.5 + 0.7 + 0.7 + 0.3 + 0.7 = 2.9 s after the door opens.
	/// </summary>
	private void zoomToOriginal(List<object> data)
	{
		GameObject card = (GameObject)data[0];
		float scale = (float)data[1];
		Hashtable hashtable = new Hashtable();
		hashtable.Add("name", "zoomToOrignal");
		hashtable.Add("delay", 0.3f);
		hashtable.Add("from", card.transform.localScale);
		hashtable.Add("to", new Vector3(scale, scale, scale));
		hashtable.Add("time", 0.7f);
		hashtable.Add("easetype", iTween.EaseType.easeInOutElastic);
		hashtable.Add("onupdate", new System.Action<object>(delegate(object newVal)
		{
			if (card != null)
			{
				card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
			}
		}));
		hashtable.Add("onupdateparams", card);
		hashtable.Add("oncomplete", "onCompleteDrawCard");
		iTween.ValueTo(base.gameObject, hashtable);
	}

	/// <summary>
	/// Single-card variant: centred, with a 3 s delay and a 0.8 scale.
	/// </summary>
	public void playDrawCardAnimation(int cardID)
	{
		playDrawCardAnimation(cardID, 2, 3f, 0.8f);
	}

	public void updateSize(Vector3 size, GameObject obj)
	{
		obj.transform.localScale = size;
	}

	/// <summary>
	/// Marks the reveal finished, so the next tap clears the cards. It plays one of three sounds by
	/// highest MaxCost: 5 or more, exactly 4, or 3 or less. The three ranges cover every value.
	/// </summary>
	public void onCompleteDrawCard()
	{
		gacha_state = GachaState.GachaState_animate_end;
		if (cardMaxStar >= 5)
		{
			SoundMgr.shareMgr.playFx(300007);
		}
		else if (cardMaxStar == 4)
		{
			SoundMgr.shareMgr.playFx(300006);
		}
		else if (cardMaxStar <= 3)
		{
			SoundMgr.shareMgr.playFx(300005);
		}
		cardMaxStar = 0;
	}

	/// <summary>
	/// The names compared here are the strings passed as the first argument to createAlert in this
	/// class. Button 2 on a confirm alert cancels the pending fee. Button 1 either confirms the
	/// draw or, on the full-inventory alert, buys the shop item when gold covers its price and
	/// otherwise opens the in-app purchase shop. Any other index is ignored.
	/// </summary>
	public void AlertDidClickButton(AlertView d, int btnIdx)
	{
		switch (btnIdx)
		{
		default:
			return;
		case 2:
			if (d.name.Equals("confirmPurchase"))
			{
				selectedfee = GachaManager.GachaFee.None;
			}
			return;
		case 1:
			break;
		}
		if (d.name.Equals("confirmPurchase"))
		{
			confirmBuy();
			return;
		}
		if (d.name.Equals("Tag_BecomeMaxCardSlot"))
		{
			PurchaseItem purchaseItem = ShopManager.shareShopManager.getPurchaseItem(1, 0);
			if (Profile.sharedProfile.PlayerInfoData.Gold - purchaseItem.Price >= 0.0)
			{
				NetSender.Instance.sendShopPurchaseRequest(1, System.Convert.ToInt32(purchaseItem.UID));
			}
			else
			{
				ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_IAP;
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
			}
		}
	}

	private void confirmBuy()
	{
		// The loading view is kept so that DidRecivedGacha or DidRecivedGachaFail can dismiss it.
		loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", base.gameObject);
		loadingview.show();
		reset();
	}
}
