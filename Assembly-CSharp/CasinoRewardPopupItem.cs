/*
 * Fills one reward-list row with a point label and a grid of small item icons, built from a list
 * of item ID and count pairs. Awake clears the grid's placeholder children, so the only icons are
 * the ones SetItemList adds.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
public class CasinoRewardPopupItem : MonoBehaviour {

	private Text txtpoint;
	private GridLayoutGroup littleItemList;

	void Awake()
	{
		txtpoint = transform.FindChild("txtPt").GetComponent<Text>();
		littleItemList = transform.FindChild("itemList").GetComponent<GridLayoutGroup>();
		if( littleItemList.transform.childCount > 0 )
		{
			for(int i = 0 ; i < littleItemList.transform.childCount ; ++i)
			{
				// Destroy is deferred to the end of the frame, so childCount stays the same and
				// every child is reached.
				Destroy( littleItemList.transform.GetChild(i).gameObject );
			}
		}
	}

	void Start ()
	{
	}

	public void SetPoint( string t )
	{
		txtpoint.text = t;
	}

	public void SetItemList( List< CasinoRewardItem > items)
	{
		for( int i = 0 ; i < items.Count; ++i )
		{
			// The icon prefab comes from the CASINO module, while its sprite, named by the item's
			// Filename, comes from the COMMON module.
			GameObject littleItem = Instantiate( Globals.Instance.BundleManager.LoadResource<GameObject>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.CASINO], "CasinoRewardLittleItem", false ) );
			littleItem.name = "littleItem" + i.ToString();
			littleItem.transform.SetParent( littleItemList.transform );
			littleItem.transform.localScale = Vector3.one;

			Image itemImg = littleItem.GetComponent< Image >();
			// Adds an Image when the prefab has none, so the sprite always has a target.
			if( itemImg == null )
				itemImg = littleItem.AddComponent< Image >();
			
			itemImg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], ItemManager.shareManager.getItemDataByID( items[i].ID ).Filename, false );

			Transform numTrans = littleItem.transform.FindChild("count");
			RectTransform tfClassNum = numTrans.GetComponent<RectTransform>();
			Text countText = numTrans.GetComponent<Text>();
			// Shows the count with an X prefix, such as "X 3".
			countText.text = string.Format("X {0}", items[i].count.ToString() );
		}
	}

	void Update ()
	{
	
	}
}
