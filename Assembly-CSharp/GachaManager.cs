/*
 * Singleton that holds the gacha price rows and card exchange entries loaded from the ClientProto
 * bundle. It also holds the current gacha kind and priority, and the cards returned by the last
 * draw. checkVaildToGacha compares a price row against the matching balance in Profile. Network
 * results arrive through receivedGacha, receivedGachaFail and receivedExchange, and go to each
 * registered IGachaManagerDelegate in list order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GachaManager
{

	/// <summary>
	/// Gacha.confirmBuy sends these values to the server as ints, so FeeForOne, FeeForFive and
	/// FeeForCoupon are 0, 1 and 2.
	/// </summary>
	public enum GachaFee
	{
		None  = -1,
		FeeForOne = 0,
		FeeForFive,
		FeeForCoupon
	}
	
	public enum GachaType
	{
		None = -1,
		GachaBonze = 0,
		GachaSliver_1 = 1,
		/// <summary>
		/// GachaSliver_2 has the value 0, so it compares equal to GachaBonze and takes every
		/// GachaBonze branch.
		/// </summary>
		GachaSliver_2 = GachaBonze,
		GachaGold = 2
	}

	public enum GachaPriority
	{
		None = -1,
		PriorityResource = 0,
		PriorityCharacter = 1
	}

	List<IGachaManagerDelegate> delegates = new List<IGachaManagerDelegate>();

	List<ExchangeableItem> exchangeItemList =  new List<ExchangeableItem>();
	/// <summary>
	/// Holds one row per Card_Draw_price entry. Position 0 is read for GachaBonze, 1 for
	/// GachaSliver_1 and 2 for GachaGold.
	/// </summary>
	List<GachaItem> priceList = new List<GachaItem>();

	List<int> currentCardList = new List<int>();

	private GachaType _selectedGacha;
	private GachaPriority _priority;

	public class GachaItem
	{
		public int id;
		public int fee;
		public int feeForFive;
		public int feeForCoupon;
	}

	private static GachaManager mGachaManager;

	/// <summary>
	/// The instance is created on first access, and that access also loads both tables.
	/// </summary>
	public static GachaManager sharedGachaManager{
		get{
			if(null == mGachaManager)
			{
				mGachaManager = new GachaManager();
				mGachaManager.reloadData();
			}
			return mGachaManager;
		}
	}

	public GachaItem getGachaItem(int idx)
	{
		// There is no bounds check, so idx must be below the number of loaded price rows.
		return priceList[idx];
	}

	public List<ExchangeableItem> getExchangeItemList()
	{
		return exchangeItemList;
	}

	/// <summary>
	/// Refuses duplicates and returns whether the list changed.
	/// </summary>
	public bool addDelegate(IGachaManagerDelegate d)
	{
		if(delegates.Contains(d) == false)
		{
			delegates.Add (d);
			return true;
		}
		return false;
	}

	public bool removeDelegate(IGachaManagerDelegate d)
	{
		if(delegates.Contains(d) == true)
		{
			delegates.Remove (d);
			return true;
		}
		return false;
	}

	public void setSelectedGacha(GachaType g)
	{
		this._selectedGacha = g;
	}

	public GachaType getSelectedGacha{
		get{
			return this._selectedGacha;
		}
	}

	public void setGachaPriority(GachaPriority p)
	{
		this._priority = p;
	}

	public GachaPriority getGachaPriority{
		get{
			return this._priority;
		}
	}
	//false means insufficinet
	public bool checkVaildToGacha(GachaType t , GachaFee fee)
	{
		// Picks the price row for t and the price for fee, then the balance: Gold or coupon item 8
		// for GachaGold, Money or item 6 for GachaBonze, Honor or item 7 for GachaSliver_1. A
		// value of -1 marks an unmatched fee or kind. For example, a five-draw costing 100 against
		// a balance of 120 leaves 20 and returns true, while a balance of 99 returns false.
		GachaItem item = null;
		item = (t == GachaType.GachaSliver_1) ? priceList[1] : item;
		item = (t == GachaType.GachaGold) ? priceList[2] : item;
		item = (t == GachaType.GachaBonze) ? priceList[0] : item;

		int owned = -1;
		int price = -1;

		price = (fee == GachaFee.FeeForCoupon) ? item.feeForCoupon : price;
		price = (fee == GachaFee.FeeForFive) ? item.feeForFive : price;
		price = (fee == GachaFee.FeeForOne) ? item.fee : price;

		switch (t) {
		case GachaType.GachaGold:
			if(fee == GachaFee.FeeForCoupon)
				owned = Profile.sharedProfile.PlayerInfoData.getItemCount(8);
			else
				owned = Profile.sharedProfile.PlayerInfoData.Gold;
			break;
		case GachaType.GachaBonze:
			if(fee == GachaFee.FeeForCoupon)
				owned = Profile.sharedProfile.PlayerInfoData.getItemCount(6);
			else
				owned = Profile.sharedProfile.PlayerInfoData.Money;
			break;
		case GachaType.GachaSliver_1:
			if(fee == GachaFee.FeeForCoupon)
				owned = Profile.sharedProfile.PlayerInfoData.getItemCount(7);
			else
				owned = Profile.sharedProfile.PlayerInfoData.Honor;
			break;
		}


		// Either value still at -1 means no case matched, and that counts as not enough.
		if ( price == -1 || owned == -1) {
			return false;
		}
		if ((owned-price) >= 0) {
			return true;
		}

		return false;
	}

	/// <summary>
	/// Appends to the existing lists without clearing them, so a call after the singleton's first
	/// load adds a second set of rows.
	/// </summary>
	public void reloadData(){
		this.loadCardDrawPrice ();
		this.loadCardExchange ();
	}

	private void loadCardDrawPrice()
	{
		// Columns read per row: 1 is the single price, 2 the five-draw price and 3 the coupon
		// price.
		Dictionary<int, ArrayList> dicItem = Utils.loadDataFromBundleAndFileName ("ClientProto" , "Card_Draw_price");
		foreach(int key in dicItem.Keys)
		{
			ArrayList info = dicItem[key];
			int id = System.Convert.ToInt32 (info[0]);
			int price = System.Convert.ToInt32 (info[1]);
			int price5 = System.Convert.ToInt32 (info[2]);
			int couponprice = System.Convert.ToInt32 (info[3]);
			GachaItem item = new GachaItem();
			item.fee = price;
			item.feeForFive = price5;
			item.feeForCoupon = couponprice;
			priceList.Add (item);
		}
	}

	private void loadCardExchange()
	{
		// Columns read per row: 0 is the exchange ID, 1 the card ID, 2 the quantity and 3 the item
		// ID. The item ID also becomes the string UID.
		Dictionary<int, ArrayList> dicItem = Utils.loadDataFromBundleAndFileName ("ClientProto" , "Card_exchange");
		foreach(int key in dicItem.Keys)
		{
			ArrayList info = dicItem[key];
			int id = System.Convert.ToInt32 (info[0]);
			int itemid = System.Convert.ToInt32 (info[3]);
			int cardid = System.Convert.ToInt32 (info[1]);
			int qty = System.Convert.ToInt32 (info[2]);
			ExchangeableItem item = new ExchangeableItem();
			item.ExchangeItemID = id;
			item.cardId = cardid;
			item.UID = string.Empty + itemid;
			item.ItemID = itemid;
			item.ItemCount = qty;
			exchangeItemList.Add (item);
		}
	}

	public List<int> getCurrentCardList()
	{
		return currentCardList;
	}

	public void CleanCurrentCardList()
	{
		this.currentCardList.Clear ();
	}

	public void receivedGacha(List<int> list)
	{
		// Keeps the caller's list object rather than a copy, so later changes by either side are
		// seen by both. CleanCurrentCardList clears that same object.
		currentCardList = list;
		pushRecivedGacha (list);
	}

	public void receivedGachaFail(int errorid)
	{
		pushRecivedGachaFail(errorid);
	}

	public void receivedExchange(bool success , int errorid)
	{
		pushRecivedExchange (success , errorid);
	}

	private void pushRecivedGacha(List<int> list)
	{
		foreach (IGachaManagerDelegate d in delegates) {
			d.DidRecivedGacha(list);
		}
	}

	private void pushRecivedGachaFail(int errorid)
	{
		foreach (IGachaManagerDelegate d in delegates) {
			d.DidRecivedGachaFail(errorid);
		}
	}
	private void pushRecivedExchange(bool success , int errorid)
	{
		foreach (IGachaManagerDelegate d in delegates) {
			d.DidRecivedExchange(success , errorid);
		}
	}

}
