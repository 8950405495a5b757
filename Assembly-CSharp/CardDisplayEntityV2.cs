/*
 * Fills a card view prefab from static card data and keeps it updated. Awake finds the child
 * widgets by path. setCardData stores the data and then applies the background, the army type
 * (icon, label and tinted overlay), the category and updateView, which sets the portrait, the
 * frame, the name and the stars. While a card has a second army type, Update swaps between the two
 * types on a three-second timer. createCardDisplay instantiates the prefab from Resources and
 * calls setCardData, which relies on the widgets that Awake looked up.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public struct CCRGB
{
	/// <summary>
	/// RGB 三色值
	/// </summary>
	public float r, g, b;
	
	/// <summary>
	/// Hex 的12转成RGB值
	/// </summary>
	/// <param name="hextString">css色彩值</param>
	/// <returns>float数组表示的色彩值</returns>
	public static CCRGB HexToRGBA (string hextString)
	{
		// The struct starts with every channel at zero, so any string whose length is not 6 or 3
		// comes back as black (0,0,0). A non-hex character makes int.Parse throw.
		CCRGB ret = new CCRGB ();
		
		if (hextString.Length == 6) {
			// Each pair of hex digits is divided by 255 to give a 0–1 channel. For example,
			// "FF8000" gives r = 255/255 = 1.0, g = 128/255 ≈ 0.502 and b = 0.
			ret.r = int.Parse(hextString.Substring (0, 2), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
			ret.g = int.Parse(hextString.Substring (2, 2), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
			ret.b = int.Parse(hextString.Substring (4, 2), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
			
		} else if (hextString.Length == 3) {
			// The short form doubles each digit before parsing. For example, "F80" becomes "FF",
			// "88", "00", which gives 1.0, 136/255 ≈ 0.533 and 0.
			ret.r = int.Parse(hextString[0].ToString () + hextString[0].ToString (), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
			ret.g = int.Parse(hextString[1].ToString () + hextString[1].ToString (), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
			ret.b = int.Parse(hextString[2].ToString () + hextString[2].ToString (), System.Globalization.NumberStyles.AllowHexSpecifier) / 255.0f;
		}
		
		return ret;
	}
}

public class CardDisplayEntityv2 : MonoBehaviour, IEventSystemHandler, IPointerDownHandler 
{	
	Image 		imgChar;
	Image		imgCharBg;
	Image 		imgBound;
	Image 		imgType;
	Image		imgCatIcon;
	Text        txtCatDesc;
	
	Transform 	starsNode;
	Text 		txtCharName;
	Text 		lblLv;
	
	bool		isShowingHD  = false;
	
	/// <summary>
	/// Indexed by army type minus one, in parallel with tabs and GameDefine.ARMY_LIST. It has seven
	/// entries, so setArmyType accepts types 1 to 7, and any other value throws
	/// IndexOutOfRangeException.
	/// </summary>
	string[] 	typeColor	= {"FFFFFF", "FF1000", "00FFD5", "0061FF", "FFED00", "FF5EF4", "72FF00"};
	
	Image		imgOverlayColor;
	Text		txtType;
	Text 		txtCardID;
	CardStaticData	_data;
	int		_lv;
	
	/// <summary>
	/// Chooses which army type the next timer expiry in Update applies.
	/// </summary>
	bool isArmyType1 = true;
	
	/// <summary>
	/// Seconds left until the next army-type swap, counted down in Update.
	/// </summary>
	float 		changeDuration;
	float		MAX_CHANGE_DURATION = 3.0f;

	private List<HDImageView> hdImages = new List<HDImageView>();

	public static readonly Vector2 cardRefSize = new Vector2( 444, 604 );
	/// <summary>
	/// Localization keys for the army-type label, indexed by army type minus one, like typeColor.
	/// </summary>
	public static readonly string[] tabs = new String[] { "viewOption/text/none",          "viewOption/text/infantry", 
		"viewOption/text/vehicle", "viewOption/text/tank",     "viewOption/text/cannon",
		"viewOption/text/aircraft",    "viewOption/text/boat", };

	void Awake()
	{				
		// Every path is relative to this object and must match the prefab hierarchy. GetComp
		// returns null for a missing child, so a renamed node only shows up when that widget is
		// first used.
		txtType = GetComp<Text>("Bg/TextType");
		txtCardID = GetComp<Text>("Content/CardID");
		txtCatDesc = GetComp<Text> ("Bg/Catagory/CatDesc");
		imgCharBg	= GetComp<Image>("Bg/CardBg");
		imgChar		= GetComp<Image>("Bg/CardBg/MainCard");
		imgBound 	= GetComp<Image>("Bg/bound");
		imgBound.type = Image.Type.Sliced;
		imgType		= GetComp<Image> ("Bg/Type");
		txtCharName	= GetComp<Text> ("Content/name");
		starsNode	= GetComp<Transform> ("Content/stars");
		lblLv		= GetComp<Text> ("Content/lblLv");
		imgOverlayColor = GetComp<Image>("Bg/TypeOverlay");
		imgCatIcon	= GetComp<Image> ("Bg/Catagory/CatIcon");
		
		// The countdown starts full, so the first swap happens MAX_CHANGE_DURATION seconds after
		// Awake.
		changeDuration = MAX_CHANGE_DURATION;
	}
	
	void Start()
	{		
		// The category icon and description stay hidden even though setCatagory fills them in.
		txtCatDesc.gameObject.SetActive (false);
		imgCatIcon.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// _data must be assigned before updateView runs, because updateView reads _data.Category to
	/// choose the portrait anchoring.
	/// </summary>
	public void setCardData( CardStaticData data, int lv )
	{
		_data = data;
		_lv = lv;
		
		int level  = lv;
		int star   = data.StarLevel;
		int cardID = data.cardID;
		int armyType1 = data.ArmyType1;
		int catagory = data.Category;
	
		setCardStaticBackground(data.CardBgName);
		
		setArmyType(armyType1);
		
		setCatagory(catagory);
		
		// data.MaxCost is passed as updateView's maxStar, which setStar uses as the number of
		// visible star slots.
		updateView( cardID, level, star, data.MaxCost );
		
		txtCardID.text = String.Format( "No. {0}", cardID );
	}
	
	public void setTypeOverlayColor( Color color )
	{
		this.imgOverlayColor.color = color;
	}
	
	public void setTypeText( string text )
	{
		this.txtType.text = text;
	}
	
	/// <summary>
	/// Convenience overload that takes the static data and level from a live card entity.
	/// </summary>
	public void setCardData( CardEntity entity )
	{
		setCardData( entity.getStaticData(), entity.Level );
	}
	
	public void updateView(int cardid, int level, int currentStar, int maxStar ) {
		
		lblLv.text = String.Format("{0}", level);
		Sprite spr = Utils.TextureToSprite( CardBundleManager.instance.getCardTexture( string.Format( "{0}", cardid ), GameDefine.CARD_HALF));
		
		this.imgChar.sprite = spr;
		this.imgChar.SetNativeSize();
		// Categories 1 and 2 pin the portrait at its native size to the top-left corner. All other
		// categories centre it.
		if ( this._data.Category == 1 || this._data.Category == 2 ) {
			this.imgChar.rectTransform.anchorMin = new Vector2( 0, 1 );
			this.imgChar.rectTransform.anchorMax = new Vector2( 0, 1 );
			this.imgChar.rectTransform.pivot 	 = new Vector2( 0, 1 );
		} else {
			this.imgChar.rectTransform.anchorMin = new Vector2( .5f, .5f );
			this.imgChar.rectTransform.anchorMax = new Vector2( .5f, .5f );
			this.imgChar.rectTransform.pivot 	 = new Vector2( .5f, .5f );
			this.imgChar.SetNativeSize();
		}
		
		string frameTexture = string.Empty;
		
		// The frame is chosen by star count: 2 or fewer gives copper, 3–4 gives silver and 5 or
		// more gives golden. For example, 4 stars selects "card_frame_silver". Every int value
		// falls into one of these branches.
		if (currentStar <= 2)
		{
			frameTexture = "card_frame_copper";
		}
		else if (currentStar >= 3 && currentStar <= 4)
		{
			frameTexture = "card_frame_silver";
		}
		else if (currentStar >= 5)
		{
			frameTexture = "card_frame_Golden";
		}
		
		// Resources.Load returns null when the asset is absent, which leaves the frame without a
		// sprite.
		Sprite sprite = (Sprite)Resources.Load(string.Format("cardAccessory/{0}", frameTexture), typeof (Sprite));
		imgBound.sprite = sprite;
		
		txtCharName.text = StaticDataManager.shareManager.getNameTextByNameId(cardid);
		
		setCost( currentStar );
		setStar(currentStar, maxStar);
	}
	
	public void setCost(int stars)
	{ 		
	}
	
	public void setCardStaticBackground( string str )
	{
		// Loads the named background texture from the common module bundle and wraps it as a
		// sprite.
		Texture2D tex = Globals.Instance.BundleManager.LoadResource<Texture2D>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], str, false);
		this.imgCharBg.sprite = Utils.TextureToSprite( tex );
	}
	
	public void setArmyType(int type)
	{
		// The type is 1-based. For example, type 3 reads index 2 of ARMY_LIST, tabs and typeColor.
		imgType.sprite = Utils.TextureToSprite( (Texture2D)Resources.Load( GameDefine.ARMY_LIST[type-1], typeof(Texture2D)));
		
		setTypeText( MultiLanguage.Format(tabs[type - 1] ));
		CCRGB crgb 	= CCRGB.HexToRGBA( typeColor[type-1] );
		setTypeOverlayColor( new Color(crgb.r, crgb.g, crgb.b) );
	}
	
	public void setCatagory( int cat ) {
		// The category is 1-based, like the army type. It indexes both the icon list and the
		// description-text list at cat-1.
		imgCatIcon.sprite = Utils.TextureToSprite( (Texture2D)Resources.Load( GameDefine.CATAGORY_LIST[cat-1], typeof(Texture2D)));
		txtCatDesc.text = MultiLanguage.Format( GameDefine.CATAGORY_LIST_TEXT[cat-1] );
	}
	
	/// <summary>
	/// Lights and shows star slots by index. When stars ≥ maxstar, every visible slot is lit. For
	/// example, stars=2 and maxstar=5 lights slots 0–1, dims slots 2–4, hides any slot from index 5
	/// on, and makes the row 37×5 = 185 wide.
	/// </summary>
	public void setStar(int stars, int maxstar) 
	{
		
		for( int i=0; i<starsNode.childCount; i++ )
		{
			Transform node = starsNode.GetChild(i);
			RectTransform rect = node.Find("StarOff/StarOn").GetComponent<RectTransform>();
			if( stars < maxstar && i > stars-1 )
				node.Find("StarOff/StarOn").gameObject.SetActive(false);
			else
				node.Find("StarOff/StarOn").gameObject.SetActive(true);
			if( i > maxstar-1 )
				node.gameObject.SetActive(false);
			else
				node.gameObject.SetActive(true);
		}
		
		// Resizes the star row to 37 units per visible slot and keeps its current height.
		starsNode.GetComponent<RectTransform>().sizeDelta = new Vector2( 37 * maxstar, starsNode.GetComponent<RectTransform>().rect.height);
	}
	
	void Update()
	{
		// Cards whose ArmyType2 is -1 or 0 never cycle. setCardData has already shown ArmyType1
		// and the flag starts true, so the first expiry re-applies ArmyType1. ArmyType2 first
		// appears after two periods (6 s), and the types then alternate every 3 s.
		if( this._data != null && this._data.ArmyType2 != -1 && this._data.ArmyType2 != 0 )
		{
			changeDuration -= Time.deltaTime;
			if( changeDuration <= 0 )
			{
				setArmyType( isArmyType1 ? this._data.ArmyType1 : this._data.ArmyType2);
				isArmyType1 = !isArmyType1;
				changeDuration = MAX_CHANGE_DURATION;
			}
		}
	}
	
	public T GetComp<T>(string path) where T : Component
	{
		// Returns default(T) (null) when the path is not found. GetComponent also yields null when
		// the node lacks a T.
		Transform _c = transform.Find(path);
		if (_c == null)
		{
			return default(T);
		}
		else
		{
			return _c.GetComponent<T>();
		}
	}
		
	public static CardDisplayEntityv2 createCardDisplay(CardEntity en)
    {
        return createCardDisplay(en.getStaticData(), en.Level);
    }

    public static CardDisplayEntityv2 createCardDisplay(CardStaticData data, int lv)
    {
        // Requires a prefab named "CardDisplayEntity" under a Resources folder, with this
        // component on its root object.
        GameObject card = (GameObject)Instantiate(Resources.Load("CardDisplayEntity", typeof(GameObject)));
		CardDisplayEntityv2 ret = card.GetComponent<CardDisplayEntityv2>();
        ret.setCardData(data, lv);
		
        return ret;
    }
	
	
	
	public void OnPointerDown(PointerEventData eventData) {
	}

	public void onAnimationDone( object obj ) {
		// obj must be a Dictionary<string, object>; otherwise the cast throws. When it holds a
		// "mainobject" Image, that image gets the current card's half-size texture, so _data must
		// already be set.
		Dictionary<string, object> args = (Dictionary<string, object>)obj;
		if ( args.ContainsKey( "mainobject" ) ) {
			Image image = (Image) args[ "mainobject" ]; 
			image.sprite = Utils.TextureToSprite( CardBundleManager.instance.getCardTexture( string.Format( "{0}", _data.cardID ), GameDefine.CARD_HALF));
			
		}
	}
	
	public void dismiss( HDImageView v ) {
		// Unsubscribes before destroying so the view's delegate no longer references this handler.
		// DestroyImmediate removes the object at once rather than at the end of the frame.
		v.onDismissDelegate -= dismiss;
		DestroyImmediate( v.gameObject );
	}
}
