/*
 * Drives one team slot on the battle preparation screen, extending TeamItem with a skill area, an
 * adjust-level panel, dragging and long press. Awake finds child components by path and connects
 * the add and subtract buttons to OnItemClickInsideDelegate. Pressing starts a timer that Update
 * turns into a long press after 0.6 seconds, unless a drag, drop or release cancels it first.
 * Dragging moves the slot across the parent Canvas plane, but only after setDragable(true),
 * because setState always switches dragging off.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PrepareItem : TeamItem, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler, IPointerDownHandler, IPointerUpHandler
{
    private Image imgBg;
    private Text txtSkillTitle;
    private HorizontalMoveText txtSkillDesc;

    private Image imgUpArrow;
    private Image imgDownArrow;

    private Image imgtoggleIcon;
    private Text txtAdjustLvCount;
    private Button btnAddLv;
    private Button btnSubLv;
    private Transform tAdjustLv;
    private Image imgBoundary;

    /// <summary>
    /// Gates dragging and drop notification; setState clears it, so setDragable must come after
    /// setState for dragging to work.
    /// </summary>
    private bool _dragable = false;

    /// <summary>
    /// Long-press timer state: startTime holds Time.time at press, and -1 means no press is being
    /// timed.
    /// </summary>
    private bool isPointerdown = false;
    private float startTime = 0f;

    /// <summary>
    /// The parent Canvas rect, set in Start; both pointer-to-local conversions use it as their
    /// coordinate plane.
    /// </summary>
    private RectTransform m_DraggingPlane;

    public delegate void OnToggleChange(PrepareItem item, bool v);
    public OnToggleChange onToggleChangeDelegate;

    /// <summary>
    /// OnPointerDown fills this with the press point in m_DraggingPlane's local space, and
    /// SetDraggedPosition subtracts it so the item moves only by how far the pointer has travelled.
    /// </summary>
    private Vector2 touchOffset = Vector2.zero;       //  点击UI后  与锚点的距离差值（没有复制UI前的 作为锚点的item和 用来复制的item  都是处在一个位置的 ）
    private Vector3 originalPanelLocalPosition;       //  原本的位置；

    public OnItemDidDrop OnItemDidDropDelegate;
    public OnItemDidDrag OnItemDidDragDelegate;
    public OnItemClickInside OnItemClickInsideDelegate;
    public OnItemDidLongPress OnItemDidLongPressDelegate;

    public delegate void OnItemClickInside(TeamItem item, string key);
    public delegate void OnItemDidDrag(PrepareItem item);
    public delegate void OnItemDidDrop(PrepareItem item);
    public delegate void OnItemDidLongPress(PrepareItem item);

    protected new void Awake()
    {
        base.Awake();
        imgtoggleIcon = this.GetComp<Image>("CharIcon/middleBtnTran/flightToggle/icon");

        changeToggle.onValueChanged.AddListener(a =>
        {
        });

        imgBoundary = this.GetComp<Image>("CharIcon/BG");

        imgUpArrow = this.GetComp<Image>("AdjustLV/Button/upArrow");
        imgDownArrow = this.GetComp<Image>("AdjustLV/Button/downArrow");

        txtAdjustLvCount = this.GetComp<Text>("AdjustLV/Button/Text");
        tAdjustLv = this.GetComp<Transform>("AdjustLV");
        btnAddLv = this.GetComp<Button>("AdjustLV/levelPanel/btnAddLv");
        btnSubLv = this.GetComp<Button>("AdjustLV/levelPanel/btnSubLv");

        // Both buttons report through the same delegate and differ only by the key string,
        // "btnAddLv" or "btnSubLv"; with no listener assigned, a click does nothing.
        btnAddLv.onClick.AddListener(() =>
        {
            if (OnItemClickInsideDelegate != null)
            {
                OnItemClickInsideDelegate(this, "btnAddLv");
            }
        });

        btnSubLv.onClick.AddListener(() =>
        {
            if (OnItemClickInsideDelegate != null)
            {
                OnItemClickInsideDelegate(this, "btnSubLv");
            }
        });

        imgBg = this.GetComp<Image>("RightContent");
        txtSkillTitle = this.GetComp<Text>("RightContent/SkillTitle/Text");
        txtSkillDesc = this.GetComp<HorizontalMoveText>("RightContent/SkillDesc");
    }


    protected new void Start()
    {
        txtSelectFriend.text = MultiLanguage.Format("battlePrepare/button/sel_friend");

        // The arrows stay hidden until setAdjustLevel picks one from the sign of its count.
        imgUpArrow.gameObject.SetActive(false);
        imgDownArrow.gameObject.SetActive(false);

        m_DraggingPlane = GetComponentInParent<Canvas>().transform as RectTransform;

        base.Start();
    }

    /// <summary>
    /// Example: a press at Time.time 10.0 still held at 10.65 gives 0.65 &gt; 0.6, so the long
    /// press fires once; clearing isPointerdown and startTime stops it from firing again before the
    /// next press.
    /// </summary>
    private void Update()
    {
        if (isPointerdown)
        {
            if (startTime != -1)
            {
                float value = Time.time - startTime;
                if (value > 0.6f && startTime != -1)
                {
                    if (OnItemDidLongPressDelegate != null)
                    {
                        OnItemDidLongPressDelegate(this);
                    }
                    isPointerdown = false;
                    startTime = -1;
                }
            }
        }
    }

    /// <summary>
    /// 技能区域
    /// </summary>
    public void setDisplaySkill(int k)
    {
        // Maps k to a sprite from the same bundle path: 0 gives Box2, 2 gives Box_none, and any
        // other value, including 1 or negatives, gives Box1.
        if (k == 0)
        {
            imgBg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[3], "Battle_Prepare_Skill_Box2");
        }
        else if (k == 2)
        {
            imgBg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[3], "Battle_Prepare_Skill_Box_none");
        }
        else
        {
            imgBg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[3], "Battle_Prepare_Skill_Box1");
        }
    }

    /// <summary>
    /// 调整属性界面的显示
    /// </summary>
    /// <param name="deductCount"></param>
    public void setAdjustLevel(int deductCount)
    {
        // The sign picks the arrow: 3 shows the up arrow and "3", -2 shows the down arrow and
        // "-2", and 0 hides both and shows "0".
        if (deductCount > 0)
        {
            imgUpArrow.gameObject.SetActive(true);
            imgDownArrow.gameObject.SetActive(false);
        }
        else if (deductCount < 0)
        {
            imgUpArrow.gameObject.SetActive(false);
            imgDownArrow.gameObject.SetActive(true);
        }
        else
        {
            imgUpArrow.gameObject.SetActive(false);
            imgDownArrow.gameObject.SetActive(false);
        }

        txtAdjustLvCount.text = "" + deductCount;
    }

    /// <summary>
    /// 设置技能区域文本
    /// </summary>
    /// <param name="name"></param>
    /// <param name="desc"></param>
    public void setSkillText(string name, string desc)
    {
        txtSkillTitle.text = name;
        txtSkillDesc.text = desc;
    }

    public override void setSelected(bool v)
    {
        frameBg.gameObject.SetActive(v);
    }

    public override void setEnable(bool v)
    {
        // Enabling restores only the white tint; the sprite set by an earlier disable stays until
        // setFrameBoundaryImage is called again.
        _enable = v;
        if (v)
        {
            teamIcon.gameObject.SetActive(v);
            imgBoundary.color = Color.white;
        }
        else
        {
            teamIcon.gameObject.SetActive(v);
            // Disabling puts an instantiated copy of the empty-block sprite, tinted gray, on the
            // boundary and switches the display property to 2.
            Sprite emptyFrameSprite = (Sprite)Instantiate(Resources.Load("common/uiv2/Battle_Prepare_Char_Block", typeof(Sprite)));
            setFrameBoundaryImage(emptyFrameSprite, Color.gray);
            changeDisplayProperty(2);
        }

        setDisableTextColorVisbile(v);

        enableSubLevelToggle(v);
        enableAddLevelToggle(v);

        // The buttons' interactable state and the toggle follow v, and selection is always cleared
        // at the end.
        changeToggle.isOn = v;
        setSelected(false);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (_dragable)
        {
            // Moving the item to last sibling draws it above the other slots while it is dragged.
            transform.SetAsLastSibling();
            SetDraggedPosition(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (_dragable)
        {
            SetDraggedPosition(eventData);
            OnItemDidDragDelegate(this);
        }
        // Any drag movement cancels the long-press timer, even when the item is not dragable.
        isPointerdown = false;
        startTime = -1;
    }

    /// <summary>
    /// Drop is reported from OnDrop and OnPointerUp instead, so this handler has nothing to do.
    /// </summary>
    public void OnEndDrag(PointerEventData eventData) { }

    public void OnDrop(PointerEventData eventData)
    {
        if (_dragable)
        {
            OnItemDidDropDelegate(this);
        }
        isPointerdown = false;
        startTime = -1;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPointerdown = false;
        startTime = -1;
        if (_dragable)
        {
            // A release on a dragable item reports a drop even when the pointer never moved, so
            // the listener must cope with an unchanged position.
            OnItemDidDropDelegate(this);
        }
    }

    public void OnPointerDown(PointerEventData data)
    {
        isPointerdown = true;
        startTime = Time.time;

        // Press position and press point form the baseline that every SetDraggedPosition call
        // offsets from.
        originalPanelLocalPosition = transform.localPosition;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(m_DraggingPlane, data.position, data.pressEventCamera, out touchOffset);
    }

    public void SetDraggedPosition(PointerEventData data)
    {
        // The item moves only while the pointer is over a RectTransform object and the conversion
        // succeeds; otherwise it keeps its last position.
        if (data.pointerEnter != null && data.pointerEnter.transform as RectTransform != null)
        {
            Vector2 localPoint;
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(m_DraggingPlane, data.position, data.pressEventCamera, out localPoint))
            {
                // Example: pressed at (100,50) and now at (130,40), targetPos is (30,-10), so the
                // item sits 30 right and 10 down from where the press started.
                Vector3 targetPos = localPoint - touchOffset;
                transform.localPosition = originalPanelLocalPosition + targetPos;
            }
        }
    }

    // 调整等级面板的显示
    public void showDisplayAdjustLevel(bool v)
    {
        // The adjust-level panel and the skill background are shown one at a time, never together.
        tAdjustLv.gameObject.SetActive(v);
        imgBg.gameObject.SetActive(!v);
    }

    // 调整等级面板上Toggle是否可用
    public void enableAddLevelToggle(bool v)
    {
        btnAddLv.interactable = v;
    }

    // 调整等级面板上Toggle是否可用
    public void enableSubLevelToggle(bool v)
    {
        btnSubLv.interactable = v;
    }

    public void setState(BattlePrepareStage stage)
    {
        // Every stage turns dragging off and hides the level panel, the toggle icon and the skill
        // background; only BATTLE_NULL shows the toggle icon again, and both branches disable the
        // toggle component.
        _dragable = false;

        tAdjustLv.gameObject.SetActive(false);
        imgtoggleIcon.gameObject.SetActive(false);
        imgBg.gameObject.SetActive(false);
        switch (stage)
        {
            case BattlePrepareStage.BATTLE_NULL:
                imgBg.gameObject.SetActive(false);
                changeToggle.enabled = false;
                imgtoggleIcon.gameObject.SetActive(true);
                break;
            default:
                imgBg.gameObject.SetActive(false);
                changeToggle.enabled = false;
                break;
        }
    }

    public void setFrameBoundaryImage(Sprite sprite, Color c)
    {
        // setEnable(false) uses this to show the gray empty-block frame.
        imgBoundary.sprite = sprite;
        imgBoundary.color = c;
    }

    public void setDragable(bool v)
    {
        _dragable = v;
    }
}
