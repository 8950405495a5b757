/*
 * Scrolls its RectTransform leftward one unit per frame when the width from this object's
 * IContentSizeFitter is wider than the parent, then wraps back past the right edge.
 */
using UnityEngine;

public class MoveText : MonoBehaviour {
    private bool isEnable;
    private Vector2 _viewSize = Vector2.zero;
    private float moveableSize;
    public float offsetX = 80f;//文字初始位移值

	// Use this for initialization
	void Start () {
        // Both sizes are read once in Start, so later text or parent size changes do not affect
        // scrolling. An IContentSizeFitter must be on this object.
        moveableSize = transform.GetComponent<IContentSizeFitter>().contentSize.x;
        _viewSize = transform.parent.GetComponent<RectTransform>().rect.size;
	}


	// Update is called once per frame
	void Update () {
        if (moveableSize > _viewSize.x && isEnable)
        {
            //在有可显示宽度下，启用文字滚动
            if (transform.GetComponent<RectTransform>().anchoredPosition.x <= -moveableSize)
            {
                //回到初始位置
                transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(_viewSize.x + offsetX, transform.GetComponent<RectTransform>().anchoredPosition.y);
            }
            else
            {
                // One unit per frame, not scaled by Time.deltaTime.
                transform.GetComponent<RectTransform>().anchoredPosition -= new Vector2(1f, 0);
            }
        }
	}
    void OnEnable()
    {
        // Scrolling runs only while enabled; the position is kept across disable and enable.
        isEnable = true;
    }

    void OnDisable()
    {
        isEnable = false;
    }
}
