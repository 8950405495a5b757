/*
 * Opens and closes a two-part UI door by sliding an upper and a bottom image apart vertically,
 * with two decoration images moving the same way, and controls the smoke particle systems under
 * it. Awake caches the four images, their starting anchored positions and every ParticleSystem
 * found in its children. OpenDoor and CloseDoor each start four iTween value tweens of 1.3
 * seconds, whose update callbacks, named by string, write the tweened positions back. The
 * inherited isOpen flag makes repeat calls do nothing; ResetDoor snaps everything back, stops the
 * particles and marks the door closed.
 */
using UnityEngine;
using UnityEngine.UI;
public class TwoStripDoor : Door
{



    /// <summary>
    /// Despite the left and right names, this pair holds the UpperDoor and BottomDoor images, which
    /// move up and down.
    /// </summary>
    Image doorLeft;
    Image doorRight;
    Image doorLeftDecoration;
    Image doorRightDecoration;
    Vector2 doorLeftPosition;
    Vector2 doorRightPosition;
    Vector2 doorTopDecoratePosition;
    Vector2 doorBottomDecoratePosition;
    /// <summary>
    /// Filled once in Awake, so particle systems added under the door later are not started or
    /// stopped by this class.
    /// </summary>
    ParticleSystem[] doorSmokeEffect;
    // Use this for initialization
    void Awake()
    {
        doorLeft = transform.Find("UpperDoor").GetComponent<Image>();
        doorRight = transform.Find("BottomDoor").GetComponent<Image>();
        doorLeftPosition = doorLeft.rectTransform.anchoredPosition;
        doorRightPosition = doorRight.rectTransform.anchoredPosition;
        // The decoration images are looked up by path under TopMachine and BottomMachine; Awake
        // fails if a path is missing.
        doorLeftDecoration = transform.Find("TopMachine/TopDecoration/Image").GetComponent<Image>();
        doorRightDecoration = transform.Find("BottomMachine/BottomDecoration/Image").GetComponent<Image>();
        doorTopDecoratePosition = doorLeftDecoration.rectTransform.anchoredPosition;
        doorBottomDecoratePosition = doorRightDecoration.rectTransform.anchoredPosition;
        doorSmokeEffect = GetComponentsInChildren<ParticleSystem>();
    }

    void Start()
    {
     
    }
    // Update is called once per frame
    void Update()
    {

    }

