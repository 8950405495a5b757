/// <summary>
/// Read-write description of an item type: id, name, description, a reference id, icon filename and
/// type.
/// </summary>
public class ItemData {
	private int itemID;

	private string itemName;

	private string itemDesc;

	private string iconFilename;

	private int itemType;

	private int refId;

	/// <summary>
	/// The argument order differs from the field order: refID comes before filename.
	/// </summary>
	public ItemData(int id, string name, string desc, int refID, string filename, int type) {
		this.itemID = id;
		this.itemName = name;
		this.itemDesc = desc;
		this.iconFilename = filename;
		this.itemType = type;
		this.refId = refID;
	}

	/// <summary>
	/// RedId reads and writes the refId field.
	/// </summary>
	public int RedId {
		get {
			return this.refId;
		}
		set {
			this.refId = value;
		}
	}

	public int ItemType {
		get {
			return this.itemType;
		}
		set {
			this.itemType = value;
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

	public string ItemName {
		get {
			return this.itemName;
		}
		set {
			this.itemName = value;
		}
	}

	/// <summary>
	/// DescName maps to itemDesc, and Filename maps to iconFilename.
	/// </summary>
	public string DescName {
		get {
			return this.itemDesc;
		}
		set {
			this.itemDesc = value;
		}
	}

	public string Filename {
		get {
			return this.iconFilename;
		}
		set {
			this.iconFilename = value;
		}
	}
}
