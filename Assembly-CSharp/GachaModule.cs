/*
 * Hosts the gacha screen: two tabbed pages, card exchange and gacha selection, plus a wallet bar
 * with the balance and coupon count for the selected kind. Awake wires the tabs, the back button
 * and SelectGachaGUI.OnSelectGachaChanged, registers with the GachaManager singleton and starts on
 * GachaGold. When a draw succeeds, DidRecivedGacha plays the move-out animation, builds two rock
 * strips and slides the background up before opening UI_Gacha. Failure and exchange results are
 * ignored here.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class GachaModule : MWGUIPageMobile , IGachaManagerDelegate
{
	private ExchangeCardGUI exchangeCardGUI;
	private SelectGachaGUI selectGachaGUI;
	private UnityEngine.UI.Toggle tgExchange;
	private UnityEngine.UI.Toggle tgGacha;
	private UnityEngine.UI.Button btnback;
	private Image imgLeftIcon;
	private Image imgRightIcon;
	private Text txtLeftCount;
	private Text txtRightCount;
	private UIMoveInOutAnimation uiMoveOutAnimation;

	// MARK: - Unity

	void Awake()
	{
		// The canvas renders through whatever Camera.main returns at Awake.
		base.Awake ();
		Canvas c = this.GetComponent<Canvas> ();
		c.renderMode = RenderMode.ScreenSpaceCamera;
		c.worldCamera = Camera.main;

		uiMoveOutAnimation = this.GetComponent<UIMoveInOutAnimation> ();
		exchangeCardGUI = this.GetComp<ExchangeCardGUI> ("Containner/ViewPager/InnerContent/ExchangePage");
		selectGachaGUI = this.GetComp<SelectGachaGUI> ("Containner/ViewPager/InnerContent/SelectGacha");

		Text lbback = this.GetComp<Text> ("Containner/TopBar/btnBack/Text");
		lbback.text = MultiLanguage.Format ("com/button/Back");
		btnback = this.GetComp<Button> ("Containner/TopBar/btnBack");
		btnback.onClick.AddListener (() => {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		});

		Text tabExchange = this.GetComp<Text> ("Containner/ViewPager/Tabs/Tg_Exchange/Label");
		tabExchange.text = MultiLanguage.Format ("military_conscription/title/cards_call");
		Text tabGacha = this.GetComp<Text> ("Containner/ViewPager/Tabs/Tg_Summon/Label");
		tabGacha.text = MultiLanguage.Format ("military_conscription/title/military_call");

		tgExchange = this.GetComp<Toggle>("Containner/ViewPager/Tabs/Tg_Exchange");
		tgGacha = this.GetComp<Toggle>("Containner/ViewPager/Tabs/Tg_Summon");
		// onValueChanged fires for both on and off. onToggleChange drops the off events, so each
		// switch is handled once, by the toggle that became active.
		tgExchange.onValueChanged.AddListener((bool isOn)=>{
			this.onToggleChange(tgExchange , tgExchange.isOn);
		});
		tgGacha.onValueChanged.AddListener((bool isOn)=>{
			this.onToggleChange(tgGacha , tgGacha.isOn);
		});

		imgLeftIcon = this.GetComp<Image>("Containner/ViewPager/wallet/MenuIconGold/Image");
		imgRightIcon = this.GetComp<Image>("Containner/ViewPager/wallet/MenuIconCoupon/Image");
		txtLeftCount = this.GetComp<Text>("Containner/ViewPager/wallet/MenuIconGold/Text");
		txtRightCount = this.GetComp<Text>("Containner/ViewPager/wallet/MenuIconCoupon/Text");

		// Each kind chosen in SelectGachaGUI updates the wallet bar and the manager's selected
		// gacha. OnDestroy detaches the handler.
		selectGachaGUI.OnSelectGachaChanged += setGachaType;

		GachaManager.sharedGachaManager.setSelectedGacha (GachaManager.GachaType.GachaGold);

		// The manager is a long-lived singleton, so OnDestroy undoes this registration to stop it
		// calling into a destroyed page.
		GachaManager.sharedGachaManager.addDelegate (this);

		// init
		this.setGachaType(GachaManager.GachaType.GachaGold);
	}
	
	void OnDestroy()
	{
		selectGachaGUI.OnSelectGachaChanged -= setGachaType;
		GachaManager.sharedGachaManager.removeDelegate (this);
	}

	void Start()
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		

	}

	private void onToggleChange( Toggle toggle , bool v)
	{
		if (v == false)
			return;

		if (toggle == tgGacha) 
		{
			this.exchangeCardGUI.gameObject.SetActive(false);
			this.selectGachaGUI.gameObject.SetActive(true);
		}

		if (toggle == tgExchange) 
		{
			this.exchangeCardGUI.gameObject.SetActive(true);
			this.selectGachaGUI.gameObject.SetActive(false);
			// The exchange page reloads every time its tab is chosen.
			this.exchangeCardGUI.reloadData();
		}
	}

	/// <summary>
	/// The left slot shows the currency and the right slot the coupon count, the same pairs
	/// checkVaildToGacha checks: Money and item 6 for GachaBonze, Honor and item 7 for
	/// GachaSliver_1, Gold and item 8 for GachaGold. Any other kind leaves the bar unchanged but is
	/// still stored as the selected gacha.
	/// </summary>
	public void setGachaType(GachaManager.GachaType t)
	{
		if (t == GachaManager.GachaType.GachaBonze) {
			// Instantiate gives the image its own clone of the loaded sprite rather than the
			// loaded asset itself.
			imgLeftIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"money_icon",false,typeof(Sprite))) as Sprite);
			imgRightIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"general_coupons_icon",false,typeof(Sprite))) as Sprite);
			txtLeftCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Money;
			txtRightCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(6);
		}

		if (t == GachaManager.GachaType.GachaSliver_1) {
			imgLeftIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"honor_icon",false,typeof(Sprite))) as Sprite);
			imgRightIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"high_coupons_icon",false,typeof(Sprite))) as Sprite);
			txtLeftCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Honor;
			txtRightCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(7);
		}
		
		if (t == GachaManager.GachaType.GachaGold){
			imgLeftIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"gold_icon",false,typeof(Sprite))) as Sprite);
			imgRightIcon.sprite = (UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource(0,"gold_coupons_icon",false,typeof(Sprite))) as Sprite);
			txtLeftCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.Gold;
			txtRightCount.text = string.Empty + Profile.sharedProfile.PlayerInfoData.getItemCount(8);

		}
		
		GachaManager.sharedGachaManager.setSelectedGacha(t);

	}
	
	private void GotoGachaBackgroundAnimation()
	{
		RectTransform _Bg = this.GetComp<RectTransform>("Bg");
		// Builds two strips: i = 0 sits at y 56, and i = 1 at 56 − 630.2 = −574.2, below the
		// first.
		int max = 2;
		for (int i = 0; i < max; i++) {
			CreateTransitionBG(_Bg,56f - 630.19995f * i);
		}
		// Moves Bg to y 1500 over 0.7 seconds with an ease-in cubic. UI_Gacha opens only when the
		// tween completes.
		_Bg.DOAnchorPos(new Vector2(0, 1500), 0.7f, false).SetEase(Ease.InCubic).OnComplete(delegate() {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_Gacha");
		});
	}
	private void CreateTransitionBG( Transform parent, float posY)
	{
		// Builds one strip: the rock sprite at native size with its height stretched by 1.3. It is
		// anchored at the parent's bottom-left with a top-left pivot, so posY places its top edge.
		GameObject _Lv = new GameObject();
		_Lv.name = "lv" + posY;
		RectTransform _LvRect = _Lv.AddComponent<RectTransform>();
		Image _img = _Lv.AddComponent<Image>();
		_img.sprite = Resources.Load<Sprite>("common/BG/drawcard_transition_rock");
		_img.SetNativeSize ();
		
		_LvRect.SetParent(parent);
		_LvRect.anchoredPosition3D = new Vector3(0,posY, 0);
		_LvRect.anchorMin = Vector2.zero ;
		_LvRect.anchorMax = Vector2.zero ;
		_LvRect.pivot = new Vector2 (0,1);
		
		_LvRect.sizeDelta = new Vector2(_LvRect.sizeDelta.x,_LvRect.sizeDelta.y * 1.3f) ;
		_LvRect.localScale = Vector3.one;
		
		// A black block 200 high and as wide as the strip. It is anchored at the strip's
		// bottom-left with a top-left pivot, so it hangs directly below the strip.
		GameObject _Accessory = new GameObject();
		_Accessory.name = "Accessory";
		RectTransform _AccessoryRect = _Accessory.AddComponent<RectTransform>();
		Image _AccessoryImg = _Accessory.AddComponent<Image>();
		_AccessoryImg.color = Color.black ;
		
		_AccessoryRect.SetParent(_LvRect);
		_AccessoryRect.anchoredPosition3D = Vector3.zero;
		_AccessoryRect.sizeDelta = new Vector2(_LvRect.sizeDelta.x, 200);
		_AccessoryRect.anchorMin = Vector2.zero ;
		_AccessoryRect.anchorMax = Vector2.zero ;
		_AccessoryRect.localScale = Vector3.one;
		_AccessoryRect.pivot = new Vector2 (0,1);
	}


	/// <summary>
	/// The card list is not read here. GachaManager already holds the same list as its current card
	/// list.
	/// </summary>
	public void DidRecivedGacha(List<int> list)
	{
		uiMoveOutAnimation.StartAnimation (delegate {
			this.GotoGachaBackgroundAnimation();
		});
	}

	public void DidRecivedGachaFail(int errorid)
	{
	}

	public void DidRecivedExchange(bool success , int errorid)
	{
	}

}
