/*
 * Keeps at most one Item per ItemID in a dictionary, so adding an existing id replaces the stored
 * object rather than summing counts. Counts read as 0 for absent ids. checkDeduct tests a
 * deduction, and deductItem applies it without checking.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
public class ItemBag {
	private Dictionary<int, Item> _items = new Dictionary<int, Item>();

	public List<Item> getAllItem() {
		return _items.Values.ToList<Item>();
	}

	public Item getItem(int key) {
		Item result;
		if (this._items.ContainsKey(key)) {
			result = this._items[key];
		}
		else {
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Always returns true: a duplicate ItemID goes through updateItem and replaces the stored
	/// Item.
	/// </summary>
	public bool addItem(Item item) {
		bool result;
		if (!this._items.ContainsKey(item.ItemID)) {
			this._items.Add(item.ItemID, item);
			result = true;
		}
		else {
			this.updateItem(item);
			result = true;
		}
		return result;
	}

	public bool updateItem(Item item) {
		bool result;
		if (this._items.ContainsKey(item.ItemID)) {
			this._items.Remove(item.ItemID);
			this._items.Add(item.ItemID, item);
			result = true;
		}
		else {
			result = false;
		}
		return result;
	}

	public bool removeItem(Item item) {
		bool result;
		if (this._items.ContainsKey(item.ItemID)) {
			this._items.Remove(item.ItemID);
			result = true;
		}
		else {
			result = false;
		}
		return result;
	}

	public int getItemCount(int itemid) {
		int itemCount;
		if (this._items.ContainsKey(itemid)) {
			itemCount = this._items[itemid].ItemCount;
		}
		else {
			itemCount = 0;
		}
		return itemCount;
	}

	public bool deductItem(int itemid, int deductcount) {
		// The indexer throws KeyNotFoundException for an absent itemid, and the count may go
		// negative, so callers check with checkDeduct first.
		Item item = this._items[itemid];
		item.ItemCount = this.getItemCount(itemid) - deductcount;
		return true;
	}

	public bool checkDeduct(int itemid, int deductcount) {
		bool result;
		// Example: a count of 3 and a deduction of 5 give -2, so the result is false; an absent id
		// counts as 0.
		if (this.getItemCount(itemid) - deductcount >= 0) {
			result = true;
		}
		else {
			result = false;
		}
		return result;
	}

	public void print() {
		foreach (int current in this._items.Keys) {
			Item item = this.getItem(current);
			Debug.Log(string.Concat(new object[]{
				" ID :",
				item.ItemID,
				" count : ",
				item.ItemCount
			}));
		}
	}
}
