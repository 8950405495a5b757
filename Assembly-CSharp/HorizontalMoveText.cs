/*
 * Scrolls a child Text leftward like a ticker when its preferred width exceeds 80% of the parent's
 * width, and centres it otherwise. Setting text re-measures, and so does OnEnable; Update moves
 * the text only while scrolling is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class HorizontalMoveText : MonoBehaviour {


    private bool isEnable;
    private Text txt;
    private float txtWidth;
    private Vector2 _viewSize = Vector2.zero;
    private float movingSpeed = 80f;
    private bool moving = true;


    void Awake()
    {
        // Takes the first Text on this object or its children; the text property and the measuring
        // both need it.
        txt = transform.GetComponentInChildren<Text>();
    }

	// Use this for initialization
	void Start () {
	
	}

    public string text
    {
        get{
            return txt.text;
        }
        set{
            txt.text = value;
            updateViewSize();
        } 
    }

    void updateViewSize()
    {
        // Measures against the parent's rect, not this object's. A 200-wide parent gives a 160
        // threshold, so text 180 wide scrolls and text 150 wide is centred.
        _viewSize = transform.parent.GetComponent<RectTransform>().rect.size;
        txtWidth = txt.preferredWidth;
        if (txtWidth > _viewSize.x * 0.8)
        {
            isEnable = true;
        }
        else
        {
            txt.rectTransform.anchoredPosition = new Vector2(0f, 0f);
            txt.rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
            txt.rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
            txt.rectTransform.pivot = new Vector2(0.5f, 0.5f);
            isEnable = false;
        }
    }

	// Update is called once per frame
	void Update () {
	    if(isEnable)
        {
            // Moves 100 units per second, scaled by frame time. Once x drops below minus the text
            // width, the text jumps back to the parent width and enters again from the right.
            txt.rectTransform.anchoredPosition -= new Vector2(100f*Time.deltaTime, 0);
            if (txt.rectTransform.anchoredPosition.x < -txtWidth)
                txt.rectTransform.anchoredPosition = new Vector2(_viewSize.x, 0f);
        }
	}

    void startMove()
    {

    }

    void resetMove()
    {
 
    }

    void OnEnable()
    {
        // Measures again when enabled, so only text wider than 80% of the parent scrolls.
        updateViewSize();
    }

    void OnDisable()
    {
        // Stops scrolling while disabled; OnEnable measures and decides again.
        isEnable = false;
        moving = false;
    }
}
