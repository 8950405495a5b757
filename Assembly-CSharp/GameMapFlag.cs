/*
 * A map flag UI image that anchors itself, loads its flag sprite from a bundle, and creates a
 * hidden glow child in Awake. The other methods use these images, so Awake must run first.
 * animationIn fades the flag in through iTween, which calls setAlpha each update and then
 * animationDone. That shows the glow and, for the "bingo" tag, runs the callback stored by
 * SetCallback.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class GameMapFlag : MonoBehaviour {
    Image imgFlag;
    Image imgFlagGlow;
    Image imgFlagBase;

    GameMapFlagAnimEnd callback;
    void Awake()
    {
        imgFlag = GetComponent<Image>();
        // With zero anchors, setPosition and getPosition measure from the parent's bottom-left
        // corner. The bottom-centre pivot makes that point the flag's base.
        imgFlag.rectTransform.anchorMin = new Vector2(0, 0);
        imgFlag.rectTransform.anchorMax = new Vector2(0, 0);
        imgFlag.rectTransform.pivot = new Vector2(0.5f, 0);

        imgFlag.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "flag", false);
        imgFlag.SetNativeSize();

        // The glow starts inactive and only appears once animationDone runs.
        GameObject go = new GameObject(imgFlag.name + "_Glow", typeof(Image), typeof(CanvasGroup), typeof(CCBlink));
        imgFlagGlow = go.GetComponent<Image>();
        imgFlagGlow.gameObject.SetActive(false);
        // Passing false keeps the glow's local layout instead of preserving its world position.
        go.transform.SetParent(this.gameObject.transform,false);
        imgFlagGlow.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], "flag_glow", false);
        // Centred on the flag's bottom edge, so the glow sits over the flag's base whatever its
        // size.
        imgFlagGlow.rectTransform.anchorMin = new Vector2(0.5f, 0);
        imgFlagGlow.rectTransform.anchorMax = new Vector2(0.5f, 0);
        imgFlagGlow.rectTransform.pivot = new Vector2(0.5f, 0);
        imgFlagGlow.SetNativeSize();
    }


	// Use this for initialization
	void Start () {
	
	}
    public void updateTime(float deltaTime)
    {

    }
    // Update is called once per frame
    void Update () {
	}

    public void setFlagSprite(string filename)
    {
        imgFlag.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], filename, false);
        // The rect is resized to match each new sprite.
        imgFlag.SetNativeSize();


    }

    public void setPosition(Vector2 pos)
    {
        imgFlag.rectTransform.anchoredPosition = pos;
    }

    public void setAlpha(Color c)
    {
        imgFlag.color = c;
    }

    public Vector2 getPosition()
    {
        return imgFlag.rectTransform.anchoredPosition;
    }

	public void animationIn()
	{
        // Starting transparent keeps the flag from showing opaque before the tween's first update.
        setAlpha(new Color(1, 1, 1, 0));
        iTween.ValueTo(this.gameObject, iTween.Hash("from", new Color(1, 1, 1, 0), "to", new Color(1, 1, 1, 1), "time", 0.6f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "setAlpha", "onupdatetarget", this.gameObject, "oncomplete", "animationDone", "oncompleteparams", "bingo"));
	}

	private void RunIEnumator(IEnumerator e){
		base.StartCoroutine (e);
	}

    public void animationDone(string tag)
    {
        imgFlagGlow.gameObject.SetActive(true);
        // animationIn passes "bingo", so its fade triggers the callback. With no callback set,
        // only the glow is shown.
        if (tag.Equals("bingo") && null != callback)
            callback();
    }

    public void SetCallback(GameMapFlagAnimEnd c)
    {
        callback = c; 
    }
}
