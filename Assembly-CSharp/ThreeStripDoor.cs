/*
 * Opens and closes a three-part UI door by sliding its left, right and bottom images out of place
 * and back. Awake caches the three images and their starting anchored positions. OpenDoor and
 * CloseDoor each start three iTween value tweens of 0.7 seconds, and iTween calls the update
 * methods by name on each frame to write the tweened position back. The inherited isOpen flag
 * makes repeat calls do nothing, and ResetDoor snaps all three images to their cached positions
 * without a tween.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThreeStripDoor : Door {
    Image doorLeft;
    Image doorRight;
    Image doorBottom;
    /// <summary>
    /// Starting positions captured in Awake; only ResetDoor uses them, while the open and close
    /// tweens work from the current position.
    /// </summary>
    Vector2 doorLeftPos;
    Vector2 doorRightPos;
    Vector2 doorBottomPost;
	// Use this for initialization
	void Awake () {
        doorLeft = transform.Find("LeftDoor").GetComponent<Image>();
        doorRight = transform.Find("RightDoor").GetComponent<Image>();
        doorBottom = transform.Find("BottomDoor").GetComponent<Image>();
        doorLeftPos = doorLeft.rectTransform.anchoredPosition;
        doorRightPos = doorRight.rectTransform.anchoredPosition;
        doorBottomPost = doorBottom.rectTransform.anchoredPosition;
	}
	
	void Start () {
	
	}

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Each image moves by its own size: e.g. a left image 300 wide at x 0 slides to x -300, while
    /// the right image moves right by its width and the bottom image moves down by its height.
    /// </summary>
    public override void OpenDoor()
    {
        if (isOpen == false)
        {
            // The onupdate names are strings matched to the public methods below, so renaming
            // those methods stops the doors moving without a compile error.
            iTween.ValueTo(gameObject, iTween.Hash("from",doorLeft.rectTransform.anchoredPosition,
                "to",new Vector2(doorLeft.rectTransform.anchoredPosition.x - doorLeft.rectTransform.rect.size.x,doorLeft.rectTransform.anchoredPosition.y),
                "time",0.7f,"easetype",iTween.EaseType.easeOutSine,"onupdate","updateLeftDoorPosition",
                "onupdatetarget",gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from",doorRight.rectTransform.anchoredPosition,
                "to", new Vector2(doorRight.rectTransform.anchoredPosition.x + doorRight.rectTransform.rect.size.x, doorRight.rectTransform.anchoredPosition.y),
                "time", 0.7f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorPosition",
                "onupdatetarget", gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from",doorBottom.rectTransform.anchoredPosition,
                "to", new Vector2(doorBottom.rectTransform.anchoredPosition.x, doorBottom.rectTransform.anchoredPosition.y - doorBottom.rectTransform.rect.size.y),
                "time", 0.7f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateBottomDoorPosition",
                "onupdatetarget", gameObject));
            // Set as the tweens start, not when they finish, so a CloseDoor during the opening
            // tween starts from the part-way position and returns by a full size step.
            isOpen = true;
        }
    }

    /// <summary>
    /// Reverses OpenDoor by the same size offsets; the end point is worked out from where each
    /// image is now, not from the cached start.
    /// </summary>
    public override void CloseDoor()
    {
        if (isOpen == true)
        {
            iTween.ValueTo(gameObject, iTween.Hash("from", doorLeft.rectTransform.anchoredPosition,
                "to",new Vector2(doorLeft.rectTransform.anchoredPosition.x + doorLeft.rectTransform.rect.size.x,doorLeft.rectTransform.anchoredPosition.y),
                "time", 0.7f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateLeftDoorPosition",
                "onupdatetarget", gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from", doorRight.rectTransform.anchoredPosition,
                "to", new Vector2(doorRight.rectTransform.anchoredPosition.x - doorRight.rectTransform.rect.size.x, doorRight.rectTransform.anchoredPosition.y),
                "time", 0.7f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorPosition",
                "onupdatetarget", gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from",doorBottom.rectTransform.anchoredPosition,
                "to", new Vector2(doorBottom.rectTransform.anchoredPosition.x, doorBottom.rectTransform.anchoredPosition.y + doorBottom.rectTransform.rect.size.y),
                "time", 0.7f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateBottomDoorPosition",
                "onupdatetarget", gameObject));
            isOpen = false;
        }
    }

    public void updateLeftDoorPosition(Vector2 v)
    {
        doorLeft.rectTransform.anchoredPosition = v;
    }
    public void updateRightDoorPosition(Vector2 v)
    {
        doorRight.rectTransform.anchoredPosition = v;
    }
    public void updateBottomDoorPosition(Vector2 v)
    {
        doorBottom.rectTransform.anchoredPosition = v;
    }

    /// <summary>
    /// Jumps straight to the Awake positions and marks the door closed.
    /// </summary>
    public override void ResetDoor()
    {
        doorLeft.rectTransform.anchoredPosition = doorLeftPos;
        doorRight.rectTransform.anchoredPosition = doorRightPos;
        doorBottom.rectTransform.anchoredPosition = doorBottomPost;
        isOpen = false;
    }

}
