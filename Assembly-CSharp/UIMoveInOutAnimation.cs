/*
 * Slides two lists of UI rects sideways with DOTween, one left and one right, each by
 * objectMoveDistance over half a second, then can call a callback. The callback runs from a
 * coroutine that waits the same duration, not from the tweens finishing.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

using UnityEngine.Events;
using UnityEngine.EventSystems;
public class UIMoveInOutAnimation : MonoBehaviour {
    
    public List<RectTransform> moveToLeft =new List<RectTransform>();
    public List<RectTransform> moveToRight = new List<RectTransform>();
    public delegate void dOnAnimationEnd();
    private float animateDuration = 0.5f;
    /// <summary>
    /// Offset added to or taken from each rect's current x; e.g. a rect at x 0 in moveToLeft ends
    /// at x -1136.
    /// </summary>
    public float objectMoveDistance = 1136f;

    float currentTime;

    dOnAnimationEnd onAnimEndCallback;
	// Use this for initialization
	void Start () {
	}

    /// <summary>
    /// The callback is stored in a field, so a later call with a new callback replaces it before an
    /// earlier wait ends.
    /// </summary>
    public void StartAnimation(dOnAnimationEnd callback = null)
    {
        StartMove();
        if (callback != null) {
            onAnimEndCallback = callback;          
            StartCoroutine(WaitTime());
        }
    }

    IEnumerator WaitTime()
    {
        yield return new WaitForSeconds(animateDuration);
        if (onAnimEndCallback != null)
            onAnimEndCallback();
    }

    private void StartMove()
    {
        for (int i = 0; i < moveToLeft.Count; i++)
        {
            // Each tween starts from the rect's position when called, so calling again moves the
            // rects a further full distance.
            moveToLeft[i].DOAnchorPosX(moveToLeft[i].anchoredPosition.x - objectMoveDistance, animateDuration).SetEase(Ease.InQuad);
        }

        for (int i = 0; i < moveToRight.Count; i++ )
        {
            moveToRight[i].DOAnchorPosX(moveToRight[i].anchoredPosition.x + objectMoveDistance, animateDuration).SetEase(Ease.InQuad);
        }
    }

    // Update is called once per frame
    void Update () {
	}
}
