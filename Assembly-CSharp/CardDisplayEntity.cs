/*
 * Builds and maintains a UI card out of separate child objects (background, frame, name image,
 * level text, a star strip and one or two army icons), all grouped under one root that is attached
 * to a caller-supplied parent. An Instantiate overload must run first: it fills the fields that
 * UpdateCard later reuses to swap sprites, text, stars and the army-icon layout in place, and
 * UpdateCard returns early while the root is missing. A press on the background turns it 90
 * degrees and zooms it to screen centre, then swaps its listener so the next press runs the
 * reverse animation. The two handlers share the saved position and take turns owning the single
 * PointerDown entry.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;
using DG.Tweening.Core;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CardDisplayEntity :  MonoBehaviour , ICardEntity {
	private string cardname;
	private Image cardBackgroundImg;
	private Image cardFrameImg;
	private Image cardStarImg;
	private Image cardNameImg;
	/// <summary>
	/// Background object that receives pointer presses; it alone is rotated, scaled and moved by
	/// the zoom, while the other parts stay where they are.
	/// </summary>
	public GameObject cardBackgroundImgOb;
	private GameObject cardFrameImgObj;
	private GameObject cardStarImgObj;
	private GameObject armyIcon1Obj;
	private GameObject armyIcon2Obj;
	/// <summary>
	/// Holder for the two army icons and their TweenBetween; it is null whenever the card shows a
	/// single icon, and the build, parenting and update code all branch on that.
	/// </summary>
	private GameObject armyIconTotalList;
	private GameObject cardNameImagObj;
	private Image armyIcon1;
	private Image armyIcon2;

	/// <summary>
	/// Level text whose content UpdateCard rewrites from the new data.
	/// </summary>
	private Text cardLevelDisplay;
	private GameObject cardLevelDisplayObj;
	/// <summary>
	/// Root holding every part; UpdateCard treats a null value here as a card that was never built.
	/// </summary>
	private GameObject cardEntityObject;
	/// <summary>
	/// Star strip from StarsCellGenerator; UpdateCard replaces this object instead of editing it.
	/// </summary>
	private GameObject starsList;

	//Events
	private EventTrigger eventTrigger;

	/// <summary>
	/// Data for the card currently shown; UpdateCard replaces it, and the pointer handler reads its
	/// canClick and cardId.
	/// </summary>
	public CardDisplayData mCardDisplayData;
	/// <summary>
	/// World position of the background, saved when it zooms in so that ChangeImg can move it back;
	/// it only holds a meaningful value after OnPointerDown has run.
	/// </summary>
	private Vector3 positionOld;

	//Card Size

	public   static readonly int HALF_CARD_WIDTH 	       = 444;
	/// <summary>
	/// Full-size card dimensions; background and frame use them times HALF_NARROW_RATIO, so 444 ×
	/// 0.65 = 288.6 by 604 × 0.65 = 392.6.
	/// </summary>
	public   static readonly int HALF_CARD_HEIGHT 	       = 604;
	public   static readonly int NAME_WIDTH                = 340;
	public   static readonly int NAME_HEIGHT               = 142;
	public   static readonly int   ARMY_ICON1_WIDTH         = 209;  
	public   static readonly int   ARMY_ICON1_HEIGHT        = 64;


	/// <summary>
	/// Shrink factor applied to every part size: the name box becomes 340 × 0.65 = 221 by 142 ×
	/// 0.65 = 92.3, and each army icon becomes 209 × 0.65 = 135.85 by 64 × 0.65 = 41.6.
	/// </summary>
	public   static readonly float HALF_NARROW_RATIO        = 0.65f;
	/// <summary>
	/// Resources paths for army icon textures; createArmyTexturebyArmyType reads only index 1.
	/// </summary>
	public   static readonly string[] ARMY_LIST= {string.Empty,
		"cardAccessory/card_army_icon_none",
		"cardAccessory/card_army_icon_infantry",
		"cardAccessory/card_army_icon_vehicle",
		"cardAccessory/card_army_icon_tank",
		"cardAccessory/card_army_icon_cannon",
		"cardAccessory/card_army_icon_aircraft",
		"cardAccessory/card_army_icon_battleship"};
	public   static readonly float HALF_NARROW_CARD_NAME_RATIO = 0.48f;
	/// <summary>
	/// File name passed to Resources.GetBuiltinResource to load the built-in font for the level
	/// text.
	/// </summary>
	public   static readonly string FONT_NATIVE = "Arial.ttf";
	//TWEENS
	public   static readonly int ARMY_ICON_X    = -71;
	/// <summary>
	/// Offsets of the parts from the card root. Instantiate sets them as world positions while the
	/// new root still sits at the world origin, so parenting with world position kept turns them
	/// into local offsets. UpdateCard sets the same numbers directly as localPosition.
	/// </summary>
	public   static readonly int ARMY_ICON_Y    =174;
	public   static readonly int STAR_ICON_X   = -110;
	public   static readonly int STAR_ICON_Y   =-170;
	public   static readonly int LEVEL_X       =120;
	public   static readonly int LEVEL_Y        =-176;
	public   static readonly int CARDNAME_X    =0;
	public   static readonly int CARDNAME_Y     =-120;
	public   static readonly int STARS_WIDTH     =63;
	public   static readonly int STARS_HEIGHT   =59;

	//Detail info Display Size

	public   static readonly int CARD_ICON_WIDTH       = 80;
	public   static readonly int CARD_ICON_HEIGHT      = 80;
	//=================================================================================================
	//
	//										BASE CARD DISPLAY
	//
	//=================================================================================================
	public GameObject Instantiate( CardDisplayData carddisplayData, GameObject parentsGameObject) {
		//Holder for Card Entity
		cardEntityObject = new GameObject();
		// Initialization of Card Parts
		cardBackgroundImgOb = new GameObject();
		// Builds the whole card under a fresh root and returns that root. armyIcon2Obj is made up
		// front and destroyed further down when only one army icon is needed.
		cardFrameImgObj = new GameObject();
		armyIcon1Obj = new GameObject();
		armyIcon2Obj = new GameObject();
		cardLevelDisplayObj = new GameObject();
		cardNameImagObj = new GameObject ();
		this.mCardDisplayData = carddisplayData;

		//Assign CardBackground Image
		cardBackgroundImgOb.AddComponent<CardAnimCallback> ();
		// Adding an Image also adds a RectTransform, and the sizeDelta calls below rely on it. The
		// background also carries CardAnimCallback, and iTween's completion messages from the zoom
		// are sent to this object.
		cardBackgroundImg = cardBackgroundImgOb.AddComponent<Image>();
		cardFrameImg      = cardFrameImgObj.AddComponent<Image>();
		// Creating Level Display
		cardNameImg       = cardNameImagObj.AddComponent<Image>();
		cardLevelDisplay  = cardLevelDisplayObj.AddComponent<Text>();
		cardLevelDisplay.text      = Convert.ToString (carddisplayData.level);
		cardLevelDisplay.fontSize  = 30;
		cardLevelDisplay.alignment = TextAnchor.MiddleCenter;
		cardLevelDisplay.fontStyle = FontStyle.Bold;
		cardLevelDisplay.rectTransform.sizeDelta = new Vector2 (48, 48); 
		cardLevelDisplay.color     = new Color (255, 255, 255);

		// Loads Unity's built-in font by file name for the level text.
		cardLevelDisplay.font      = (Font)Resources.GetBuiltinResource (typeof(Font), FONT_NATIVE); 
		cardLevelDisplayObj.transform.position = new Vector3 (LEVEL_X, LEVEL_Y, 0);

		//Create sprite from Card Frame Background
		Sprite cardSprite = Sprite.Create(
			carddisplayData.displayBk, 
			new Rect (0, 0, carddisplayData.displayBk.width, carddisplayData.displayBk.height), 
			new Vector2(0.5f, 0.5f), 
			100
		);

		//Create sprite from Card Frame
		Sprite cardFrameSprites = Sprite.Create(
			carddisplayData.displayFrame, 
			new Rect (0, 0, carddisplayData.displayFrame.width, carddisplayData.displayFrame.height), 
			new Vector2(0.5f, 0.5f));

		//Name Image
		Sprite cardNameSprites = Sprite.Create (carddisplayData.displayName, new Rect (0, 0, carddisplayData.displayName.width, carddisplayData.displayName.height), 
			new Vector2 (0.5f, 0.5f));

		//Stars 
		starsList = StarsCellGenerator.StarForge (carddisplayData.stars, carddisplayData.potentialStars);
		// StarForge returns a new object for the current and potential star counts; it is
		// positioned now and parented with the other parts further down.
		starsList.transform.position = new Vector3 (STAR_ICON_X, STAR_ICON_Y, 0);



		//Assign sprite to Card Background
		cardBackgroundImg.sprite = cardSprite;
		// Background and frame share one size, 288.6 by 392.6, so the frame lines up exactly over
		// the background.
		cardBackgroundImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (HALF_CARD_WIDTH * HALF_NARROW_RATIO, HALF_CARD_HEIGHT * HALF_NARROW_RATIO);
		//Assign sprite to Card Frame
		cardFrameImg.sprite = cardFrameSprites;
		cardFrameImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (HALF_CARD_WIDTH * HALF_NARROW_RATIO, HALF_CARD_HEIGHT * HALF_NARROW_RATIO);

		//Assign Sprite to Card Name
		cardNameImg.sprite = cardNameSprites;
		cardNameImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (NAME_WIDTH * HALF_NARROW_RATIO, NAME_HEIGHT * HALF_NARROW_RATIO);
		// preserveAspect keeps the name texture's proportions inside the 221 by 92.3 box instead
		// of stretching it.
		cardNameImg.preserveAspect = true;
		cardNameImagObj.transform.position = new Vector3 (CARDNAME_X, CARDNAME_Y, 0);



		//Army Type
		List<Sprite> armyIconList = this.GenerateArmyType (carddisplayData.ArmyType, carddisplayData.ArmyType2);
		// GenerateArmyType returns one sprite when ArmyType2 is 0 and two otherwise, with the
		// ArmyType2 sprite first. In the two-icon branch armyIcon1 therefore shows the second army
		// type.
		if (armyIconList.Count == 1) {
			armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
			armyIcon1.sprite = armyIconList [0];
			armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
			armyIcon1.transform.SetParent (armyIcon1Obj.transform);
			armyIcon1Obj.transform.position = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
			armyIcon1Obj.name = TweenBetween.ARMY_ICON1;
			// With a single icon, the spare object is destroyed and armyIconTotalList stays null,
			// which tells the parenting code below and UpdateCard to use armyIcon1Obj directly.
			UnityEngine.Object.Destroy (armyIcon2Obj);
			armyIconTotalList = null;

		} else {
			armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
			armyIcon2 = armyIcon2Obj.AddComponent<Image> ();
			armyIconTotalList = new GameObject ();
			armyIcon1.sprite = armyIconList [0];
			armyIcon2.sprite = armyIconList [1];
			armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
			armyIcon2.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);

			// Icon 2 is parented first, so icon 1 becomes the later sibling and draws on top of
			// it.
			armyIcon2.transform.SetParent (armyIconTotalList.transform);
			armyIcon1.transform.SetParent (armyIconTotalList.transform);
			// The tween component lives on the holder; the icons are named with TweenBetween's
			// constants before it is started with both images.
			TweenBetween tween = armyIconTotalList.AddComponent<TweenBetween> ();
			armyIcon1.name = TweenBetween.ARMY_ICON1;
			armyIcon2.name = TweenBetween.ARMY_ICON2;
			tween.StartTween (armyIcon1, armyIcon2);
			// The holder is positioned after the icons are inside it, so both icons move with it
			// to the army offset.
			armyIconTotalList.transform.position = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
		}

		//Organize the hierarchy


		cardBackgroundImgOb.transform.SetParent(cardEntityObject.transform);
		// Parenting order sets draw order: the background goes first, the frame over it, then
		// icons, stars, level and name on top. SetParent keeps world positions here, which turns
		// the offsets set above into local ones.
		cardFrameImgObj.transform.SetParent(cardEntityObject.transform);

		// A null holder selects the single-icon object as the one to attach.
		if (armyIconTotalList != null) {
			armyIconTotalList.transform.SetParent (cardEntityObject.transform);
		} else {
			armyIcon1Obj.transform.SetParent (cardEntityObject.transform);
		}
		starsList.transform.SetParent(cardEntityObject.transform);
		cardLevelDisplayObj.transform.SetParent(cardEntityObject.transform);
		cardNameImagObj.transform.SetParent (cardEntityObject.transform);

		// The root copies the parent's local scale. Because it is attached with worldPositionStays
		// false below, that copy remains its local scale under the parent.
		cardEntityObject.transform.localScale = new Vector3(
			parentsGameObject.transform.localScale.x,
			parentsGameObject.transform.localScale.y,
			parentsGameObject.transform.localScale.z
		);
		cardEntityObject.name = "CardEntityDisplay";
		cardBackgroundImgOb.name = "CardBackground";
		cardFrameImgObj.name = "CardFrame";
		starsList.name = "starsList";
		if (armyIconTotalList != null) {
			armyIconTotalList.name = "armyIconList";
		}
		cardLevelDisplayObj.name = "levelObj";
		cardNameImagObj.name = "cardName";

		// Passing false keeps the root's local position, rotation and scale, so it lands at the
		// parent's origin with the copied scale.
		cardEntityObject.transform.SetParent(parentsGameObject.transform, false);


		// The new frame object carries only an Image, so its CanvasGroup lookup finds nothing,
		// setting a property on the result throws, and the catch adds the groups. The frame's
		// group stops raycasts, so presses fall through to the background underneath, and the
		// background's group keeps blocking so its EventTrigger receives them.
		try {
			CanvasGroup cg;
			cg = cardFrameImgObj.GetComponent<CanvasGroup> ();
			cg.blocksRaycasts = false;
			cg.alpha = 1;
			CanvasGroup cgBack;
			cgBack = cardBackgroundImgOb.GetComponent<CanvasGroup> ();
			cgBack.blocksRaycasts = true;
		} catch (Exception e) {
			CanvasGroup cg;
			cg = cardFrameImgObj.AddComponent<CanvasGroup> ();
			cg.blocksRaycasts = false;
			cg.alpha = 1;
			CanvasGroup cgBack;
			cgBack = cardBackgroundImgOb.AddComponent<CanvasGroup> ();
			cgBack.blocksRaycasts = true;
		}

		// A press on the background starts the zoom through OnPointerDown.
		EventTrigger et = cardBackgroundImgOb.gameObject.AddComponent<EventTrigger> ();
		AddListener (et, EventTriggerType.PointerDown, OnPointerDown);
		return cardEntityObject;
	
	}


	/// <summary>
	/// Same build as the other overload, except the background gets a newly added component of type
	/// T when AnimCallback is not null, and CardAnimCallback otherwise. The argument itself is only
	/// tested for null and is never attached.
	/// </summary>
	public GameObject Instantiate<T> (CardDisplayData carddisplayData, GameObject parentsGameObject, T AnimCallback) where T: RotateDone{
		//Holder for Card Entity
		cardEntityObject = new GameObject();
		// Initialization of Card Parts
		cardBackgroundImgOb = new GameObject();
		cardFrameImgObj = new GameObject();
		armyIcon1Obj = new GameObject();
		armyIcon2Obj = new GameObject();
		cardLevelDisplayObj = new GameObject();
		cardNameImagObj = new GameObject ();
		this.mCardDisplayData = carddisplayData;

		//Assign CardBackground Image
		if (AnimCallback != null) {
			cardBackgroundImgOb.AddComponent<T> ();
		} else {
			Debug.Log (" AnimCallback NULL");
			cardBackgroundImgOb.AddComponent<CardAnimCallback> ();
		}
		cardBackgroundImg = cardBackgroundImgOb.AddComponent<Image>();
		cardFrameImg      = cardFrameImgObj.AddComponent<Image>();
		// Creating Level Display
		cardNameImg       = cardNameImagObj.AddComponent<Image>();
		cardNameImg.preserveAspect = true;
		cardLevelDisplay  = cardLevelDisplayObj.AddComponent<Text>();
		cardLevelDisplay.text      = Convert.ToString (carddisplayData.level);
		cardLevelDisplay.fontSize  = 30;
		cardLevelDisplay.alignment = TextAnchor.MiddleCenter;
		cardLevelDisplay.fontStyle = FontStyle.Bold;
		cardLevelDisplay.color     = new Color (255, 255, 255);
		cardLevelDisplay.rectTransform.sizeDelta = new Vector2 (48, 48); 

		cardLevelDisplay.font      = (Font)Resources.GetBuiltinResource (typeof(Font), FONT_NATIVE); 
		cardLevelDisplayObj.transform.position = new Vector3 (LEVEL_X, LEVEL_Y, 0);

		//Create sprite from Card Frame Background
		Sprite cardSprite = Sprite.Create (
			                    carddisplayData.displayBk, 
			                    new Rect (0, 0, carddisplayData.displayBk.width, carddisplayData.displayBk.height), 
			                    new Vector2 (0.5f, 0.5f), 
			                    100
		                    );

		//Create sprite from Card Frame
		Sprite cardFrameSprites = Sprite.Create (
			                          carddisplayData.displayFrame, 
			                          new Rect (0, 0, carddisplayData.displayFrame.width, carddisplayData.displayFrame.height), 
			                          new Vector2 (0.5f, 0.5f));

		//Name Image

		Sprite cardNameSprites = Sprite.Create (
			                         carddisplayData.displayName, 
			                         new Rect (0, 0, carddisplayData.displayName.width, carddisplayData.displayName.height), 
			                         new Vector2 (0.5f, 0.5f));
		//Stars 
		starsList = StarsCellGenerator.StarForge (carddisplayData.stars, carddisplayData.potentialStars);
		starsList.transform.position = new Vector3 (STAR_ICON_X, STAR_ICON_Y, 0);



		//Assign sprite to Card Background
		cardBackgroundImg.sprite = cardSprite;
		cardBackgroundImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (HALF_CARD_WIDTH * HALF_NARROW_RATIO, HALF_CARD_HEIGHT * HALF_NARROW_RATIO);
		//Assign sprite to Card Frame
		cardFrameImg.sprite = cardFrameSprites;
		cardFrameImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (HALF_CARD_WIDTH * HALF_NARROW_RATIO, HALF_CARD_HEIGHT * HALF_NARROW_RATIO);

		//Assign Sprite to Card Name
		cardNameImg.sprite = cardNameSprites;
		cardNameImg.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (NAME_WIDTH * HALF_NARROW_RATIO, NAME_HEIGHT * HALF_NARROW_RATIO);
		cardNameImagObj.transform.position = new Vector3 (CARDNAME_X, CARDNAME_Y, 0);


		//Army Type
		List<Sprite> armyIconList = this.GenerateArmyType (carddisplayData.ArmyType, carddisplayData.ArmyType2);
		// Army icons are laid out exactly as in the non-generic overload.
		if (armyIconList.Count == 1) {
			armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
			armyIcon1.sprite = armyIconList [0];
			armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
			armyIcon1.transform.SetParent (armyIcon1Obj.transform);
			armyIcon1Obj.transform.position = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
			armyIcon1Obj.name = TweenBetween.ARMY_ICON1;
			UnityEngine.Object.Destroy (armyIcon2Obj);
			armyIconTotalList = null;

		} else {
			armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
			armyIcon2 = armyIcon2Obj.AddComponent<Image> ();
			armyIconTotalList = new GameObject ();
			armyIcon1.sprite = armyIconList [0];
			armyIcon2.sprite = armyIconList [1];
			armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
			armyIcon2.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
			armyIcon2.transform.SetParent (armyIconTotalList.transform);
			armyIcon1.transform.SetParent (armyIconTotalList.transform);
			TweenBetween tween = armyIconTotalList.AddComponent<TweenBetween> ();
			armyIcon1.name = TweenBetween.ARMY_ICON1;
			armyIcon2.name = TweenBetween.ARMY_ICON2;
			tween.StartTween (armyIcon1, armyIcon2);
			armyIconTotalList.transform.position = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
		}
		//Organize the hierarchy


		cardBackgroundImgOb.transform.SetParent(cardEntityObject.transform);
		cardFrameImgObj.transform.SetParent(cardEntityObject.transform);

		if (armyIconTotalList != null) {
			armyIconTotalList.transform.SetParent (cardEntityObject.transform);
		} else {
			armyIcon1Obj.transform.SetParent (cardEntityObject.transform);
		}
		starsList.transform.SetParent( cardEntityObject.transform);
		cardLevelDisplayObj.transform.SetParent(cardEntityObject.transform);
		cardNameImagObj.transform.SetParent (cardEntityObject.transform);

		cardEntityObject.transform.localScale = new Vector3(
			parentsGameObject.transform.localScale.x,
			parentsGameObject.transform.localScale.y,
			parentsGameObject.transform.localScale.z
		);
		cardEntityObject.name = "CardEntityDisplay";
		cardBackgroundImgOb.name = "CardBackground";
		cardFrameImgObj.name = "CardFrame";
		starsList.name = "starsList";
		if (armyIconTotalList != null) {
			armyIconTotalList.name = "armyIconList";
		}
		cardLevelDisplayObj.name = "levelObj";
		cardNameImagObj.name = "cardName";

		cardEntityObject.transform.SetParent(parentsGameObject.transform, false);


		// As in the other overload, the catch adds the CanvasGroups that the pointer handlers
		// later look up on the background.
		try {
			CanvasGroup cg;
			cg = cardFrameImgObj.GetComponent<CanvasGroup> ();
			cg.blocksRaycasts = false;
			cg.alpha = 1;
			CanvasGroup cgBack;
			cgBack = cardBackgroundImgOb.GetComponent<CanvasGroup> ();
			cgBack.blocksRaycasts = true;
		} catch (Exception e) {
			CanvasGroup cg;
			cg = cardFrameImgObj.AddComponent<CanvasGroup> ();
			cg.blocksRaycasts = false;
			cg.alpha = 1;
			CanvasGroup cgBack;
			cgBack = cardBackgroundImgOb.AddComponent<CanvasGroup> ();
			cgBack.blocksRaycasts = true;
		}
		EventTrigger et = cardBackgroundImgOb.gameObject.AddComponent<EventTrigger> ();
		AddListener (et, EventTriggerType.PointerDown, OnPointerDown);
		return cardEntityObject;
	}
	/// <summary>
	/// Attaches action to the trigger's entry for type. When no such entry exists, it creates one
	/// holding the action. When one already exists, the action is not attached and that same entry
	/// is appended once more. Both pointer handlers clear the list before calling, so in their case
	/// a fresh entry is always created.
	/// </summary>
	public void AddListener(EventTrigger eventTrigger, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> action){
		// Makes sure the list exists before it is searched.
		if (eventTrigger.delegates == null) {
			eventTrigger.delegates = new List<EventTrigger.Entry> ();
		}
		List<EventTrigger.Entry> delegates = eventTrigger.delegates;
		EventTrigger.Entry entry = delegates.Find(e => e.eventID == type);
		if (entry == null) {
			entry = new EventTrigger.Entry();
			entry.eventID = type;
			entry.callback =  new EventTrigger.TriggerEvent();
			entry.callback.AddListener(action);
		}
		eventTrigger.delegates.Add(entry);

	}
	/// <summary>
	/// On the first press, turns the background 90 degrees and scales and moves it to screen centre
	/// over half a second. It then rewires the trigger so the next press runs ChangeImg. Nothing
	/// happens while the data's canClick is false.
	/// </summary>
	public void OnPointerDown(BaseEventData eventData){
		if (mCardDisplayData.canClick) {
			// Saved in world space to match the world-space MoveTo in ChangeImg.
			positionOld = this.cardBackgroundImgOb.transform.position;
			//		new event for ZOOM IN
			Image image =  this.cardBackgroundImgOb.GetComponent<Image> ();
			// Scales for the card after its 90-degree turn: its width, now vertical, becomes 1136
			// × height/width and its height becomes 1136, a box with the screen's proportions. For
			// example, a 1920×1080 screen and the 288.6 by 392.6 background give X = 639 / 288.6 ≈
			// 2.21 and Y = 1136 / 392.6 ≈ 2.89.
			float newScaleX = (1136 * ((float)Screen.height / Screen.width)) / image.rectTransform.rect.width;
			float newScaleY = 1136f / image.rectTransform.rect.height;

			// World point under the screen centre; the card keeps its own z, so only x and y
			// change.
			Vector3 middlePT = UnityEngine.Camera.main.ScreenToWorldPoint (new Vector3 ((int)(Screen.width / 2), (int)(Screen.height / 2)));
			float x = middlePT.x;
			float y = middlePT.y;
			float z = this.cardBackgroundImgOb.transform.position.z; 

			Debug.Log("cardH" + image.rectTransform.rect.height + " cardW" + image.rectTransform.rect.width + " middlePT" + middlePT);
			// When the turn ends, iTween sends OnCardRotateDone with the card id to the background
			// object, which carries the callback component added at build time.
			iTween.RotateTo (this.cardBackgroundImgOb, iTween.Hash (
				"rotation", new Vector3 (0, 0, 90), 
				"time", 0.5f, 
				"easetype", iTween.EaseType.easeInSine,
				"oncomplete", "OnCardRotateDone",
				"oncompletetarget", this.cardBackgroundImgOb, 
				"oncompleteparams", mCardDisplayData.cardId 
			));
			iTween.ScaleTo (this.cardBackgroundImgOb.gameObject,iTween.Hash("scale",new Vector3(newScaleX,newScaleY,1),"time",0.5f, "easeType", iTween.EaseType.easeOutSine));
			iTween.MoveTo (this.cardBackgroundImgOb, iTween.Hash ("position", new Vector3 (x, y, z), "time", 0.5f, "easeType",iTween.EaseType.easeOutSine));
			// Making the background the last sibling draws it above the frame, stars and other
			// parts while it is zoomed.
			this.cardBackgroundImgOb.transform.SetAsLastSibling ();
			// The single PointerDown entry is replaced so the next press reverses the zoom;
			// clearing the list first makes AddListener build a fresh entry.
			EventTrigger et =  this.cardBackgroundImgOb.GetComponent<EventTrigger> ();
			et.delegates.Clear ();
			AddListener (et, EventTriggerType.PointerDown, ChangeImg);

			this.cardBackgroundImgOb.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
	}
	/// <summary>
	/// Reverses OnPointerDown: rotates back to 0, scales back to 1 and returns to the saved
	/// position, then rewires the trigger back to OnPointerDown. It depends on positionOld from the
	/// preceding zoom, and only OnPointerDown attaches this handler.
	/// </summary>
	private void ChangeImg(BaseEventData eventData){
		iTween.RotateTo (this.cardBackgroundImgOb, iTween.Hash (
			"rotation", new Vector3 (0, 0, 0), 
			"time", 0.5f, 
			"easetype", iTween.EaseType.easeInSine,
			"oncomplete", "OnCardRotateRevertDone",
			"oncompletetarget", this.cardBackgroundImgOb, 
			"oncompleteparams", mCardDisplayData.cardId
			));
		// A scale of 1 is the background's local scale before the zoom, since it was created fresh
		// and never rescaled.
		iTween.ScaleTo (this.cardBackgroundImgOb.gameObject,iTween.Hash("scale",new Vector3(1,1,1),"time",0.5f, "easeType", iTween.EaseType.easeOutSine));

		// No easing is given here, so iTween's default applies, unlike the sine easing used on the
		// way in.
		iTween.MoveTo (this.cardBackgroundImgOb, iTween.Hash ("position", new Vector3 (positionOld.x, positionOld.y, positionOld.z ), "time", 0.5f));

		EventTrigger et =  this.cardBackgroundImgOb.GetComponent<EventTrigger> ();
		et.delegates.Clear ();
		AddListener (et, EventTriggerType.PointerDown, OnPointerDown);

		this.cardBackgroundImgOb.GetComponent<CanvasGroup> ().blocksRaycasts = false;

		Debug.Log ("Change Image");
	}
	public void FadeIn(){
		
	}

	public void onupdate(){
		Debug.Log ("onUpdate****");
	}	
	/// <summary>
	/// Refreshes an already built card in place from new data: level text, the three sprites, the
	/// star strip and the army icon layout, switching between one icon and the tweened pair as
	/// needed. Part sizes set at build time are kept, except where a part is recreated.
	/// </summary>
	public void UpdateCard(CardDisplayData carddisplayData){
		// Before Instantiate the root is null, and null data gives nothing to show, so both cases
		// log and return.
		if (cardEntityObject == null || carddisplayData == null) {
			Debug.Log ("cardEntityObject == null || carddisplayData == null");
			return;
		}
		this.mCardDisplayData = carddisplayData;
		cardLevelDisplay.text      = Convert.ToString (carddisplayData.level);
		//Create sprite from Card Frame Background
		Sprite cardSprite = Sprite.Create(
			carddisplayData.displayBk, 
			new Rect (0, 0, carddisplayData.displayBk.width, carddisplayData.displayBk.height), 
			new Vector2(0.5f, 0.5f), 
			100
		);

		//Create sprite from Card Frame
		Sprite cardFrameSprites = Sprite.Create(
			carddisplayData.displayFrame, 
			new Rect (0, 0, carddisplayData.displayFrame.width, carddisplayData.displayFrame.height), 
			new Vector2(0.5f, 0.5f));


		//Name Image

		Sprite cardNameSprites = Sprite.Create (
			carddisplayData.displayName, 
			new Rect (0, 0, carddisplayData.displayName.width, carddisplayData.displayName.height), 
			new Vector2 (0.5f, 0.5f));
		//Stars 

		int starsIndex = starsList.transform.GetSiblingIndex ();
		// The sibling index is read before Destroy so the new strip can take the same draw-order
		// slot. Destroy takes effect at the end of the frame, so the old strip still occupies that
		// slot when the new one is inserted there, and it drops out afterwards.
		Destroy (starsList);
		starsList = StarsCellGenerator.StarForge (carddisplayData.stars, carddisplayData.potentialStars );
		// Parented with false and then given a localPosition, because by now the root may sit
		// anywhere, at any scale.
		starsList.transform.SetParent (cardEntityObject.transform, false);
		starsList.transform.localPosition = new Vector3 (STAR_ICON_X, STAR_ICON_Y, 0);
		starsList.transform.SetSiblingIndex (starsIndex);
		starsList.name = "starsList";
		

		//Assign sprite to Card Background
		cardBackgroundImg.sprite = cardSprite;
		//Assign sprite to Card Frame
		cardFrameImg.sprite = cardFrameSprites;
		//Assign Sprite to Card Name
		cardNameImg.sprite = cardNameSprites;

		//Army Type
		List<Sprite> armyIconList = this.GenerateArmyType (carddisplayData.ArmyType, carddisplayData.ArmyType2);
		// One icon wanted: armyIcon1Obj is reused, and an Image is added and sized only if it has
		// none.
		if (armyIconList.Count == 1) {
			armyIcon1 = armyIcon1Obj.GetComponent<Image> ();
			if (armyIcon1 == null) {
				armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
				armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
				armyIcon1.transform.SetParent (armyIcon1Obj.transform);
				armyIcon1Obj.transform.position = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
				armyIcon1Obj.name = TweenBetween.ARMY_ICON1;
			} 
			armyIcon1.sprite = armyIconList [0];


			// Coming from the paired layout, armyIcon1Obj is first moved out of the holder to the
			// root, into the holder's draw slot. Otherwise destroying the holder next would
			// destroy it too.
			if (armyIconTotalList != null) {
				armyIcon1Obj.SetActive (true);
				armyIcon1Obj.transform.SetParent (cardEntityObject.transform, false);
				armyIcon1Obj.transform.localPosition = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
				armyIcon1Obj.transform.SetSiblingIndex (armyIconTotalList.transform.GetSiblingIndex ());
			}
			Destroy (armyIcon2Obj);
			// The holder and the second icon go away, and the null field marks the single-icon
			// layout again.
			Destroy (armyIconTotalList);
			armyIconTotalList = null;
		} else {
			// Two icons wanted and no holder yet: one is built with a TweenBetween at the army
			// offset, in icon 1's draw slot. Icon 1 moves inside it at its centre, and a new
			// second object is made because the old one was destroyed for the single layout.
			if (armyIconTotalList == null) {
				armyIconTotalList = new GameObject ();
				armyIconTotalList.AddComponent<TweenBetween> ();
				armyIconTotalList.transform.SetParent (cardEntityObject.transform, false);
				armyIconTotalList.transform.localPosition = new Vector3 (ARMY_ICON_X, ARMY_ICON_Y, 0);
				armyIconTotalList.transform.SetSiblingIndex (armyIcon1Obj.transform.GetSiblingIndex ());
				armyIcon1Obj.transform.SetParent (armyIconTotalList.transform, false);
				armyIcon1Obj.transform.localPosition = Vector3.zero;
				armyIcon2Obj = new GameObject ();
			}
			// Whether the holder is new or kept, each icon gets an Image only if it lacks one, so
			// repeated updates reuse the existing images.
			armyIcon1 = armyIcon1Obj.GetComponent<Image> ();
			if (armyIcon1 == null) {
				armyIcon1 = armyIcon1Obj.AddComponent<Image> ();
				armyIcon1.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
				armyIcon1.transform.SetParent (armyIconTotalList.transform);
				armyIcon1.name = TweenBetween.ARMY_ICON1;
			}

			armyIcon2 = armyIcon2Obj.GetComponent<Image> ();
			if (armyIcon2 == null) {
				armyIcon2 = armyIcon2Obj.AddComponent<Image> ();
				armyIcon2.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ARMY_ICON1_WIDTH * HALF_NARROW_RATIO, ARMY_ICON1_HEIGHT * HALF_NARROW_RATIO);
				armyIcon2.transform.SetParent (armyIconTotalList.transform, false);
				// Icon 2 goes first among the holder's children, so icon 1 draws on top, matching
				// the order Instantiate creates.
				armyIcon2.transform.SetAsFirstSibling ();
				armyIcon2.name = TweenBetween.ARMY_ICON2;
			}
			armyIcon1.sprite = armyIconList [0];
			armyIcon2.sprite = armyIconList [1];

			// The group holder and its TweenBetween were made above when missing; the tween is
			// restarted with the new icons.
			TweenBetween tween = armyIconTotalList.GetComponent<TweenBetween> ();
			tween.StartTween (armyIcon1, armyIcon2);

		}




		//Organize the hierarchy


		if (armyIconTotalList != null) {
			armyIconTotalList.transform.SetParent (cardEntityObject.transform);
		} else {
			armyIcon1Obj.transform.SetParent (cardEntityObject.transform);
		}
		if (armyIconTotalList != null) {
			armyIconTotalList.name = "armyIconList";
		}
	}

	public void setAlpha(float newAlpha){
		Debug.Log ("onAlpha*************");
	}
	/// <summary>
	/// Returns the army icon sprites: one when armyType2 is 0, otherwise two, with armyType2's
	/// sprite first and armyType's last. Each sprite uses a cloned copy of the loaded texture. A
	/// missing resource makes Resources.Load return null, and Object.Instantiate then throws.
	/// </summary>
	private List<Sprite> GenerateArmyType(int armyType, int armyType2){
		Texture2D armyIconTexture = null, armyIconTexture2 = null;
		List<Sprite> iconList = new List<Sprite>();
		armyIconTexture = (Texture2D)UnityEngine.Object.Instantiate (
			Resources.Load(createArmyTexturebyArmyType(armyType),typeof(Texture2D)));
		Sprite armyIconSprite =  Sprite.Create(
			armyIconTexture, 
			new Rect (0, 0, armyIconTexture.width, armyIconTexture.height), 
			new Vector2(0.5f, 0.5f));

		// Any nonzero second type adds a second sprite, placed ahead of the first.
		if (armyType2 != 0) {
			armyIconTexture2 = (Texture2D)UnityEngine.Object.Instantiate (
				Resources.Load (createArmyTexturebyArmyType (armyType2), typeof(Texture2D)));
			Sprite armyIconSprite2 = Sprite.Create (
				                         armyIconTexture2, 
				                         new Rect (0, 0, armyIconTexture2.width, armyIconTexture2.height), 
				                         new Vector2 (0.5f, 0.5f));
			iconList.Add (armyIconSprite2);


		} 
		iconList.Add (armyIconSprite);
		return iconList;

	}
	/// <summary>
	/// Returns the path at index 1 of ARMY_LIST for every armyType value.
	/// </summary>
	private string createArmyTexturebyArmyType(int armyType){
		return CardDisplayEntity.ARMY_LIST [1];
	}

	/// <summary>
	/// Builds a centred sprite from a clone of the cardAccessory/card_frame texture; frameType does
	/// not affect the result.
	/// </summary>
	public  Sprite setFrameType(int frameType){
		Texture2D cardFrameTexture = null;
		cardFrameTexture = (Texture2D)UnityEngine.Object.Instantiate (
			Resources.Load("cardAccessory/card_frame",typeof(Texture2D)));
		Sprite cardFrameSprites =  Sprite.Create(
		cardFrameTexture, 
			new Rect (0, 0, cardFrameTexture.width, cardFrameTexture.height), 
			new Vector2(0.5f, 0.5f));
		return cardFrameSprites;
	}
	/// <summary>
	/// Builds a centred sprite from a clone of the cardAccessory/card_star_on texture; neither star
	/// count affects the result.
	/// </summary>
	public Sprite setCharStar(int starCurrentStars, int starTotalStarts){
		Texture2D cardStarSprite = null;
		cardStarSprite = (Texture2D)UnityEngine.Object.Instantiate (
			Resources.Load ("cardAccessory/card_star_on", typeof(Texture2D)));
		Sprite cardStarSprites = Sprite.Create (
			                         cardStarSprite, 
			                         new Rect (0, 0, cardStarSprite.width, cardStarSprite.height), 
			                         new Vector2 (0.5f, 0.5f));
		return cardStarSprites;
	}
}
