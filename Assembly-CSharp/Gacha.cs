/*
 * Drives one gacha panel: setType picks a gacha kind and relabels the one-draw, five-draw and
 * coupon buttons from GachaManager prices. A click stores the kind and fee, asks
 * GachaManager.checkVaildToGacha whether the player can pay, and shows either a confirm alert
 * named confirmPurchase or a not-enough dialog. The component registers as an AlertMgr delegate in
 * Awake and removes itself in OnDestroy. AlertDidClickButton turns a confirm into a NetSender
 * gacha request, using the kind held by the GachaManager singleton and the fee held in
 * selectedfee.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Gacha : MWGUIPageMobile, AlertManagerDelegate {

	private Text txtitemCount;
	private Text txtcouponCount;
	private Button btnGainOne;
	private Button btnGainFive;
	private Button btnGainCoupon;
	private Text txtGainOne;
	private Text txtGainFive;
	private Text txtGainCoupon;
	private CanvasGroup canvasgroup;
	/// <summary>
	/// Gacha kind this panel shows. It stays GachaBonze, the enum's zero value, until setType is
	/// called, and every click copies it into the GachaManager singleton.
	/// </summary>
	private GachaManager.GachaType type;
	/// <summary>
	/// Fee chosen by the last click. confirmBuy sends it as an int, so FeeForOne is 0, FeeForFive 1
	/// and FeeForCoupon 2, and a cancel resets it to None.
	/// </summary>
	private GachaManager.GachaFee selectedfee;

	// Use this for initialization
	private void Awake () {
		canvasgroup = this.GetComponent<CanvasGroup>();
		// This registration is what routes alert button clicks to AlertDidClickButton. OnDestroy
		// removes it.
		AlertMgr.getInstance.addDelegate (this);
		btnGainOne = this.GetComp<Button>("btnGroup/btnOne");
		btnGainFive = this.GetComp<Button>("btnGroup/btnFive");
		btnGainCoupon = this.GetComp<Button>("btnGroup/btnCoupon");
		txtGainOne = this.GetComp<Text> ("btnGroup/btnOne/Text");
		txtGainFive = this.GetComp<Text> ("btnGroup/btnFive/Text");
		txtGainCoupon = this.GetComp<Text> ("btnGroup/btnCoupon/Text");
	}

	private void Start () {
		SetupButton ();
	}

	private void SetupButton(){
		// Each handler first writes type into the shared manager, because GachaModule.setGachaType
		// also writes the selected gacha. checkVaildToGacha and the unit text then read it back.
		btnGainOne.onClick.AddListener (() => {
			GachaManager.sharedGachaManager.setSelectedGacha(type);
			this.selectedfee = GachaManager.GachaFee.FeeForOne;
			if(GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha , GachaManager.GachaFee.FeeForOne) == true){
				// Picks the currency name for the prompt: money for GachaBonze, gold for
				// GachaGold, and honors for any other kind, such as GachaSliver_1.
				var itemunit = (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaBonze) ? MultiLanguage.Format("com/object/money") : (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold) ? MultiLanguage.Format("com/object/gold") : MultiLanguage.Format("com/object/honors");
				// AlertDidClickButton matches on the name confirmPurchase. The last format
				// argument is the draw count shown to the player.
				GameObject go = AlertMgr.getInstance.createAlert("confirmPurchase" , string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold") , itemunit, "1"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject.transform.parent.parent.parent.gameObject);
				AlertView alert = go.GetComponent<AlertView>();
				alert.show();
			}
			else{
				displayAlert();
			}
		});
		btnGainFive.onClick.AddListener (() => {
			GachaManager.sharedGachaManager.setSelectedGacha(type);
			this.selectedfee = GachaManager.GachaFee.FeeForFive;
			if(GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha , GachaManager.GachaFee.FeeForFive) == true){
				var itemunit = (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaBonze) ? MultiLanguage.Format("com/object/money") : (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold) ? MultiLanguage.Format("com/object/gold") : MultiLanguage.Format("com/object/honors");
				GameObject go = AlertMgr.getInstance.createAlert("confirmPurchase" , string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold") , itemunit, "5"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject.transform.parent.parent.parent.gameObject);
				AlertView alert = go.GetComponent<AlertView>();
				alert.show();
			}
			else{
				displayAlert();
			}
		});
		btnGainCoupon.onClick.AddListener (() => {
			GachaManager.sharedGachaManager.setSelectedGacha(type);
			this.selectedfee = GachaManager.GachaFee.FeeForCoupon;
			if(GachaManager.sharedGachaManager.checkVaildToGacha(GachaManager.sharedGachaManager.getSelectedGacha , GachaManager.GachaFee.FeeForCoupon) == true){
				// Coupon prompts name the coupon instead of a currency: coupon1 for GachaBonze,
				// coupon3 for GachaGold and coupon2 otherwise. These are the same keys UpdateView
				// writes on the coupon button.
				var itemunit = (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaBonze) ? MultiLanguage.Format("military_conscription/text/draw1_coupon1") : (GachaManager.sharedGachaManager.getSelectedGacha == GachaManager.GachaType.GachaGold) ? MultiLanguage.Format("military_conscription/text/draw1_coupon3") : MultiLanguage.Format("military_conscription/text/draw1_coupon2");
				GameObject go = AlertMgr.getInstance.createAlert("confirmPurchase" , string.Empty, string.Format(MultiLanguage.Format("pop/text/confirm_use_gold") , itemunit, "1"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject.transform.parent.parent.parent.gameObject);
				AlertView alert = go.GetComponent<AlertView>();
				alert.show();
			}
			else{
				displayAlert();
			}
		});
	}

	/// <summary>
	/// Builds the not-enough dialog from the selected gacha and fee. One and five draws use
	/// currency names; coupon draws use the item name for IDs 6, 7 and 8, the same IDs
	/// checkVaildToGacha counts. A kind not in the switch leaves the name empty.
	/// </summary>
	private void displayAlert(){
		string sztype = string.Empty;
		switch(GachaManager.sharedGachaManager.getSelectedGacha){
		case GachaManager.GachaType.GachaSliver_1:
			if(selectedfee != GachaManager.GachaFee.FeeForCoupon){
				sztype = MultiLanguage.Format("com/object/honors");
			}else{
				sztype = ItemManager.shareManager.getItemDataByID(7).ItemName;
			}
			break;
		case GachaManager.GachaType.GachaGold:
			if(selectedfee != GachaManager.GachaFee.FeeForCoupon){
				sztype = MultiLanguage.Format("com/object/gold");
			}else{
				sztype = ItemManager.shareManager.getItemDataByID(8).ItemName;
			}
			break;
		case GachaManager.GachaType.GachaBonze:
			if(selectedfee != GachaManager.GachaFee.FeeForCoupon){
				sztype = MultiLanguage.Format("com/object/money");
			}else{
				sztype = ItemManager.shareManager.getItemDataByID(6).ItemName;
			}
			break;
		}
		GameObject go = AlertMgr.getInstance.createAlert("alertNotEnough", string.Empty, string.Format(MultiLanguage.Format("com/item_not_enough") , sztype), AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
		AlertView alert = go.GetComponent<AlertView>();
		alert.show();
	}


	/// <summary>
	/// Maps type to a price row: GachaGold reads getGachaItem(2), GachaSliver_1 row 1 and
	/// GachaBonze row 0, matching checkVaildToGacha. Only GachaGold shows the coupon button. The
	/// null checks skip any child Awake did not find.
	/// </summary>
	private void UpdateView()
	{
		if (type == GachaManager.GachaType.GachaGold)
		{
			if (this.txtGainOne)
			{
				txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_gold") , GachaManager.sharedGachaManager.getGachaItem(2).fee);
			}
			if (this.txtGainFive)
			{
				txtGainFive.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw5_gold") , GachaManager.sharedGachaManager.getGachaItem(2).feeForFive);
			}
			if (this.txtGainCoupon)
			{
				txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon3");
			}
			if (this.btnGainCoupon)
			{
				this.btnGainCoupon.gameObject.SetActive(true);
			}
		}
		else if (type == GachaManager.GachaType.GachaSliver_1)
		{
			if (this.txtGainOne)
			{
				txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_honor") , GachaManager.sharedGachaManager.getGachaItem(1).fee);
			}
			if (this.txtGainFive)
			{
				txtGainFive.text = string.Format(MultiLanguage.Format("military_conscriptiontext/icon/draw5_honor") , GachaManager.sharedGachaManager.getGachaItem(1).feeForFive);
			}
			if (this.txtGainCoupon)
			{
				txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon2");
			}
			if (this.btnGainCoupon)
			{
				this.btnGainCoupon.gameObject.SetActive(false);
			}
		}
		else if (type == GachaManager.GachaType.GachaBonze)
		{
			if (this.txtGainOne)
			{
				txtGainOne.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw1_money") , GachaManager.sharedGachaManager.getGachaItem(0).fee);
				
			}
			if (this.txtGainFive)
			{
				txtGainFive.text = string.Format(MultiLanguage.Format("military_conscription/icon/draw5_money") , GachaManager.sharedGachaManager.getGachaItem(0).feeForFive);
			}
			if (this.txtGainCoupon)
			{
				txtGainCoupon.text = MultiLanguage.Format("military_conscription/text/draw1_coupon1");
			}
			if (this.btnGainCoupon)
			{
				this.btnGainCoupon.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Call this before the buttons are used, because both the labels and the kind each click
	/// submits come from type.
	/// </summary>
	public void setType(GachaManager.GachaType t)
	{
		this.type = t;
		UpdateView();
	}
	
	/// <summary>
	/// Writes v as plain digits, and does nothing while txtitemCount is null.
	/// </summary>
	public void setItemCount(int v)
	{
		if (txtitemCount != null) {
			txtitemCount.text = string.Format("{0}",v);
		}
	}
	
	public void setCouponCount(int v)
	{
		if (txtcouponCount != null) {
			txtcouponCount.text = string.Format ("{0}", v);
		}
	}

	/// <summary>
	/// On the confirm alert, index 2 clears selectedfee and index 1 confirms the purchase. For the
	/// alert named Tag_BecomeMaxCardSlot, index 1 buys shop item (1, 0) when gold covers its price,
	/// and gold exactly equal to the price still buys. Otherwise it opens the shop in IAP state.
	/// </summary>
	public void AlertDidClickButton(AlertView d, int btnIdx)
	{
		switch (btnIdx) {
		case 2:
		{
			if(d.name.Equals("confirmPurchase"))
			{
				this.selectedfee = GachaManager.GachaFee.None;
			}
			break;
		}
		case 1:
		{
			if(d.name.Equals("confirmPurchase"))
			{
				this.confirmBuy();

			}
			else if(d.name.Equals("Tag_BecomeMaxCardSlot"))
			{
				PurchaseItem item  = ShopManager.shareShopManager.getPurchaseItem(1  , 0);
				if(Profile.sharedProfile.PlayerInfoData.Gold - item.Price >= 0)
				{
					NetSender.Instance.sendShopPurchaseRequest(1  , Convert.ToInt32(item.UID) );
				}
				else
				{
					ShopManager.shareShopManager.CurrentShopState = ShopManager.ShopState.Shop_IAP;
					Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
				}
			}
		    break;
		}
		}
	}
	
	/// <summary>
	/// Relies on state set by the click: the selected gacha in GachaManager and selectedfee, both
	/// cast to their enum ints.
	/// </summary>
	private void confirmBuy()
	{
		NetSender.Instance.sendGachaRequest((int)GachaManager.sharedGachaManager.getSelectedGacha , (int)this.selectedfee );
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Passing true fades the panel in to full opacity over 0.3 seconds with DOTween. Passing false
	/// drops alpha to 0 at once, with no tween.
	/// </summary>
	public void setHide(bool v)
	{
		if (v) {
			canvasgroup.DOFade (1f , 0.3f );
		} else {
			canvasgroup.alpha = 0;
		}
	}

	private void OnDestroy()
	{
		AlertMgr.getInstance.removeDelegate (this);
	}
}
