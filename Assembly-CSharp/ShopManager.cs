/*
 * Lazily created, shared store of shop catalog entries and purchase listeners. On first access,
 * reloadData reads three client tables: one into a weekday-keyed dictionary for the limited shop,
 * one into a real-money item list and one into a package list. Lookups by shop type 1, 2 or 3
 * choose among these, and type 1 combines the every-day key 0 entries with today's entries. The
 * class also remembers one pending purchase target and notifies each registered IShopDelegate of
 * purchase results and stock updates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public  class ShopManager
{

	public enum ShopState
	{
		/// <summary>
		/// The numbers match the shoptype codes that getPurchaseItem accepts: 1 is the limited
		/// shop, 2 the IAP list and 3 the VIP list.
		/// </summary>
		Shop_None = 0,
		Shop_Limitation = 1,
		Shop_IAP = 2,
		Shop_VIP = 3
	}


	public enum IAPShopType
	{
		IAP_INVAILD			= 0,
		IAP_LIMITATION		= 1,
		IAP_GOLD			= 2,//台幣購買
		IAP_PACKAGE			= 3//VIP
	}

	private IAPShopType _type;

	private static ShopManager mShopManager=null;

	private List<IShopDelegate> delegates = new List<IShopDelegate>();

	/// <summary>
	/// Keyed by each row's table ID, read as a weekday number. Key 0 holds entries shown every day,
	/// and getLimitShopList needs it to exist.
	/// </summary>
	private Dictionary<int,List<PurchaseItem> >quotaShopList = new Dictionary<int,List<PurchaseItem> > ();

	private List<PurchaseItem> iapItemList = new List<PurchaseItem> ();//存放GOLD （台幣）
	private List<PurchaseItem> vipItemList = new List<PurchaseItem> ();//存放特別的個禮包 台幣

	//用作通知回存
	private List<PurchaseItem> purchaseingList = new List<PurchaseItem> ();

	//狀態紀錄
	public ShopState curShopState = ShopState.Shop_Limitation;


	/// <summary>
	/// 当前的商店界面状态
	/// </summary>
	/// <value>The current shop state.</value>
	public ShopState CurrentShopState {
		get {
			return curShopState;
		}
		set {
			curShopState = value;
		}
	}

	public static ShopManager shareShopManager{
		get{
			if(mShopManager==null){
				mShopManager=new ShopManager();
				// reloadData runs only once, when the instance is created; any later refresh must
				// call it explicitly.
				mShopManager.reloadData();
			}
			return mShopManager;
		}
	}

	public void addDelegate (IShopDelegate d)
	{
		if(!delegates.Contains (d))
		{
			delegates.Add(d);
		}
	}
	
	public void removeDelegate(IShopDelegate d)
	{
		if(delegates.Contains(d))
		{
			delegates.Remove(d);
		}
	}


	public IAPShopType IapShopType {
		get {
			return _type;
		}
		set {
			_type = value;
		}
	}

	public void addPurchaseTarget (PurchaseItem item)
	{
		// Only one target is kept, because each add clears the previous one. getPurchaseTarget
		// returns null when no target has been set.
		purchaseingList.Clear ();
		purchaseingList.Add (item);
	}

	public PurchaseItem getPurchaseTarget ()
	{
		if (purchaseingList.Count > 0) {
			return purchaseingList [0];
		}
		return null;
	}

	public void reloadData ()
	{
		quotaShopList.Clear ();
		iapItemList.Clear ();
		vipItemList.Clear ();
		// Each row is an ArrayList of column values keyed by row ID. In this table, column 5 is
		// the stock limit and column 6 the currency item ID.
		Dictionary<int,ArrayList> dic = Utils.loadDataFromBundleAndFileName ("ClientProto", "shop_item_list_A");
		foreach (int listID in dic.Keys) {
			ArrayList list = dic [listID];
			int purchaseitemid= Convert.ToInt32(list [0]);
			int tableID = Convert.ToInt32 (list [1]);
			int itemid = Convert.ToInt32 (list [2]);
			int quantity = Convert.ToInt32 (list [3]);
			double cost = Convert.ToDouble (list [4]);
			int paramKey = Convert.ToInt32 (list [6]);
			int stockLimit = Convert.ToInt32 (list [5]);
			PurchaseItem pitem = new PurchaseItem (purchaseitemid,itemid, tableID, quantity, cost, paramKey, stockLimit , string.Empty);
			// Rows with table ID -1 are read but not stored. The other rows are grouped into
			// per-day lists, and a day's list is created when its first row arrives.
			if (tableID != -1) {
				if(!quotaShopList.ContainsKey(tableID))
				{
					List<PurchaseItem> itemList=new List<PurchaseItem>();
					itemList.Add(pitem);
					quotaShopList.Add(tableID,itemList);
				}else{
					List<PurchaseItem> itmeList=quotaShopList[tableID];
					itmeList.Add(pitem);
				}
			}
		}

		dic = Utils.loadDataFromBundleAndFileName ("ClientProto", "shop_item_list_B");
		foreach (int listID in dic.Keys) {
			ArrayList list = dic [listID];
			int purchaseitemid= Convert.ToInt32(list [0]);
			int itemid = Convert.ToInt32 (list [1]);
			int quantity = Convert.ToInt32 (list [2]);
			double cost = Convert.ToDouble (list [3]);
			string token=(string)list[4];
			// Rows from table B are real-money items, with currency 0, stock limit -1 and the
			// store token from column 4.
			PurchaseItem pitem = new PurchaseItem (purchaseitemid,itemid,0,quantity,cost,0,-1,token);
			iapItemList.Add (pitem);

		}
		
		dic = Utils.loadDataFromBundleAndFileName ("ClientProto", "shop_item_list_C");
		foreach (int listID in dic.Keys) {
			ArrayList list = dic [listID];
			int purchaseitemid= Convert.ToInt32(list [0]);
			int itemid = Convert.ToInt32 (list [1]);
			int quantity = Convert.ToInt32 (list [2]);
			double cost = Convert.ToDouble (list [3]);

			// Rows from table C get currency 0 and stock limit 0, and they carry no token.
			PurchaseItem pitem = new PurchaseItem (purchaseitemid,itemid,0,quantity,cost,0,0 , string.Empty);
			vipItemList.Add (pitem);
		}
	}
	
	public List<PurchaseItem> getLimitShopList ()
	{
		// Builds a new list on every call, with the key 0 entries first and then today's weekday
		// entries if there are any; on day 3, for example, this gives list 0 followed by list 3.
		// It throws KeyNotFoundException when key 0 is missing.
		int tableOccurDay = Utils.getTodayWeekDay ();
		List<PurchaseItem> lists = new List<PurchaseItem> ();
		lists.AddRange (quotaShopList [0]);
		if (quotaShopList.ContainsKey(tableOccurDay)) {
			lists.AddRange (quotaShopList [tableOccurDay]);
		}
		return lists;
	}


	public List<PurchaseItem> getIAPItemList ()
	{
		return iapItemList;
	}

	public List<PurchaseItem> getVIPItemList ()
	{
		return vipItemList;
	}

	public PurchaseItem getPurchaseItem (int shoptype, int index)
	{
		// Unknown shop types return null, and an index outside the chosen list throws.
		if (shoptype == 2) {//按類型讀取
			return iapItemList [index];
		} else if (shoptype == 1) { //按類型讀取
			List<PurchaseItem> lists = getLimitShopList ();
			return lists [index];
		} else if (shoptype == 3) {
			return vipItemList [index];
		} else {
			return null;
		}
	}

	/// <summary>
	/// 下面是請求商店相關的功能代碼
	/// </summary>
	/// <param name="success">If set to <c>true</c> success.</param>
	public void receivedPurchaseItem(bool success,int reason)
	{

	// Only a success shows the alert. Every non-null delegate is told the result and the reason in
	// either case.
	if(success){
			AlertView alertView = AlertMgr.getInstance.createAlertView ("alerterror", string.Empty, "購買成功", AlertMgr.AlertType.AlertType_Dialog, Globals.Instance.GUIManagerMobile.MainScene.gameObject).GetComponent<AlertView>();
			alertView.show();
		}
		foreach (IShopDelegate d in delegates) {
			if(d != null)
			{
				d.onReceivedPurchaseItem(success,reason);
			}
		}
	}

	private void pushOnItemStockChange ()
	{
		foreach (IShopDelegate d in delegates) {
			if (d != null) {
				d.onReceivedStockChange ();
			}
		}
	}

	public void updateshopItemStock (List<PurchaseItem> items)
	{

		List<PurchaseItem> lists = getLimitShopList ();
		foreach (PurchaseItem item in items) { 
			// Matches by UID within today's limited shop only, and items not found there are
			// skipped. The item found is the stored object, so setting StockLimit updates the
			// catalog itself before the delegates are notified once.
			PurchaseItem targetItem = getPurchaseItemByUID (1, Convert.ToInt32 (item.UID));
			if (targetItem != null) {
				targetItem.StockLimit = item.StockLimit;
			}
		}
		pushOnItemStockChange ();
	}

	public PurchaseItem getPurchaseItemByUID(int shoptype, int uid){
		if (shoptype == 1) {
			List<PurchaseItem> lists = getLimitShopList ();
			foreach (PurchaseItem item in lists) { 
				// Each stored UID is converted to an int for comparison and the first match is
				// returned; shop types other than 1 always return null.
				if (Convert.ToInt32 (item.UID) == uid) {
					return item;
				}
			}
		}
		return null;
	}

	

}
