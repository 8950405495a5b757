/// <summary>
/// Inventory entry: a string uid, the item type id that ItemBag uses as its key, and a count.
/// </summary>
public class Item {
	private string uid;

	private int itemID;

	private int itemCount;

	public string UID {
		get {
			return this.uid;
		}
		set {
			this.uid = value;
		}
	}

	public int ItemID {
		get {
			return this.itemID;
		}
		set {
			this.itemID = value;
		}
	}

	public int ItemCount {
		get {
			return this.itemCount;
		}
		set {
			this.itemCount = value;
		}
	}
}
