/*
 * Shows a card icon with an army-type frame and lock, mask and tint states for evolution screens.
 * setData builds a level-1 CardEntity from static data and sets the sprites. setState shows or
 * hides the overlays and tints the icon and frame for each state. A press held longer than 0.2 s
 * opens a character-detail popup: pointer down and up set a flag and a start time, and Update
 * polls them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CharIcon : MWGUIPageMobile, IEventSystemHandler, IPointerDownHandler, IPointerUpHandler
{
	public enum EVOLUTION_CARD_STATE {
		NONE,
		VAILD,
		INVAILD,
		LOCKED,
		UNKNOWN,
		NOTREQUIRE
	};

    private float startTime;

    private bool tounching;

    private CardEntity cardData;

    private Image imgMask;

    private GameObject imgLock;

    private Image imgIcon;

    private Image imgBound;
	
	public CharIcon() : base()
	{
	}

    void Awake()
    {
        OnAwake();
    }

	public virtual void OnAwake()
	{
		imgMask = GetComp<Image>("Mask");
		// The lock is found through its Image component but stored as its GameObject, because only
		// its active state is toggled.
		imgLock = GetComp<Image>("Lock").gameObject;
		imgIcon = GetComp<Image>("Icon");
		imgBound = GetComp<Image>("Icon/Image");
	}


    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log(this.gameObject.name + " Was Clicked.");
        startTime = Time.time;
        tounching = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        tounching = false;
        startTime = 0.0f;
    }

    void Start()
    {
    }

    void Update()
    {
        Tounching();
    }

    public virtual void setData(CardStaticData staticdata)
    {
        // The entity is created at level 1 and its attributes are computed before the popup can
        // display it.
        cardData = new CardEntity(staticdata.cardID, 1);
		cardData.updateAttribute();
        Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", staticdata.cardID), GameDefine.CARD_ICON);
        Sprite sprite = Utils.TextureToSprite(tex);
        imgIcon.sprite = sprite;
		
		// The frame sprite name depends on both army types of the card.
		Sprite spriteBound = Utils.TextureToSprite( (Texture2D)Resources.Load(string.Format( "cardAccessory/{0}", CardManager.getCardIconFrameBorder(staticdata.ArmyType1, staticdata.ArmyType2)), typeof(Texture2D)));
		imgBound.sprite = spriteBound;
    }
	
	public void setState( EVOLUTION_CARD_STATE state ) {
		// Colours are reset to white first so a grey tint from a previous state does not carry
		// over. Each case then only changes some objects and leaves the others as they were. For
		// example, UNKNOWN leaves the mask unchanged and INVAILD leaves the frame's active state
		// unchanged.
		imgBound.color = Color.white;
		imgIcon.color  = Color.white;
		switch( state ) {
		case EVOLUTION_CARD_STATE.LOCKED:
			imgLock.SetActive( true );
			imgBound.gameObject.SetActive( true );
			imgMask.gameObject.SetActive( false );
			break;
		case EVOLUTION_CARD_STATE.VAILD:	
			imgLock.SetActive( false );
			imgBound.gameObject.SetActive( true );
			imgMask.gameObject.SetActive( false );
			break;
		case EVOLUTION_CARD_STATE.NOTREQUIRE:
			// NOTREQUIRE hides the whole icon, so a later state needs the object to be reactivated
			// before it becomes visible.
			gameObject.SetActive( false );
			break;
		case EVOLUTION_CARD_STATE.INVAILD:
			imgLock.SetActive( false );
			imgMask.gameObject.SetActive( false );
			
			imgIcon.color = Color.gray;
			imgBound.color = Color.gray;
			
			break;
		case EVOLUTION_CARD_STATE.NONE:
			imgIcon.color = Color.gray;
			imgBound.color = Color.gray;
			imgLock.SetActive( false );
			imgMask.gameObject.SetActive( true );
			break;
		case EVOLUTION_CARD_STATE.UNKNOWN:
			imgLock.SetActive( false );
			imgBound.gameObject.SetActive( false );
			imgIcon.sprite = (Sprite)Resources.Load("cardAccessory/card_unknown", typeof(Sprite));
			break;
		}
	}

    private void Tounching()
    {
        // Fires once per press, because the flag is cleared after the popup opens. A release
        // before 0.2 s resets the flag, so nothing opens. It never fires before setData has
        // supplied cardData.
        if (tounching && ((Time.time - startTime) > 0.2f) && (null != cardData))
        {
            GameObject go = AlertMgr.getInstance.createPopup((int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            CharPopupGUIMobile charpop = go.GetComponent<CharPopupGUIMobile>();
            charpop.setData(cardData);
            tounching = false;
        }
    }
}
