/*
 * Shows an item icon with a number beside it, and can hide both for one item id.
 */
using UnityEngine;
using UnityEngine.UI;

public class WarIcon : MWGUIPageMobile
{
    Text textValue;
	Image imgIcon;
	
	public WarIcon () {}
	// Use this for initialization
	void Awake () {
		textValue = this.GetComp<Text> ("Text");
		imgIcon = this.GetComp<Image> ("Image");
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Id 3 hides the icon and text and skips the lookup. Any other id loads the item's sprite from
	/// the bundle by its filename and assigns a copy made with Instantiate.
	/// </summary>
	public void setIcon(int itemid){
        if(itemid == 3)
        {
            imgIcon.gameObject.SetActive(false);
            textValue.gameObject.SetActive(false);
            return;
        }
        ItemData data = ItemManager.shareManager.getItemDataByID(itemid);
		imgIcon.sprite =  (Sprite)Instantiate (Globals.Instance.BundleManager.LoadResource( 0,data.Filename,false, typeof(Sprite)));
	}
	
	public void setText(int text){
		textValue.text = string.Format("{0}",text);
	}
}
