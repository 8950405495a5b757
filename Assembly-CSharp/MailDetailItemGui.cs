/*
 * Grid cell for one mail reward. Awake caches the icon and text under InnerRect. setItem finds the
 * item's data by ID, loads its sprite from the first wrap-up module bundle and shows the name and
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

public class MailDetailItemGUI : GridViewItem {

	Image imgIcon;
	Text txtCount;

	void Awake () {
		imgIcon = transform.Find ("InnerRect/Image").GetComponent<Image>();
		txtCount = transform.Find ("InnerRect/Desc").GetComponent<Text> ();
		base.Awake ();
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void setItem(Item item){
		ItemData data = ItemManager.shareManager.getItemDataByID (item.ItemID);
		imgIcon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [0], data.Filename, false);
		// An item named "Potion" with count 3 shows "Potion X 3".
		txtCount.text = string.Format ("{0} X {1}", data.ItemName, item.ItemCount);
	}
}
