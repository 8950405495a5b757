/*
 * Plays a short level-up effect and then runs a callback and destroys the object. AnimStart stores
 * the callback and starts a coroutine that waits LevelUpTotalTime, invokes it and destroys the
 * object. The tween methods use iTween ValueTo, whose onupdate and oncomplete strings resolve by
 * name to the handler methods on this object. They need children named "glowBG",
 * "glowBG/AnimHandler" and "LevelUp". The rise completion calls the callback and destroys the
 * object too.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;


public class LevelUpGlowAnim : MonoBehaviour
{
    /// <summary>
    /// Value in seconds: the coroutine wait and the label rise use the full value, while the glow
    /// sweep and each fade half use half of it.
    /// </summary>
    public static readonly float LevelUpTotalTime = 0.15f;

    private DelLvUpAnimCallback callback;
    private float animTime;
    private UnityEngine.UI.Image BG;
    private UnityEngine.UI.Image LVUP;
    private RectTransform Handler;

    /// <summary>
    /// Lets the alpha fade run once in and once out: the first completion starts the fade-out and
    /// clears this flag, so the second completion ends it.
    /// </summary>
    private bool reverse = true;

    void Awake() {
    }

    // Use this for initialization
    void Start()
    {
        gameObject.transform.localScale = Vector3.one;
    }

    // Update is called once per frame
    void Update()
    {



    }

    /// <summary>
    /// Requires a child "glowBG" with an Image, and size is written straight to its sizeDelta.
    /// </summary>
    public void SetBG(Texture2D tex, Vector2 size) {
        BG = transform.Find("glowBG").GetComponent<UnityEngine.UI.Image>();
        Sprite bgSprite = Utils.TextureToSprite(tex);
        BG.sprite = bgSprite;
        BG.rectTransform.sizeDelta = size;
    }

    public void AnimStart(DelLvUpAnimCallback onAnimEnd) {
        callback = onAnimEnd;
        StartCoroutine(WaitToEnd());
    }

    IEnumerator WaitToEnd(){
        yield return new WaitForSeconds (LevelUpTotalTime);
        // The null check allows AnimStart with no callback, and the object is destroyed either
        // way.
        if (callback != null) {
            callback ();
        }
        GameObject.Destroy (gameObject);
    }

    void AnimGlowHandler() {
        Handler = transform.Find ("glowBG/AnimHandler").GetComponent<RectTransform> ();
        BG = transform.Find ("glowBG").GetComponent<UnityEngine.UI.Image> ();
        float start = 0f, end = 0f;
        // The handler moves from fully off the left edge to fully off the right edge. With a BG
        // width of 200 and a handler width of 40, start is -(100+20) = -120 and end is 120.
        start = (BG.rectTransform.sizeDelta.x  / 2f + Handler.sizeDelta.x / 2f) * -1f;
        end = start * -1f;
        iTween.ValueTo (gameObject, iTween.Hash (
            "from", start,
            "to", end,
            "time", LevelUpTotalTime/2f,
            "easetype", iTween.EaseType.linear,
            "onupdate", "OnAnimGlowHandler",
            "oncomplete", "OnAnimGlowHandlerComplete"));

    }

    void OnAnimGlowHandler(float f) {
        Handler.anchoredPosition = new Vector2 (f, Handler.anchoredPosition.y);
    }

    void OnAnimGlowHandlerComplete() {

    }

    void AnimLevelUp(){
        LVUP = transform.Find ("LevelUp").GetComponent<UnityEngine.UI.Image> ();
        float bottom = 0f;
        // The label rises from 0 to 1.5 times its own height, so a 40-high image ends at anchored
        // y 60.
        bottom = LVUP.rectTransform.sizeDelta.y * 1.5f;
        iTween.ValueTo (gameObject, iTween.Hash (
            "from", 0,
            "to", bottom,
            "time", LevelUpTotalTime,
            "easetype", iTween.EaseType.linear,
            "onupdate", "OnAnimLevelUpMove",
            "oncomplete", "OnAnimLevelUpMoveComplete"));
        // This fade-in runs in parallel with the rise, over its first half.
        iTween.ValueTo (gameObject, iTween.Hash (
            "from", 0,
            "to", 1,
            "time", LevelUpTotalTime/2f,
            "easetype", iTween.EaseType.easeOutSine,
            "onupdate", "OnAnimLevelUpA",
            "oncomplete", "OnAnimLevelUpAComplete"));
    }

    void OnAnimLevelUpMove(float f){
        LVUP.rectTransform.anchoredPosition = new Vector2 (LVUP.rectTransform.anchoredPosition.x, f);
    }
    void OnAnimLevelUpMoveComplete(){
        // Runs after the full rise, so here the callback comes at the end of LevelUpTotalTime.
        DoAnimEndCallback ();
    }
    void OnAnimLevelUpA(float f){
        LVUP.color = new Color (LVUP.color.r, LVUP.color.g, LVUP.color.b, f);
    }
    void OnAnimLevelUpAComplete() {
        if (reverse) {
            iTween.ValueTo (gameObject, iTween.Hash (
            "from", 1,
            "to", 0,
            "time", LevelUpTotalTime/2f,
            "easetype", iTween.EaseType.easeInSine,
            "onupdate", "OnAnimLevelUpA",
            "oncomplete", "OnAnimLevelUpAComplete"));

            reverse = false;
        }
    }

    void DoAnimEndCallback(){
        Debug.Log ("Level up Callback");
        callback ();

        GameObject.Destroy (gameObject);
    }

}
