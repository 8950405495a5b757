/*
 * Resizes a child named Fill so it covers a fraction of this object, like a fill bar. Awake
 * records the full size and sets the direction to bottom-to-top, and setPersentage sets Fill's
 * height from the ratio for the two vertical directions.
 */
using UnityEngine;
using UnityEngine.UI;

public class CCMask : MonoBehaviour
{
    public enum CCMask_Direction
    {
        Mask_BottomToTop,
        Mask_TopToBottom,
        Mask_LeftToRight,
        Mask_RightToLeft
    }

    private RectTransform MaskRect;
    private Vector2 _size;
    public CCMask_Direction direction;
    // Use this for initialization
	void Awake () {
        MaskRect = transform.FindChild("Fill").GetComponent<RectTransform>();
        // The full size is read once in Awake, so later resizing of this object does not change
        // it.
        _size = gameObject.GetComponent<RectTransform>().rect.size;
        direction = CCMask_Direction.Mask_BottomToTop;
    }
    
    void setDirectional(CCMask_Direction directional)
    {
        direction = directional;
    }

	void Start () {
	
	}

    /// <summary>
    /// Ratios above 1 are ignored; for example, a full height of 200 and a ratio of 0.25 give Fill
    /// a height of 50 while keeping its current width.
    /// </summary>
    public void setPersentage(float ratio)
    {
        if (ratio > 1)
        {
            return;
        }
        if (direction == CCMask_Direction.Mask_BottomToTop)
        {
            float size = _size.y * ratio;
            MaskRect.sizeDelta = new Vector2(MaskRect.rect.size.x, size);
        }
        
        if (direction == CCMask_Direction.Mask_TopToBottom)
        {
            float size = _size.y * ratio;
            MaskRect.sizeDelta = new Vector2(MaskRect.rect.size.x, size);
        }
        
        if (direction == CCMask_Direction.Mask_LeftToRight)
        {
            float size = _size.x * ratio;
        }
        
        if (direction == CCMask_Direction.Mask_RightToLeft)
        {
            float size = _size.x * ratio;
        }
    }
}
