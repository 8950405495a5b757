/*
 * Renders one shop grid cell for a PurchaseItem. Awake caches the child widgets and sends
 * purchase-button taps to the grid's inside-click handler under the name "btnPurchase".
 * setPurchaseItem stores the item and rebuilds the icon, title, stock count, price, discount badge
 * and event countdown, using the item data and the first matching shop campaign. Start begins a
 * looping glow in which the fade-out and fade-in tweens each name the other as their completion
 * callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class ShopItemGUI : GridViewItem {

	private Text txt_title;
	private Text txt_discount;
	private Text txt_stockCount;
	private Button btnPurchase;
	private Transform discountNode;
	private Transform countNode;




	private PurchaseItem _item;
	private Image img_light;
	private Image img_icon;
	private Text txtPurchase;
	private Text txtEventLeft;


	
	void Awake(){
		// Runs GridViewItem's own Awake setup before this cell caches its widgets.
		base.Awake ();
		txt_title = transform.Find ("InnerNode/Title").GetComponent<Text> ();
		txt_discount = transform.Find ("InnerNode/Content/Discount/Text").GetComponent<Text> ();
		txt_stockCount = transform.Find ("InnerNode/Content/Limit/GameObject/TxtQuotaCount").GetComponent<Text> ();
		btnPurchase = transform.Find ("InnerNode/Content/Purchase").GetComponent<Button> ();
		txtPurchase = transform.Find ("InnerNode/Content/Purchase/Text").GetComponent<Text> ();
		// The handler receives both this cell and the control name, so the grid owner can tell
		// which cell was tapped and which control was pressed.
		btnPurchase.onClick.AddListener (delegate {
			gridViewItemInsideClickHandler (this,"btnPurchase");
		});
		discountNode = transform.Find("InnerNode/Content/Discount");
		countNode = transform.Find("InnerNode/Content/Limit");
		img_light=transform.Find ("InnerNode/Content/Lighting").GetComponent<Image> ();
		img_icon=transform.Find("InnerNode/Content/Lighting/Icon").GetComponent<Image> ();
		txtEventLeft = transform.Find ("InnerNode/Content/LeftTime/Text").GetComponent<Text> ();
	}

	void Start(){
		runLightFadeOutEffect ();
	}
	void Update(){
	}
	
	public void setTitle(string title){
		txt_title.text = title;
	}

	public void setPurchaseItem(PurchaseItem item){
		_item = item;
		updateContent ();
	}

	#region 根據狀態做的實作

	void updateContent ()
	{
		// Both badges start hidden and only setDiscount or setStockLimit show them again, so a
		// reused cell does not keep the previous item's badges.
		discountNode.gameObject.SetActive (false);
		countNode.gameObject.SetActive (false);
		countNode.gameObject.SetActive (false);


		if (_item != null) {
			// Asks the campaign manager for shop events that match the current shop state, this
			// item's numeric UID and the current time; only the first result is used below.
			List<FensalixEvent> rateList=FensalixCampaginMgr.getInstance().getEventByConditions(new object[]{FensalixCampaginMgr.FensalixCampaignCatagory.kShopEvent,ShopManager.shareShopManager.CurrentShopState,Convert.ToInt32(_item.UID),DateTime.Now});

		
			ItemData data = ItemManager.shareManager.getItemDataByID (_item.ItemID);
			string imgname;
			// Card items get a normalized name: any filename containing cards_icon_ becomes
			// cards_icon_ plus the RedId, which setIcon then loads from the card bundle.
			if (data.Filename.Contains ("cards_icon_")) {
				imgname = "cards_icon_" + data.RedId;
			} else {
				imgname = data.Filename;
			}
			setIcon (imgname);
			setTitle (string.Format ("{0} x {1}", data.ItemName, _item.Quantity));
			setStockLimit (_item.StockLimit);
			txtPurchase.color = Color.white;
			// A Currency of 0 is the real-money case: the price follows the localized consumption
			// label. Otherwise Currency is an item ID, and that item's name is shown after the
			// price.
			if (_item.Currency != 0) {
				txtPurchase.text = string.Format ("{0}{1}", _item.Price, ItemManager.shareManager.getItemDataByID( _item.Currency).ItemName);
			} else {//台幣的話
				txtPurchase.text = 
					string.Format ("{0}{1}", MultiLanguage.Format ("military_conscription/text/consumption"), _item.Price);
			}
			// When an event is active, the badge and countdown appear, and prices in item currency
			// are multiplied by EventRate, rounded and shown in green. For example, a price of 300
			// with a rate of 0.8 shows 240. Real-money prices are shown unchanged.
			if(rateList.Count>0){
				setDiscount(rateList[0].EventRate);
				setTimeLeft(rateList[0].EndDate,true);
				if (_item.Currency != 0) {
					txtPurchase.text = string.Format ("{0}{1}",Math.Round( _item.Price * rateList[0].EventRate), ItemManager.shareManager.getItemDataByID( _item.Currency).ItemName);
					txtPurchase.color = new Color(114/255f,255/255f,0/255f);//打折給予 green 色文字
				} else {//台幣的話
					txtPurchase.text = 
						string.Format ("{0}{1}", MultiLanguage.Format ("military_conscription/text/consumption"), _item.Price);
				}
			}else{
				// A zero rate leaves the discount badge hidden, and passing false hides the
				// countdown node.
				setDiscount(0);
				setTimeLeft(DateTime.Now,false);
			}
		}
	}

	/// <summary>
	/// 显示剩余时间
	/// </summary>
	public void setTimeLeft (DateTime enddate, bool isvisible)
	{		
		// Shows or hides the countdown's parent node first; when it is hidden, no text is written.
		txtEventLeft.transform.parent.transform.gameObject.SetActive (isvisible);
		if (!isvisible) {
			return;
		}
		string str = string.Empty;
		// Each later check overrides the earlier ones. Under one hour shows minutes, one hour up
		// to a day shows hours and minutes, one to six days shows days, and seven days or more
		// shows whole weeks. For example, 9 days and 5 hours gives 9/7 = 1 week.
		TimeSpan t = enddate.Subtract (DateTime.Now);
		if (t.Hours < 1) {
			str = string.Format ("{0} {1:00} {2}",
				MultiLanguage.Format ("gmpcampagin/countdown/remain"),//还剩
				t.Minutes, 
				MultiLanguage.Format ("bigbossmode/icon/minute"));//分
		}
		if (t.Days < 1 && t.Hours >= 1) {
			str = string.Format ("{0} {1}{2} {3:00}{4}", 
				MultiLanguage.Format ("gmpcampagin/countdown/remain"),//还剩
				t.Hours,
				MultiLanguage.Format ("gmpcampagin/countdown/hour"),//時
				t.Minutes, 
				MultiLanguage.Format ("bigbossmode/icon/minute"));//分
		}
		if (t.Days >= 1) {
			str = string.Format ("{0} {1} {2}",
				MultiLanguage.Format ("gmpcampagin/countdown/remain"),//还剩
				t.Days, 
				MultiLanguage.Format ("gmpcampagin/countdown/day"));//天
		}
		if (t.Days >= 7) {
			str = string.Format ("{0} {1} {2}", 
				MultiLanguage.Format ("gmpcampagin/countdown/remain"),//还剩
				t.Days / 7,
				MultiLanguage.Format ("gmpcampagin/countdown/week"));//周
		}
		txtEventLeft.text = str;
	}
	#endregion



	/// <summary>
	/// 设置图标
	/// </summary>
	/// <param name="filename">图标文件名，如果"filename"里带有 "cards_icon_" ，会加载cres里面的卡牌图标，反之则加载预加载包里的图标</param>
	private void setIcon(string filename)
	{
		if (filename.Contains ("cards_icon_")) {
			// Removes the 11-character cards_icon_ prefix to get the card ID, so cards_icon_1023
			// gives 1023. The half-size card texture is then turned into a sprite.
			string cardID = filename.Substring (11, filename.Length - 11);
			img_icon.sprite = Utils.TextureToSprite (CardBundleManager.instance.getCardTexture (cardID, GameDefine.CARD_HALF));
		}
		else {
			// Any other icon is loaded as a sprite, by filename, from the first WRAPUP_MODULES
			// prefab bundle.
			img_icon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [0], filename, false);
		}
	}

	private void setDiscount(float discount){
		// A rate of 0 keeps the badge hidden. Otherwise the rate is shown as a percentage, so 0.8
		// shows 80%.
		if (discount == 0) {
			return;
		}
		txt_discount.text =string.Format ("{0}%",discount*100);
		discountNode.gameObject.SetActive (true);
	}

	public void setStockLimit(int time){
		// Negative limits, such as the -1 default, keep the count node hidden.
		if (time< 0) {
			return;
		}
		txt_stockCount.text = string.Format ("{0}",time);
		countNode.gameObject.SetActive(true);
		}

	/// <summary>
	/// 光效
	/// </summary>
	public void runLightFadeOutEffect ()
	{
		// Fades the glow from its current color to half alpha over one second, under a named
		// iTween.
		Hashtable tweenArgs = new Hashtable ();
		tweenArgs.Add ("name", "lightEffect");
		tweenArgs.Add ("from", img_light.color);
		tweenArgs.Add ("to", new Color(255/255f,255/255f,255/255f,0.5f));
		tweenArgs.Add ("time", 1f);
		tweenArgs.Add ("easetype", iTween.EaseType.easeInOutSine);

		// iTween passes each interpolated Color to onupdate, which writes it back to the glow
		// image.
		tweenArgs.Add ("onupdate", (Action<object>)((object newVal) => {
			img_light.color = (Color) newVal;
		}));
	
		tweenArgs.Add ("oncompletetarget", gameObject);
		// When the tween finishes, iTween calls runLightFadeInEffect on this GameObject by name,
		// so renaming either glow method breaks the loop.
		tweenArgs.Add ("oncomplete", "runLightFadeInEffect");

		iTween.ValueTo (img_light.gameObject, tweenArgs);
	}
	
	public void runLightFadeInEffect ()
	{
		Hashtable tweenArgs = new Hashtable ();
		tweenArgs.Add ("name", "lightEffect2");
		tweenArgs.Add ("from", img_light.color);
		tweenArgs.Add ("to", new Color(255/255f,255/255f,255/255f,255/255f));
		tweenArgs.Add ("time", 1f);
		tweenArgs.Add ("easetype", iTween.EaseType.easeInOutSine);
		tweenArgs.Add ("onupdate", (Action<object>)((object newVal) => {
			img_light.color= (Color) newVal;
		}));
	
		tweenArgs.Add ("oncompletetarget", gameObject);
		// Calls back into runLightFadeOutEffect by name, which closes the endless fade loop
		// started in Start.
		tweenArgs.Add ("oncomplete", "runLightFadeOutEffect");
		iTween.ValueTo (img_light.gameObject, tweenArgs);
	}
}