    public override void OpenDoor()
    {
        // Logs on every call, including when the door is already open and nothing moves.
        Debug.Log("open");
        if (isOpen == false)
        {
            // The door images move by an eighth of their height: e.g. an upper image 800 high at y
            // 0 rises to y 100, and the bottom image drops by an eighth of its own height.
            iTween.ValueTo(gameObject,iTween.Hash("from",doorLeft.rectTransform.anchoredPosition,
                "to",new Vector2(doorLeft.rectTransform.anchoredPosition.x,doorLeft.rectTransform.anchoredPosition.y + (doorLeft.rectTransform.rect.size.y / 8)),
                "time",1.3f,"easetype",iTween.EaseType.easeOutSine,"onupdate","updateLeftDoorPosition",
                "onupdatetarget",gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from", doorRight.rectTransform.anchoredPosition,
                "to", new Vector2(doorRight.rectTransform.anchoredPosition.x, doorRight.rectTransform.anchoredPosition.y - (doorRight.rectTransform.rect.size.y / 8)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorPosition",
                "onupdatetarget", gameObject));

            // The decorations move by a sixth of their own height, so they travel a different
            // distance from the doors but over the same 1.3 seconds.
            iTween.ValueTo(gameObject,iTween.Hash("from",doorLeftDecoration.rectTransform.anchoredPosition,
                "to",new Vector2(doorLeftDecoration.rectTransform.anchoredPosition.x,doorLeftDecoration.rectTransform.anchoredPosition.y + (doorLeftDecoration.rectTransform.rect.size.y/6)),
                "time",1.3f,"easetype",iTween.EaseType.easeOutSine,"onupdate","updateLeftDoorDecoratePosition",
                "onupdatetarget",gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from", doorRightDecoration.rectTransform.anchoredPosition,
                "to", new Vector2(doorRightDecoration.rectTransform.anchoredPosition.x, doorRightDecoration.rectTransform.anchoredPosition.y - (doorRightDecoration.rectTransform.rect.size.y / 6)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorDecoratePosition",
                "onupdatetarget", gameObject));
            // Set as soon as the tweens start; a CloseDoor during the opening tween works from the
            // part-way positions, and only ResetDoor returns to the exact cached ones.
            isOpen = true;
        }

    }

    /// <summary>
    /// Mirrors OpenDoor with the same fractions in the opposite directions, each measured from the
    /// image's current position.
    /// </summary>
    public override void CloseDoor()
    {
        if (isOpen == true)
        {
            iTween.ValueTo(gameObject, iTween.Hash("from", doorLeft.rectTransform.anchoredPosition,
                "to", new Vector2(doorLeft.rectTransform.anchoredPosition.x, doorLeft.rectTransform.anchoredPosition.y - (doorLeft.rectTransform.rect.size.y / 8)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateLeftDoorPosition",
                "onupdatetarget", gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from", doorRight.rectTransform.anchoredPosition,
                "to", new Vector2(doorRight.rectTransform.anchoredPosition.x, doorRight.rectTransform.anchoredPosition.y + (doorRight.rectTransform.rect.size.y / 8)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorPosition",
                "onupdatetarget", gameObject));

            iTween.ValueTo(gameObject, iTween.Hash("from", doorLeftDecoration.rectTransform.anchoredPosition,
                 "to", new Vector2(doorLeftDecoration.rectTransform.anchoredPosition.x, doorLeftDecoration.rectTransform.anchoredPosition.y - (doorLeftDecoration.rectTransform.rect.size.y / 6)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateLeftDoorDecoratePosition",
                "onupdatetarget", gameObject));
            iTween.ValueTo(gameObject, iTween.Hash("from", doorRightDecoration.rectTransform.anchoredPosition,
                "to", new Vector2(doorRightDecoration.rectTransform.anchoredPosition.x, doorRightDecoration.rectTransform.anchoredPosition.y + (doorRightDecoration.rectTransform.rect.size.y / 6)),
                "time", 1.3f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "updateRightDoorDecoratePosition",
                "onupdatetarget", gameObject));
            isOpen = false;
        }
    }

    /// <summary>
    /// Tween update targets called by name from the hashes above; a rename here must also change
    /// the matching onupdate string.
    /// </summary>
    public void updateLeftDoorPosition(Vector2 v)
    {
        doorLeft.rectTransform.anchoredPosition = v;
    }
    public void updateRightDoorPosition(Vector2 v)
    {
        doorRight.rectTransform.anchoredPosition = v;
    }
    public void updateLeftDoorDecoratePosition(Vector2 v)
    {
        doorLeftDecoration.rectTransform.anchoredPosition = v;
    }
    public void updateRightDoorDecoratePosition(Vector2 v)
    {
        doorRightDecoration.rectTransform.anchoredPosition = v;
    }

    /// <summary>
    /// Restores all four cached positions and stops the smoke, returning the door to its state from
    /// when Awake ran.
    /// </summary>
    public override void ResetDoor()
    {
        doorLeft.rectTransform.anchoredPosition = doorLeftPosition;
        doorRight.rectTransform.anchoredPosition = doorRightPosition;
        doorLeftDecoration.rectTransform.anchoredPosition = doorTopDecoratePosition;
        doorRightDecoration.rectTransform.anchoredPosition = doorBottomDecoratePosition;
        stopPacticle();
        isOpen = false;
    }
    /// <summary>
    /// Stopping alone keeps the elapsed time, so time is also set back to 0 and the next
    /// startPacticle plays from the beginning.
    /// </summary>
    public void stopPacticle() {
        for (int i = 0; i < doorSmokeEffect.Length;i++ )
        {
            doorSmokeEffect[i].Stop();
            doorSmokeEffect[i].time = 0;
        }
    }

    /// <summary>
    /// Plays every cached system; startPacticle does not reset time, so it relies on stopPacticle
    /// having reset it.
    /// </summary>
    public void startPacticle() {
        for (int i = 0; i < doorSmokeEffect.Length ; i++ )
        {
            doorSmokeEffect[i].Play();
        }
    }

}
