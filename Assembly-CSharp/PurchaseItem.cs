
/// <summary>
/// Holds one shop entry built from a catalog table row: the item granted, its quantity, price, a
/// table ID that ShopManager uses as a weekday key, a currency item ID, a stock limit and a store
/// token. Price and StockLimit are the only values this class lets callers change after
/// construction.
/// </summary>
public class PurchaseItem:Item
{
	private int _tableID;
	private double _cost;
	private int _quantity;
	private int _useValue = -1;
	private int _stockLimit = -1;
	private string _IAPToken = string.Empty;

	public PurchaseItem(int purchaseItemID,int itemid,int tableID,int quantity,double cost,int useValue,int stockLimit ,string token)
	{

		ItemID = itemid;
		// UID keeps the purchase entry ID as text; ShopManager turns it back into a number with
		// Convert.ToInt32 to match entries.
		UID = string.Empty + purchaseItemID;
		_tableID = tableID;
		_cost = cost;
		_quantity = quantity;
		_useValue = useValue;
		_stockLimit = stockLimit;
		_IAPToken = token;
	}

	public int Quantity {
		get {
			return _quantity;
		}
	}

	public double Price {
		get {
			return _cost;
		}
		set {
			_cost = value;
		}
	}

	public int StockLimit {
		get {
			return _stockLimit;
		}
		set {
			_stockLimit = value;
		}
	}

	public int TableOccurDay {
		get {
			return _tableID;
		}
	}

	public int Currency {
		get {
			return _useValue;
		}
	}

	public string iapToken {
		get{ return _IAPToken;}
	}



}
