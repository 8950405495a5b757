/*
 * Drives one interactive casino card in a UI: it slides the card face up or back down with iTween,
 * fades an attack icon in and out, and dims the card once it is spent. Pointer down arms a press
 * only while the card is selectable and unused, and the matching pointer up inside the card counts
 * a click. The first click slides the card out and the second marks it used, with each click
 * reported through the registered callback. The tweens share one name per card, so a new slide can
 * stop one still running, and the selectable flag stays false until the running animation
 * completes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;





public class CasinoGame01CardObj : MonoBehaviour, IEventSystemHandler, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// PRESS lasts from an accepted pointer down until the next pointer up and gates the sprite
    /// swaps on enter and exit.
    /// </summary>
    private enum PressState {
        NORMAL = 0,
		PRESS,
	};

    /// <summary>
    /// Duration in seconds of both slides and of the dimming in SetUsedStateDisplay.
    /// </summary>
    private const float STRECH_TIME = 0.2f;
    public int oringinIndex = -1;
    public int currentIndex = -1;
    /// <summary>
    /// Anchored position of the card face when slid out, 277 units above its resting position at
    /// STRECH_IN_OFFSET.
    /// </summary>
    private readonly Vector2 STRECH_OUT_OFFSET = new Vector2(0f, 277f);
    private readonly Vector2 STRECH_IN_OFFSET = new Vector2(0f, 0f);

    private PressState pressState = PressState.NORMAL;
    /// <summary>
    /// Counts clicks completed inside the card; 1 means slid out and 2 or more means used.
    /// </summary>
    private int pressCount = 0;
    private CasinoCardClickedCallback clickCallback = null;

    private Sprite sprAttack_Normal = null;
    private Sprite sprAttack_Press = null;
    private Image imgAttackIcon = null;
    public Image cardBg;
    public RectTransform card;
    public RectTransform myRectTransform;

    public Texture2D cardTexture;

	private bool _selectable;

	/// <summary>
	/// The setter only stores a value when the GameObject name contains "player", so on any other
	/// card this stays false and OnPointerDown always returns early.
	/// </summary>
	public bool selectable{
		get{
			return _selectable;
		}
		set {
			if (gameObject.name.Contains ("player")) {
				_selectable = value;
			}
		}
	}

    private CasinoCardData _cardData;
    public CasinoCardData cardData
    {
        get
        {
            return _cardData;
        }
        // Setting card data immediately reloads the background sprite, so cardData must not be
        // null when assigned.
        set{
            _cardData = value;
            SetCardImageBg();
        }
    }


    /// <summary>
    /// Loads both attack icon sprites, hides the icon at alpha 0 below the card, and puts the card
    /// face at the resting position.
    /// </summary>
    private void Awake()
    {
        myRectTransform = GetComponent<RectTransform>();
        sprAttack_Normal = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.CASINO], "31_attack_icon");
        sprAttack_Press = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.CASINO], "31_attack_icon_over");

        imgAttackIcon = transform.FindChild("AttackIcon").GetComponent<Image>();
        imgAttackIcon.sprite = sprAttack_Normal;
        imgAttackIcon.color = new Color(1f, 1f, 1f, 0f);
        imgAttackIcon.rectTransform.anchoredPosition = new Vector2(0f, -167f);
        imgAttackIcon.rectTransform.localScale = new Vector3(3.7f, 3.7f, 3.7f);

        card = transform.FindChild("CardOnly").GetComponent<RectTransform>();
        pressState = PressState.NORMAL;
        card.anchoredPosition = Vector2.zero;
    }

    private void Start()
    {

    }

    /// <summary>
    /// Finds the card's background sprite name in static data by cardID and loads that sprite from
    /// the COMMON bundle.
    /// </summary>
    private void SetCardImageBg()
	{
        cardBg = transform.FindChild("CardOnly").GetComponent<Image>();
        string cardBgName = StaticDataManager.shareManager.getCardStaticDataByID(cardData.cardID).CardBgName;
		cardBg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], cardBgName);
	}

	private void SetCardAnchorsByType()
	{
	}

    public void SetUsedStateDisplay()
    {
        

        // Fades brightness from 1 to 0.5 while alpha stays 1, so a used card looks greyed out but
        // remains visible.
        iTween.ValueTo(this.gameObject, new Hashtable
            {
                {"from", 1},
                {"to", 0.5},
                {"time", STRECH_TIME},
                {"easetype", iTween.EaseType.easeOutQuad},
                {"onupdate", (System.Action<object>)(a =>
                    {
                        card.GetComponent<Image>().color = new Color((float)a, (float)a, (float)a, 1.0f);

                        // GetComponentsInChildren also returns the card's own Image, so the card
                        // image is set twice on each update.
                        Image[] imgs = card.GetComponentsInChildren<Image>();
                        foreach (Image x in imgs)
                        {
                            x.color = new Color((float)a, (float)a, (float)a, 1.0f);
                        }

                        // Only the texts named Lv1 and Lv2 are dimmed; FindChild would return null
                        // if either were missing.
                        for (int i = 1; i <= 2; i++)
                        {
                            card.FindChild("Lv" + i.ToString()).GetComponent<Text>().color = new Color((float)a, (float)a, (float)a, 1.0f);
                        }
                    })
                }
            });
    }

    public Image GetAttackIcon()
    {
        return imgAttackIcon;
    }

    public void SetClickDelegate(CasinoCardClickedCallback callback)
    {
        clickCallback = callback;
    }

    public void HideAttackIcon()
    {
        // Shares the "CardStrechOut" name with the slides, so stopping that name also stops this
        // fade.
        iTween.ValueTo(gameObject, new Hashtable
            {
                {"name", "CardStrechOut" + this.name},
                {"from",  1},
                {"to", 0},
                {"time", 0.1f},
                {"easetype", iTween.EaseType.easeOutQuad},
                {
                    "onupdate",
                    (System.Action<object>)(a =>
                    {
                        imgAttackIcon.color = new Color(1f, 1f, 1f, (float)a);
                    })
                },

            });
    }

    public void ShowAttackIcon()
    {
        iTween.ValueTo(gameObject, new Hashtable
            {
                {"name", "CardStrechOut" + this.name},
                {"from",  0},
                {"to", 1},
                {"time", 0.1f},
                {"easetype", iTween.EaseType.easeOutQuad},
                {
                    "onupdate",
                    (System.Action<object>)(a =>
                    {
                        imgAttackIcon.color = new Color(1f, 1f, 1f, (float)a);
                    })
                },
                {"oncomplete", (System.Action<object>)(value =>
                    {
                        // The card becomes clickable again only after the icon has fully faded in,
                        // which is the last step after StrechOut.
                        selectable = true;
                    })
                }
            });
    }

    public void StrechIn()
    {
		// An unselectable player card is still animating, so its running tween is stopped before a
		// new one starts from the current position.
		if(!selectable && this.gameObject.name.Contains("player")){
			Debug.Log ("CardStrechOut "+name);
			iTween.StopByName(this.gameObject, "CardStrechOut" + this.name);
		}
		selectable = false;
        HideAttackIcon();

        // Starts from the current anchoredPosition rather than from the out offset, so an
        // interrupted slide-out reverses smoothly.
        iTween.ValueTo(this.gameObject, new Hashtable
            {
                {"name", "CardStrechOut" + this.name},
                {"from", (Vector2) card.anchoredPosition},
                {"to", (Vector2) STRECH_IN_OFFSET},
                {"time", STRECH_TIME},
                {"easetype", iTween.EaseType.easeOutQuad},
                {"onupdate", (System.Action<object>)(a =>
                    {
                        card.anchoredPosition = (Vector2) a;
                    })
                },
				{"oncomplete", (System.Action<object>)(value =>
					{
						selectable = true;
					})
				}
            });
    }

    public void StrechOut()
    {
		if(!selectable && this.gameObject.name.Contains("player")){
			Debug.Log ("CardStrechOut "+name);
			iTween.StopByName(this.gameObject, "CardStrechOut" + this.name);
		}
		selectable = false;

        // For example, from (0, 0) the card face rises to (0, 277) over 0.2 seconds, and then
        // ShowAttackIcon fades the icon in.
        iTween.ValueTo(this.gameObject, new Hashtable
            {
                {"name", "CardStrechOut" + this.name},
                {"from",  (Vector2) card.anchoredPosition},
                {"to", (Vector2) STRECH_OUT_OFFSET},
                {"time", STRECH_TIME},
                {"easetype", iTween.EaseType.easeOutQuad},
                {
                    "onupdate",
                    (System.Action<object>)(a =>
                    {
                        card.anchoredPosition = (Vector2) a;
                    })
                },
                {"oncomplete", (System.Action<object>)(a =>
                {
						ShowAttackIcon();
                    })
                }
            });
    }

    public void Reset()
    {
        // Clearing the count makes IsUsed false again, so the card can be pressed after it slides
        // back in.
        pressCount = 0;
        StrechIn();
    }

    public bool IsUsed()
    {
        if (pressCount > 1)
            return true;
        return false;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (pressState == PressState.PRESS)
        {
            imgAttackIcon.sprite = sprAttack_Normal;
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (pressState == PressState.PRESS)
        {
            imgAttackIcon.sprite = sprAttack_Press;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Ignores releases that had no matching accepted pointer down, such as when the card was
        // unselectable or used.
        if (pressState != PressState.PRESS)
            return;
        pressState = PressState.NORMAL;
        imgAttackIcon.sprite = sprAttack_Normal;

        // A release over something outside this card cancels the press without counting a click.
        if (eventData.pointerEnter == null || !eventData.pointerEnter.transform.IsChildOf(this.transform))
            return;

        // Only the first click slides the card out; a second click just raises pressCount to 2 so
        // IsUsed turns true and blocks later presses.
        if (pressCount == 0)
        {
            StrechOut();
        }
        pressCount++;
        if (clickCallback != null)
            clickCallback(this);
        
        Debug.Log("Click " + pressCount);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Blocks presses while an animation runs and once two clicks have been counted.
        if (!selectable || IsUsed())
            return;
        
        pressState = PressState.PRESS;
        imgAttackIcon.sprite = sprAttack_Press;
    }


    
    private void Update()
    {
    
    }
}
