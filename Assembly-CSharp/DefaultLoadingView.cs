/*
 * Default loading view. Start sets its "Text" child to the localized loading string, and show and
 * hide set an animation flag before toggling the GameObject. The create helpers build by code a
 * half-transparent full-size background, a sprite image and a fixed "Loading ..." label.
 */
using UnityEngine;
using UnityEngine.UI;

public class DefaultLoadingView : CCLoadingView {

	private bool isAnimating = true;

	private Image loadingImage;
	private Image bg;
	private Text text;

    void Awake(){

	}


	// Use this for initialization
	void Start () {
        GetComp<Text>("Text").text = MultiLanguage.Format("com/loading");
    }
    
    // Update is called once per frame
    void Update () {
	
	}

	Image createBg(){
		GameObject image_content = new GameObject ();
		image_content.name = "bg";
		Image img = image_content.AddComponent<Image> ();
		img.color = new Color (1f,1f,1f,0.5f);
		image_content.transform.SetParent (transform, false);
		// Anchors from 0 to 1 with zero offsets stretch the background over the whole parent.
		img.GetComponent<RectTransform> ().anchorMin = new Vector2 (0, 0);
		img.GetComponent<RectTransform> ().anchorMax = new Vector2 (1, 1);
		img.GetComponent<RectTransform> ().offsetMin = Vector2.zero;
		img.GetComponent<RectTransform> ().offsetMax = Vector2.zero;
		return img;
	}

    Image createLoadingImage(Vector2 size) {
		// Unlike createBg, this does not parent the new object, so the caller has to attach it.
		GameObject image_content = new GameObject ();
		image_content.name = "img_loading";
		Image img = image_content.AddComponent<Image> ();
		img.color = Color.white;
		img.sprite = Instantiate(Resources.Load("Loading/loading",typeof(Sprite))) as Sprite;
		image_content.GetComponent<RectTransform> ().sizeDelta = size;
		image_content.GetComponent<RectTransform> ().anchorMin = new Vector2 (0, 0);
		image_content.GetComponent<RectTransform> ().anchorMax = new Vector2 (0, 0);
		// Anchored at the bottom-left, x is the reference width minus the image width and y is the
		// image height. If StandardScreenSize.x were 1280, a 100x100 image would sit at (1180,
		// 100).
		image_content.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (MWGUIManagerMobile.StandardScreenSize.x - size.x,size.y);
		return img;
	}
	Text createLoadingTexT(){
		GameObject obj = new GameObject ();
		obj.name = "txt_Loading";
		Text text = obj.AddComponent<Text> ();
		text.fontSize = 36;
		text.text = "Loading ...";
		text.font = Resources.GetBuiltinResource (typeof(Font), "Arial.ttf") as Font;
		text.color = Color.black;
		text.alignment = TextAnchor.MiddleCenter;
		obj.GetComponent<RectTransform> ().sizeDelta = new Vector2 (180,text.fontSize);
		obj.GetComponent<RectTransform> ().anchorMin = new Vector2 (0, 0);
		obj.GetComponent<RectTransform> ().anchorMax = new Vector2 (0, 0);
		text.resizeTextForBestFit = true;
		// With the default center pivot, the 180 by 36 label's right edge meets
		// StandardScreenSize.x and its bottom meets y = 0. Like the image, it is left unparented.
		obj.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (MWGUIManagerMobile.StandardScreenSize.x - 90,text.fontSize/2);
		return text;
	}

    public void startAnimation() {
		isAnimating = true;
    }

    public void stopAnimation() {
	   isAnimating = false;
	}

    public override void show() {
        startAnimation ();		
        base.show();
	}

    public override void hide() {
        stopAnimation();
        base.hide();
	}

}
