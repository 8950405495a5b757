/*
 * Extends Unity's ContentSizeFitter to record the last RectTransform size with positive width and
 * height. MoveText reads it as its scroll length.
 */
using UnityEngine;
using UnityEngine.UI;

public class IContentSizeFitter : ContentSizeFitter {
    //在layoutgroup生效后获取content层宽度
    public Vector2 contentSize;
    protected override void OnRectTransformDimensionsChange()
    {
        base.OnRectTransformDimensionsChange();
        // Sizes with a zero or negative dimension are ignored, so contentSize keeps the last
        // positive value.
        if(GetComponent<RectTransform>().sizeDelta.x >0)        
            if (GetComponent<RectTransform>().sizeDelta.y>0)
                contentSize = GetComponent<RectTransform>().sizeDelta;
    }
}
