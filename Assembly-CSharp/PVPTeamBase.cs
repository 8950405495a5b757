/*
 * A team slot widget built on FensalixBase. It shows a card portrait, frame and level, HP and
 * attack values, and forwards touch events to four delegates set by its owner. Awake caches the
 * children, and Start localizes the labels and adds a FensalixLongPressHandler that raises the
 * long-press delegate. OnDrag and OnDrop raise their delegates only when Dragable, while
 * OnPointerDown raises the click delegate on every press. The delegates are called without null
 * checks, so the owner must assign each one before the slot can receive that input.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PVPTeamBase : FensalixBase
{
  private Text txtHpTitle;
  private Text txtAtkTitle;
  private Text txtLVTitle;

  private Text txtHp;
  private Text txtAtk;
  private Text txtLV;
  private Image img_teamIcon ;
  private Image img_bound ;
  private Image img_selected;
  private Transform tbasicDetail;


  private float startTime;
  private bool _enable;

  public int Index
  {
    get
    {
      return index;
    }
    set
    {
      index = value;
    }
  }

  /// <summary>
  /// When false, setSelected leaves the overlay as it is.
  /// </summary>
  public bool Selectable
  {
    get { return _selectable; }
    set { _selectable = value; }
  }
  
  /// <summary>
  /// Each callback receives this slot, so one owner can serve many slots.
  /// </summary>
  public OnItemDidDrop OnItemDidDropDelegate;
  public OnItemDidDrag OnItemDidDragDelegate;
  public OnItemDidLongPress OnItemDidLongPressDelegate;
  public OnItemDidClickInside OnItemDidClickInsideDelegate;
  public delegate void OnItemDidDrop(PVPTeamBase item);
  public delegate void OnItemDidDrag(PVPTeamBase item);
  public delegate void OnItemDidLongPress(PVPTeamBase item);
  public delegate void OnItemDidClickInside(PVPTeamBase item);

  private int index;

  private bool _selectable = true;

  public override void Awake()
  {
    base.Awake();
    txtHpTitle = GetComp<Text>("CharIcon/basicState/attrLabel/HPLabel");
    txtLVTitle = GetComp<Text>("CharIcon/basicState/attrLabel/LVLabel");
    txtAtkTitle = GetComp<Text>("CharIcon/basicState/attrLabel/ATKLabel");

    tbasicDetail = GetComp<Transform>("CharIcon/basicState");
    txtHp = this.GetComp<Text>("CharIcon/basicState/attrValue/HP");
    txtLV = this.GetComp<Text>("CharIcon/basicState/attrValue/LV");
    txtAtk = this.GetComp<Text>("CharIcon/basicState/attrValue/ATK");
    img_teamIcon = this.GetComp<Image>("CharIcon/Icon");
    img_bound = this.GetComp<Image>("CharIcon/Icon/bound");
    img_selected = this.GetComp<Image> ("CharIcon/SelectedOverLay");
  }

  void Start ()
  {
    txtHpTitle.text = MultiLanguage.Format("myCard/info/hp");
    txtLVTitle.text = MultiLanguage.Format("com/info/level");
    txtAtkTitle.text = MultiLanguage.Format("myCard/info/atk");
    this.addTouchEvent (new FensalixLongPressHandler ());
  }

  /// <summary>
  /// Loads the frame chosen from the two card types, then shows level, HP and attack as plain
  /// numbers.
  /// </summary>
  public void setCharAttributte(int cardid,int cardType1, int cardType2, int lv, int hp,int attk, int speed, int miss, int hit, int repair)
  {
    // The frame is loaded as a Texture2D and converted with Utils.TextureToSprite before use.
    var frameTexture=(Texture2D)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(cardType1, cardType2)),typeof(Texture2D));
    var frameSprite=Utils.TextureToSprite(frameTexture);
    img_bound.gameObject.GetComponent<Image>().sprite=frameSprite;
    img_bound.gameObject.GetComponent<Image>().color = new Color(1,1,1,1);

    txtHp.text = string.Format("{0}", hp);
    txtLV.text = string.Format("{0}", lv);
    txtAtk.text = string.Format("{0}", attk);
    
    this.setIconImage(cardid);
  }

  /// <summary>
  /// This overload colors each shown value by its change: cyan for a rise, red for a drop, white
  /// for no change. For example, hp 480 with hpchange -20 becomes
  /// "&lt;Color=#ff0000&gt;480&lt;/Color&gt;". The tags rely on Unity rich text being enabled on
  /// the Text.
  /// </summary>
  public void setCharAttributte(int cardid,int cardType1, int cardType2, int lv, int hp,int attk, int speed, int miss, int hit, int repair, int levelchange, int hpchange, int atkchange, int speedchange,int misschange,int hitChange)
  {
    var frameTexture=(Texture2D)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(cardType1, cardType2)),typeof(Texture2D));
    var frameSprite=Utils.TextureToSprite(frameTexture);
    img_bound.gameObject.GetComponent<Image>().sprite=frameSprite;
    img_bound.gameObject.GetComponent<Image>().color = new Color(1,1,1,1);

    var format = "<Color={0}>{1}</Color>";
    var red = "#ff0000";
    var cyan = "#00ffff";
    var white = "#ffffff";

    txtHp.text = string.Format(format,
      hpchange > 0 ? cyan : hpchange < 0 ? red : white,
      hp);
    txtLV.text = string.Format(format,
      levelchange > 0 ? cyan : levelchange < 0 ? red : white,
      lv);
    txtAtk.text = string.Format(format,
      atkchange > 0 ? cyan : atkchange < 0 ? red : white,
      attk);

    this.setIconImage(cardid);
  }

  public void setIconImage(int cardID)
  {
    // The card id is turned into a string key for the card texture lookup.
    var iconTexture = CardBundleManager.instance.getCardTexture(string.Format("{0}", cardID), GameDefine.CARD_ICON);
    var iconSprite = Utils.TextureToSprite(iconTexture);
    img_teamIcon.sprite=iconSprite;
  }

  public void setSelected(bool v)
  {
    // Only a selectable slot shows or hides its overlay.
    if (_selectable)
    {
      img_selected.gameObject.SetActive(v);

    }
  }

  /// <summary>
  /// Disabling hides the portrait and the value block and also clears the selection overlay through
  /// setSelected. The overlay is only cleared if the slot is selectable.
  /// </summary>
  public void setEnable(bool v)
  {
    _enable = v;
    img_teamIcon.gameObject.SetActive(v);
    tbasicDetail.gameObject.SetActive(v);
    setSelected(false);
  }

  public override void Update()
  {
    base.Update ();

  }

	#region IEndDragHandler Protocol

	public void OnEndDrag(PointerEventData eventData)
	{

	}

  #endregion

  #region IDragHandler

  public override void OnDrag(PointerEventData eventData)
  {
    base.OnDrag (eventData);

    // Dragable comes from FensalixBase, and non-draggable slots raise nothing.
    if (this.Dragable)
    {
      OnItemDidDragDelegate (this);
    }
  }
  #endregion

  #region IDropHandler

  public override void OnDrop(PointerEventData eventData)
  {
    base.OnDrop (eventData);

    if (this.Dragable)
    {
      // The drop delegate receives the slot that was dropped onto.
      OnItemDidDropDelegate(this);
    }
  }
  #endregion

  #region IPointerUpHandler Protocol

  public override void OnPointerUp(PointerEventData eventData)
  {
    base.OnPointerUp (eventData);
  }
  #endregion
  #region IPointerDownHandler Protocol

  public override void OnPointerDown(PointerEventData eventData)
  {
    base.OnPointerDown (eventData);

    // Every pointer down raises the click delegate, including a press that goes on to become a
    // drag.
    this.OnItemDidClickInsideDelegate (this);
  }
  #endregion

  #region BaseCardItem Protocol
  
  /// <summary>
  /// Called by the FensalixLongPressHandler that Start adds.
  /// </summary>
  public override void FensalixOnLongPressDelegate(FensalixBase b)
  {
    // Forwards the long press to the owner's delegate with this slot.
    this.OnItemDidLongPressDelegate (this);
  }
  #endregion
}
