/*
 * Runs the gacha reveal page. Start hides camera layer 8 and calls StartTransition, which slides
 * the background in over 2s. CameraZoomIn then moves and scales the background over 1s and enables
 * the animator. A frame later StartAnimation reads the drawn card IDs from GachaManager, tints the
 * particles by the highest star level and triggers the machine animation. Once the Camera_Move
 * state has played through, ShowCard tweens each card into place. Each completion is counted, so
 * the confirm button appears only after every card has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
public class UI_GachaGUIv2 : MWGUIPageMobile {
private Animator _animator;
	List<int> cardList = new List<int>();
	/// <summary>
	/// Holds the highest MaxCost among the cards created so far. onCompleteDrawCard picks the sound
	/// from it and then resets it to 0.
	/// </summary>
	int cardMaxStar = 0;
	Transform cardNodeTransforms;
	/// <summary>
	/// Counts completed card tweens and is compared with cardList.Count to detect the end.
	/// </summary>
	int animatedCardCount = 0;

	Button btnConfirm;

	int _oldMask;

	/// <summary>
	/// The values double as indexes into presetColor, so the two orders must match.
	/// </summary>
	enum RateType{
		FOUE_SIX = 0,
		THREE,
		ONE_TWO,
		TOTAL
	}

	
	RectTransform transitionTop;
	ParticleSystem[] electricity = new ParticleSystem[2];

	Color[] presetColor = new Color[]{
		new Color(255/255f,175/255f,0/255f,145/255f),
		new Color(24 / 255f, 154 / 255f, 155 / 255f, 162 / 255f),
		new Color(174 / 255f, 174 / 255f, 174 / 255f, 162 / 255f)};

	void Start() {
		var canvas = GetComponent<Canvas>();
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		canvas.worldCamera = Camera.main;
		canvas.planeDistance = 100.0f;
		_oldMask = Camera.main.cullingMask;
		// XOR flips bit 8, hiding layer 8 if it was shown. The original mask is kept in _oldMask
		// and written back in OnDestroy.
		Camera.main.cullingMask = Camera.main.cullingMask ^ (1 << 8);

		_animator = GetComp<Animator>("MainBackgound");
		// Kept off until CameraZoomIn finishes, so the machine animation cannot play during the
		// transition.
		_animator.enabled = false;

		cardNodeTransforms = GetComp<Transform>("CardNode");

		btnConfirm = GetComp<Button>("btnConfirm");
		btnConfirm.onClick.AddListener(() => {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_Conscription");
		});
		btnConfirm.gameObject.SetActive(false);

		var text = GetComp<Text>("btnConfirm/Text");
		text.text = MultiLanguage.Format("com/button/confirm");


		transitionTop = GetComp<RectTransform>("TransitionTop");
		doorToken = GetComp<RectTransform>("MainBackgound/Door/NewDoor/TopMachine/TopDecoration/Token");

		electricity[0] = GetComp<ParticleSystem>("MainBackgound/EFF_Electricity");
		electricity[1] = GetComp<ParticleSystem>("MainBackgound/Thunder_03");
       

        StartTransition();

	}

	IEnumerator WaitAnimationEnd() {
		// Polls once per frame until the base layer reaches the Camera_Move state, then waits that
		// state's length before showing the cards.
		while (!_animator.GetCurrentAnimatorStateInfo(0).IsName("Camera_Move")) {
             yield return null;
        }
        		Debug.Log(_animator.GetCurrentAnimatorStateInfo(0).length);
             yield return new WaitForSeconds(_animator.GetCurrentAnimatorStateInfo(0).length);
        
        ShowCard();


	}



	private UnityEngine.RectTransform doorToken;
	private bool doorTokenAnimate = false;

	public void ShowCard() {
		// Stops the door token spin that Update runs while this flag is true.
		doorTokenAnimate = false;
		
		// A single card uses index 2, which puts it at x 0, with a 0.5s delay and a final scale of
		// 0.6.
		if (cardList.Count == 1) {
			playDrawCardAnimation(cardList[0], 2, 0.5f, 0.6f);
		}
		else {
			for (var i = 0; i < cardList.Count; i++){
				// Card i lands at x (2 - i) * -200 and starts 0.3s after the one before. Index 0
				// goes to -400 after 1s, index 1 to -200 after 1.3s, and index 3 to 200 after
				// 1.9s. The final scale is 0.4.
				playDrawCardAnimation(cardList[i], i, 1+i*0.3f, 0.4f);
			}
		}
	}

	/// <summary>
	/// Creates the card inactive at the node centre, turned 90 degrees on X at scale 0.3. It then
	/// starts three parallel 0.7s iTween value tweens with the same delay: position, scale, and
	/// rotation back to flat. Only the scale tween has an oncomplete, so each call reports once to
	/// onCompleteDrawCard.
	/// </summary>
	public void playDrawCardAnimation(int cardID, int index, float delay, float scale) {	
		var currDelay = delay;
		if (StaticDataManager.shareManager.getCardStaticDataByID(cardID).MaxCost > cardMaxStar) {
			cardMaxStar = StaticDataManager.shareManager.getCardStaticDataByID(cardID).MaxCost;
		}
		GameObject card = CreateCard(StaticDataManager.shareManager.getCardStaticDataByID(cardID));

		card.transform.SetParent(cardNodeTransforms, false) ;
       	card.SetActive(false);
		card.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().pivot  = new Vector2(0.5f, 0.5f);
		card.GetComponent<RectTransform>().anchoredPosition  = new Vector2(0.0f, 0.0f);
		card.transform.localEulerAngles = new Vector3(90,0f,0);
    	card.transform.localScale = new Vector3(0.3f, 0.3f, 1);
    
    	var begin = card.GetComponent<RectTransform>().anchoredPosition;
    
    	Hashtable moveZ = new Hashtable();
    	moveZ.Add("name", "moveZ");
    	moveZ.Add("delay", currDelay);
		moveZ.Add("from", (Vector3)begin);
		moveZ.Add("to", new Vector3((2 - index) * -200, 0, -70));
		moveZ.Add("time", 0.7f);
		moveZ.Add("easetype", iTween.EaseType.easeInOutSine);
        moveZ.Add("onupdate", (Action<object>)((object newVal) => {
        	// Activated on the first update, so the card stays hidden through the delay.
        	card.SetActive(true);
        	var z = ((Vector3)newVal).z;
        	var x = ((Vector3)newVal).x;
			var y = ((Vector3)newVal).y;
        	card.GetComponent<RectTransform>().localPosition = new Vector3(x,y,((Vector3)newVal).z);
        }));
        moveZ.Add("onupdateparams", card);
        iTween.ValueTo(gameObject, moveZ);

		List<object> data = new List<object>();
		data.Add(card);
		data.Add(scale);

    	Hashtable scaleXYZ = new Hashtable();
    	
    	scaleXYZ.Add("name", "scaleXYZ");
		scaleXYZ.Add("delay", currDelay);
		scaleXYZ.Add("from", card.transform.localScale);
		scaleXYZ.Add("to", new Vector3(scale, scale,scale));
		scaleXYZ.Add("time", 0.7f);
		scaleXYZ.Add("easetype", iTween.EaseType.easeInOutElastic);
        scaleXYZ.Add("onupdate", (Action<object>)((object newVal) => {
        	card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
        }));
        scaleXYZ.Add("oncompleteparams", data);
        // iTween invokes onCompleteDrawCard by name on this gameObject when the scale tween ends.
        scaleXYZ.Add("oncomplete", "onCompleteDrawCard");
        iTween.ValueTo(gameObject, scaleXYZ);
        
        Hashtable rotationX = new Hashtable();
    	rotationX.Add("name", "rotationX");
		rotationX.Add("delay", currDelay);
		rotationX.Add("from", card.transform.localEulerAngles);
		rotationX.Add("to", new Vector3(0,0,0));
		rotationX.Add("time", 0.7f);
		rotationX.Add("easetype", iTween.EaseType.easeInSine);
        rotationX.Add("onupdate", (Action<object>)((object newVal) => {
        	if(card != null) {
        		card.transform.localEulerAngles = (Vector3)newVal;
        	}
        }));
        iTween.ValueTo(gameObject, rotationX);

	}
	

	/// <summary>
	/// Scales a card to 1.3 over 0.7s, then hands the same list to zoomToOriginal. That method
	/// waits 0.3s, scales back to data[1] and then calls onCompleteDrawCard, which adds one more to
	/// the count.
	/// </summary>
	void zoomToFace(List<object> data) {
		var card = (GameObject)data[0];
		Hashtable zoomToFace = new Hashtable();
    	zoomToFace.Add("name", "zoomToFace");
		zoomToFace.Add("from", card.transform.localScale);
		zoomToFace.Add("to", new Vector3(1.3f, 1.3f, 1.3f));
		zoomToFace.Add("time", 0.7f);
		zoomToFace.Add("easetype", iTween.EaseType.easeOutElastic);
        zoomToFace.Add("onupdate", (Action<object>)((object newVal) => {
    		if(card != null) {
	        	card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
    		}
        }));
        zoomToFace.Add("onupdateparams", card);
        zoomToFace.Add("oncomplete", "zoomToOriginal");
        zoomToFace.Add("oncompleteparams", data);
        iTween.ValueTo(gameObject, zoomToFace);

	}

	void zoomToOriginal(List<object> data) {
		var card = (GameObject)data[0];
		var value = (float)data[1];
		Hashtable zoomToOrignal = new Hashtable();
    	zoomToOrignal.Add("name", "zoomToOrignal");
    	zoomToOrignal.Add("delay", 0.3f);
		zoomToOrignal.Add("from", card.transform.localScale);
		zoomToOrignal.Add("to", new Vector3(value,value,value));
		zoomToOrignal.Add("time", 0.7f);
		zoomToOrignal.Add("easetype", iTween.EaseType.easeInOutElastic);
        zoomToOrignal.Add("onupdate", (Action<object>)((object newVal) => {
    		if(card != null) {
	        	card.GetComponent<RectTransform>().localScale = (Vector3)newVal;
    		}
        }));
        zoomToOrignal.Add("onupdateparams", card);
        zoomToOrignal.Add("oncomplete", "onCompleteDrawCard");
        iTween.ValueTo(gameObject, zoomToOrignal);

	}


	public void onCompleteDrawCard() {
		
		// The sound depends on cardMaxStar. Every card of a draw is created in one ShowCard pass
		// before any tween ends, so the first completion sees the maximum of the whole draw. After
		// the reset below, later completions see 0 and take the last branch.
		if (cardMaxStar >= 5) {
			SoundMgr.shareMgr.playFx(300007);
		}
		else if (cardMaxStar == 4) {
			SoundMgr.shareMgr.playFx(300006);
		}
		else if (cardMaxStar <= 3) {
			SoundMgr.shareMgr.playFx(300005);
		}
		cardMaxStar = 0;
		animatedCardCount++;
		if (animatedCardCount == cardList.Count) {
			AllAnimationEnd();
		}
	}

	void AllAnimationEnd() {
		// Clears GachaManager's current card list before the confirm button is enabled.
		GachaManager.sharedGachaManager.CleanCurrentCardList();

		btnConfirm.gameObject.SetActive(true);

	}

	public GameObject CreateCard(CardStaticData staticdata) {
		CardDisplayEntityv2 card = CardDisplayEntityv2.createCardDisplay(staticdata, 1);
		return card.gameObject;
	}

	void StartTransition() {
		
		doorTokenAnimate = true;
		
		var duration = 2f;
		// The background is placed at y 893, then tweened from -893 to 0. Meanwhile transitionTop
		// moves up by 893 + 30 and is destroyed on arrival. Both tweens take 2s with OutCubic.
		var mainBg = transform.FindChild("MainBackgound").GetComponent<RectTransform>();
		mainBg.anchoredPosition = new Vector2(mainBg.anchoredPosition.x, 893);
		var distance = Math.Abs(mainBg.anchoredPosition.y);
		var ease = Ease.OutCubic;

		Debug.Log("transitionTop to:" + (transitionTop.anchoredPosition3D.y + distance + 30) + " / " + distance);
		transitionTop.DOAnchorPos3D(new Vector3(0, transitionTop.anchoredPosition3D.y + distance + 30, 0), duration)
		.SetEase(ease)
		.OnComplete(() => {
			Destroy(transitionTop.gameObject);
		});


		DOTween.To(y => {
			mainBg.anchoredPosition3D = new Vector3(mainBg.anchoredPosition3D.x, y, mainBg.anchoredPosition3D.z);
		}, -distance, 0, duration)
		.SetEase(ease)
		.OnComplete(() => {
			// CameraZoomIn runs only after the background tween completes.
			CameraZoomIn();
		});
	}

	void CameraZoomIn() {

		//打开灯光声音		
		_animator.transform.FindChild("WarningSound").GetComponent<AudioSource>().enabled= SoundMgr.shareMgr.getFXOn();
		_animator.transform.FindChild("DoorOpenSound").GetComponent<AudioSource>().enabled= SoundMgr.shareMgr.getFXOn();

		var mainBg = _animator.transform.GetComponent<RectTransform>(); 
		var duration = 1.0f;
		var ease = Ease.InOutSine;
		// Over 1s the background moves to y -605 while scaling to 3. The scale tween's completion
		// enables the animator.
		DOTween.To(y => {
			mainBg.anchoredPosition = new Vector2(mainBg.anchoredPosition3D.x,y);
		}, mainBg.anchoredPosition3D.y, -605, duration)
			.SetEase(ease);
		mainBg.DOScale(new Vector3(3, 3, 3), duration)
			.SetEase(ease)
			.OnComplete(() => {
				_animator.enabled = true;
				StartCoroutine(WaitForAnimator());
			});

	}

	IEnumerator WaitForAnimator() {
    	//等一幀
    	yield return new WaitForEndOfFrame();
    	StartAnimation();
	}

	void StartAnimation() {
			Debug.Log("StartAnimation");
		// cardList is filled only here, so SetParticleColor and ShowCard depend on this running
		// first.
		cardList = GachaManager.sharedGachaManager.getCurrentCardList();
		SetParticleColor();
		_animator.SetTrigger("StartAnimation");
		StartCoroutine(WaitAnimationEnd());
	}

	/// <summary>
	/// Takes the highest StarLevel, starting from 1. A result of 3 gives THREE, above 3 gives
	/// FOUE_SIX, and below 3 gives ONE_TWO. A null list gives ONE_TWO. Example: stars 2 and 5 give
	/// FOUE_SIX, which is index 0 of presetColor.
	/// </summary>
	RateType CheckHighestRate() {
		var rate = RateType.ONE_TWO;

		var highestRate = 1;
		if (cardList != null) {
			for (var i = 0; i < cardList.Count; i++){
				int starLevel = StaticDataManager.shareManager.getCardStaticDataByID(cardList[i]).StarLevel;
				if (highestRate < starLevel) {
					highestRate = starLevel;
				}	
			}

			if (highestRate == 3) {
				rate = RateType.THREE;
			}
			else if (highestRate > 3){
				rate = RateType.FOUE_SIX;
			}
			else if (highestRate < 3) {
				rate = RateType.ONE_TWO;
			}	
		}

		return rate;

	}   


	void SetParticleColor() {
		Color selectColor;
		selectColor = new Color();
		selectColor = presetColor[(int)CheckHighestRate()];

		for (int i = 0; i < electricity.Length; ++i) {
			electricity[i].startColor = new Color(selectColor.r, selectColor.g, selectColor.b, selectColor.a);

			Debug.Log(electricity[i].startColor);
		}
	}

	private void OnDestroy() {

		Camera.main.cullingMask = _oldMask;
	}
	
	void Update(){   
		if (doorToken != null) {
			if (doorTokenAnimate) {
				// Subtracts 43 degrees of Z rotation every frame, so the spin speed depends on the
				// frame rate.
				doorToken.localRotation = Quaternion.Euler(0, 0,doorToken.localEulerAngles.z - 43);
			}
		}  
	}
}
