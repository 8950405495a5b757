/*
 * Plays the full-screen intro for an active skill: a background colour chosen by the attacker's
 * occupation, the skill's card sliding in from the attacker's side, and the skill-name banner
 * sliding in from a screen edge. UpdateCardAndStartAnim stores the card texture, targets, side and
 * callback, then hands this component to a start particle. ShowCard runs both iTween slides and
 * starts a 1.5 s timer; when it ends the card tweens away, its start position is restored, the
 * particle camera is switched back on and the object hides. The stored callback is run here only
 * when the 3D background is off or no effect mode was given; otherwise it goes to
 * BattleSkillEffectMgr.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class ActiveSkillAnimation : MonoBehaviour {

	/// <summary>
	/// Duration in seconds of every slide and vanish tween in this component.
	/// </summary>
	private const float ANIM_TIME = 0.2f;

	private Image card;
	/// <summary>
	/// Completion callback stored by UpdateCardAndStartAnim; ShowCard hands it to
	/// BattleSkillEffectMgr under exactly the conditions in which the end paths here do not call
	/// it.
	/// </summary>
	dSkillAnimCallback CB;
	private Texture2D cardTex;
	private Image skillBG;
	private Text skillName;
	private int skillId;

	private enum SkillBgColor
	{
		BLUE = 0,
		LIGHT = 1,
		DARK = 2,
		GREEN = 3,
		RED = 4,
		TOTAL = 5		
	}

	/// <summary>
	/// Card position captured in ShowCard (x is the off-screen start, y the current local y) and
	/// written back when the card vanishes.
	/// </summary>
	private float cardOriginY,cardOriginX;
	
	private int cardSizeScale;

	private GameObject[] objBgColor = null;
	/// <summary>
	/// Name suffixes of the background children; each entry's index must match its SkillBgColor
	/// value, because SwitchBgColor looks the objects up by that index.
	/// </summary>
	string[] strBgColor = new string[]{
			"blue",
			"Light",
			"Dark",
			"Green",
			"Red"
		};

	void Awake()
	{
		cardSizeScale = Screen.height - 640;
	}

	void Start () {
		// Anchors the self card at the horizontal centre, stretched top to bottom, with its pivot
		// on its right edge, so an anchoredPosition x of -568 puts that edge 568 units left of
		// centre.
		transform.FindChild("Card").GetComponent<RectTransform>().anchoredPosition = new Vector2(-568,0f);
		transform.FindChild("Card").GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0f);
		transform.FindChild("Card").GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 1f);
		transform.FindChild("Card").GetComponent<RectTransform>().pivot = new Vector2(1f, 0.5f);
		transform.FindChild("RivalCard").GetComponent<RectTransform>().anchoredPosition = new Vector2(643f,0f);
		transform.FindChild("RivalCard").GetComponent<RectTransform>().anchorMin = new Vector2(1f, 0f);
		transform.FindChild("RivalCard").GetComponent<RectTransform>().anchorMax = new Vector2(1f, 1f);
		transform.FindChild("RivalCard").GetComponent<RectTransform>().pivot = new Vector2(0f, 0.5f);
		// The rival card is anchored to the right edge with a left pivot and mirrored horizontally
		// by the -1 x scale.
		transform.FindChild ("RivalCard").GetComponent<RectTransform>().localScale = new Vector3(-1f,1f,1f);
	}

	void OnEnable()
	{
		
	}

	/// <summary>
	/// Effect mode and target positions saved by UpdateCardAndStartAnim for ShowCard; NONE means
	/// ShowCard spawns no skill effect and this component runs the callback itself.
	/// </summary>
	BattleSkillEffectMgr.AttackEffectType SkillEffectMode = BattleSkillEffectMgr.AttackEffectType.NONE;
	List<Vector3> currentTargetList = new List<Vector3>();
	int currentSide;

	/// <summary>
	/// Shows exactly one of the five background objects for an occupation code: 2 red, 3 green, 6
	/// dark, 5 light, and 4 or any other value blue. The objects are found by name on the first
	/// call and cached.
	/// </summary>
	private void SwitchBgColor (int occupation) {

			if (objBgColor == null) {
				objBgColor = new GameObject[((int)SkillBgColor.TOTAL)];
				for(int i = 0; i < ((int)SkillBgColor.TOTAL) ; i ++) {		
					objBgColor[i] = transform.FindChild("BG_special_skill_" + strBgColor[i]).gameObject;			
				}
			}

			// Hides every background first, so the one left on by an earlier skill does not stay
			// visible.
			for(int i = 0 ; i < ((int)SkillBgColor.TOTAL); i ++) {
				objBgColor[i].SetActive(false);
			}

			switch(occupation) {
			case 2: //紅
				objBgColor[((int)SkillBgColor.RED)].SetActive(true);
				break;
			case 3: //綠
				objBgColor[((int)SkillBgColor.GREEN)].SetActive(true);
				break;
			case 6:
				objBgColor[((int)SkillBgColor.DARK)].SetActive(true);
				break;
			case 5: //亮藍
				objBgColor[((int)SkillBgColor.LIGHT)].SetActive(true);
				break;
			case 4: //藍
				objBgColor[((int)SkillBgColor.BLUE)].SetActive(true);
				break;
			default:
				objBgColor[((int)SkillBgColor.BLUE)].SetActive(true);
				break;
			}
	}


	/// <summary>
	/// Prepares a skill animation without showing it. It picks the background from the attacker's
	/// occupation and records the attacker's side. It then sets up an ActiveSkillStartParticle on a
	/// pooled particle object at the attacker's world position, passing this component. The
	/// texture, skill id and callback are stored for ShowCard and the end paths.
	/// </summary>
	public void UpdateCardAndStartAnim(Texture2D tex,RectTransform attackerDisplayObject, int skillID, BattleSkillEffectMgr.AttackEffectType effectMode, List<Vector3> target, dSkillAnimCallback callback)
	{
		currentTargetList = target;
		SkillEffectMode = effectMode;
		SwitchBgColor(attackerDisplayObject.GetComponent<BattleRoleObject>().getFaculty().Occupation);

		currentSide = attackerDisplayObject.GetComponent<BattleRoleObject>().Side;

		GameObject startEffect_temp= BattleObjectPool.getInstance().getParticleObjectByParticleId(BattleLoader.SkillStartParticle);	
		// The pooled object may come back without the component, so it is added once and then
		// reused.
		if(startEffect_temp.GetComponent<ActiveSkillStartParticle>() == null)
		{
			startEffect_temp.AddComponent<ActiveSkillStartParticle>();
		}		
		startEffect_temp.GetComponent<ActiveSkillStartParticle>().SetupParticle(attackerDisplayObject.gameObject.transform.position , this);

		skillId= skillID;
		cardTex = tex;
		CB = callback;

	}
	
	public void ShowCard () {

		// With the 3D background on and an effect mode set, the skill effect is created under the
		// background and the callback goes to BattleSkillEffectMgr. For the sea background the
		// parent is the background root; otherwise it is its shakePart/middle child.
		if (FightStageDirector.ACTIVE_3D_BG && SkillEffectMode != BattleSkillEffectMgr.AttackEffectType.NONE) {
			BattleSkillEffectMgr.getInstance().SetCallback(CB);
			if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
			{
				BattleSkillEffectMgr.getInstance().CreateAnimationObject(skillId, GameObject.Find("background").transform, currentTargetList, currentSide, SkillEffectMode, cardTex);
			}else{
				BattleSkillEffectMgr.getInstance().CreateAnimationObject(skillId, GameObject.Find("background/shakePart/middle").transform, currentTargetList, currentSide, SkillEffectMode, cardTex);
			}
		}

		//close particle camera
		Camera particleCam = GameObject.Find("ParticleCamera").GetComponent<Camera>();
		// The particle camera stays off while the card is shown; both end paths switch it back on.
		particleCam.enabled = false;
		
		SetSkillName();
		// Moves this object last among its siblings so it draws above the other UI under the same
		// parent.
		transform.SetAsLastSibling();
		gameObject.SetActive(true);

		float from = 0 , to = 0;

		//卡牌會從兩旁飛進來
		if (currentSide == FightController.SELF_SIDE) {
			card = transform.FindChild("Card").GetComponent<Image>();
			card.sprite = Utils.TextureToSprite(cardTex);
			// The self card slides from one card width left of its anchor to x 89; for a 300-wide
			// card that is -300 to 89. The rival card goes from +width to 0.
			from = -1f * card.rectTransform.sizeDelta.x;
			to = 89f;
		} else if (currentSide == FightController.RIVAL_SIDE) {
			card = transform.FindChild("RivalCard").GetComponent<Image>();
			card.sprite = Utils.TextureToSprite(cardTex);
			from = card.rectTransform.sizeDelta.x;
			to = 0;
		}	
		
		cardOriginX = from;
		// When the side matches neither constant, card is not reassigned; if it is still null,
		// UpdateMoveX does nothing and deactivate takes the no-card path.
		if (card != null) cardOriginY = card.rectTransform.localPosition.y;
		
		// iTween sends each interpolated value to UpdateMoveX on this object.
		Hashtable args = new Hashtable();
		args.Add("from",from);
		args.Add("to",to);
		args.Add("time",ANIM_TIME);
		args.Add("easetype",iTween.EaseType.easeOutSine);
		args.Add("onupdate","UpdateMoveX");
		args.Add("oncomplete","CompleteMoveX");
		iTween.ValueTo(this.gameObject,args);
		// The 1.5 s timer starts at once, so it includes the 0.2 s slide.
		StartCoroutine(deactivate());

	}

	public void UpdateMoveX(float f)
	{
		if (card == null) return;
		card.rectTransform.anchoredPosition = new Vector2(f,card.rectTransform.anchoredPosition.y);
	}

	public void CompleteMoveX()
	{
		
	}

	void SetSkillName()
	{
		skillBG = transform.FindChild("SkillInfo").GetComponent<Image>();		
		skillName = transform.FindChild("SkillInfo/Text").GetComponent<Text>();
		
		skillName.text = SkillManager.Instance.getActiveSkillInfo(skillId).Name;

		// Self-side banner of width 200 moves from 768 to 468, coming in from the right; the rival
		// side uses the negated values and comes in from the left.
		float from = Mathf.Abs(568f + skillBG.rectTransform.sizeDelta.x);
		float to = -1 * (568f - skillBG.rectTransform.sizeDelta.x/2);

		if (currentSide == FightController.SELF_SIDE) {
			from = 568f + skillBG.rectTransform.sizeDelta.x;
			to = 568f - skillBG.rectTransform.sizeDelta.x/2;
		} else if (currentSide == FightController.RIVAL_SIDE) {
			from = -1 * (568f + skillBG.rectTransform.sizeDelta.x);
			to = -1 * (568f - skillBG.rectTransform.sizeDelta.x/2);
		}	
		
		Hashtable args = new Hashtable();
		args.Add("from",from);
		args.Add("to",to);
		args.Add("time",ANIM_TIME);
		args.Add("easetype",iTween.EaseType.easeOutSine);
		
		args.Add("onupdate","UpdateMoveSkillObjX");
		// The tween runs on the banner object, but its update and complete messages go to this
		// object, where the handlers are.
		args.Add("onupdatetarget",this.gameObject);
		
		args.Add("oncomplete","CompleteMoveSkillObjX");
		args.Add("oncompletetarget",this.gameObject);
		
		iTween.ValueTo(skillBG.gameObject,args);
	}

	private void UpdateMoveSkillObjX(float f)
	{
		skillBG.rectTransform.anchoredPosition = new Vector2(f,skillBG.rectTransform.anchoredPosition.y);
	}

	private void CompleteMoveSkillObjX()
	{
	}

	//卡牌會從兩旁消失
	void CardDisappear()
	{
		// The card moves from where it is to local (0, 0, -500) over ANIM_TIME.
		Vector3 from = card.rectTransform.localPosition;
		Vector3 to =  new Vector3(0f,0f,-500f);

		Hashtable args = new Hashtable();
		args.Add("from",from);
		args.Add("to",to);
		args.Add("time",ANIM_TIME);
		args.Add("easetype",iTween.EaseType.easeOutSine);

		args.Add("onupdate","CardDisappearUpdate");
		args.Add("onupdatetarget",this.gameObject);
		
		args.Add("oncomplete","CardDisappearComplete");
		args.Add("oncompletetarget",this.gameObject);
		
		// Like the banner slide, this tween is attached to the banner object with its messages
		// sent to this object.
		iTween.ValueTo(skillBG.gameObject,args);
	}

	private void CardDisappearUpdate(Vector3 v3)
	{
		card.rectTransform.localPosition = v3;
	}

	private void CardDisappearComplete()
	{
		// Puts the card back at its off-screen start so the next ShowCard slides it from the same
		// point.
		card.rectTransform.anchoredPosition3D = new Vector3(cardOriginX,cardOriginY,0);

		Camera particleCam = GameObject.Find("ParticleCamera").GetComponent<Camera>();
		particleCam.enabled = true;

		// Runs the callback only when ShowCard did not hand it to BattleSkillEffectMgr.
		if(FightStageDirector.ACTIVE_3D_BG)
		{
			if(SkillEffectMode == BattleSkillEffectMgr.AttackEffectType.NONE)
			{
				CB();
			}			
		}else{
			CB();	
		}
		gameObject.SetActive(false);
	}
	
	IEnumerator deactivate()
	{
		// After 1.5 s it either tweens the card away, and that tween's completion finishes up, or,
		// with no card, does the same finishing steps at once.
		yield return new WaitForSeconds (1.5f);
		if (card != null) {
			CardDisappear ();
		} else {
			Camera particleCam = GameObject.Find("ParticleCamera").GetComponent<Camera>();
			particleCam.enabled = true;

			if(FightStageDirector.ACTIVE_3D_BG)
			{
				if(SkillEffectMode == BattleSkillEffectMgr.AttackEffectType.NONE)
				{
					CB();
				}			
			}else{
				CB();	
			}
			gameObject.SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
