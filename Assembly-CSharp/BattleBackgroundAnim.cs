/*
 * Builds and animates a layered battle background on a UI canvas. It picks textures and a layout
 * for each background type, drifts the clouds and a river strip every fixed step, scrolls the
 * layers and scene items during the change between waves, and jitters the layers on demand. Awake
 * caches the child layers. initBg must run next: it lays out the layers, then records their
 * resting positions and the middle layer's half width. ShakeMode, CreateBgItem_BattleStart,
 * MoveAllBgItem and RelocateBgItem all depend on those recorded values. A wave change is driven by
 * SetNextBattleNum followed by NextBattleAnimation, which scrolls, shows the wave label and then
 * fires the stored callback.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleBackgroundAnim : MonoBehaviour
{
	/// <summary>
	/// UV offsets added to the cloud images on each FixedUpdate. The units are fractions of the
	/// texture width, so at a 50 Hz fixed step cloud 1 drifts 0.005 widths per second.
	/// </summary>
	private const float CLOUD_1_X = 0.0001f;
	private const float CLOUD_2_X = 0.00018f;

	private const float RIVER_X = 0.0003f;

	private const float BattleNumDelay = 0.2f;

	/// <summary>
	/// Length of the wave-change scroll in seconds. The loop runs while elapsed time is at most
	/// this value, so it can run one frame past it.
	/// </summary>
	private const float nextBattleAnimTime = 2f;

	private const float MAX_BG_ITEM_Y = 200f;
	private const float MIN_BG_ITEM_Y = -600f;

	private const float MIN_SCALE_RATE = 3f;

	/// <summary>
	/// A uvRect width above 1 tiles the texture across the image; here it shows 1.3 repeats. Loaded
	/// textures are set to Repeat wrap so this tiling works.
	/// </summary>
	private const float TEXTURE_WIDTH = 1.3f;

	/// <summary>
	/// Range of decor item counts. The rounding in CreateBgItem_BattleStart turns this into 4 items
	/// only when the random value is exactly 0, and 5 otherwise.
	/// </summary>
	private   const int   MIN_PROPS_AUMONT                =   4;
	private   const int   MAX_PROPS_AUMONT                =   5;

	private float outOfScreen_PosX;

	private RawImage imgBack;
	private RawImage imgMiddle;
	private RawImage imgFront;
	private RawImage imgFront_River;
	private RawImage imgCloud1;
	private RawImage imgCloud2;

	private bool isShakeing = false;

	private RectTransform rectThis;

	/// <summary>
	/// Captured in initBg after the layout is applied. ShakeMode offsets every frame from these
	/// values and restores them when it ends.
	/// </summary>
	private Vector2 originalShakePos_Back = new Vector2();
	private Vector2 originalShakePos_Mid = new Vector2();
	private Vector2 originalShakePos_Front = new Vector2();
	private Vector2 originalShakePos_cloud1 = new Vector2();
	private Vector2 originalShakePos_cloud2 = new Vector2();
	private Vector2 originalShakePos_This = new Vector2();
	private Vector2 originalShakeSize_This = new Vector2();

	/// <summary>
	/// UV distance added per rendered frame during the wave change, not scaled by time.
	/// SetBgMoveValues overwrites these values for each known background type.
	/// </summary>
	private float nextBattleDisX_Front = 0.01f;
	private float nextBattleDisX_Mid = 0.002f;

	private int currentBattleNum = 0 ;
	private int totalBattleNum = 0;

	private Text txtWave;
	private RectTransform waveObj;

	/// <summary>
	/// Half width of the middle layer. initBg overwrites it, and decor items live within plus or
	/// minus this value along x.
	/// </summary>
	private float maxBgItem_X = 4854;
	private float minBgItem_X = -4854;

	/// <summary>
	/// Decor items parented to the middle layer. They are created once per battle and recycled by
	/// RelocateBgItem instead of being destroyed.
	/// </summary>
	private List<RectTransform> bgItemList = new List<RectTransform>();

	/// <summary>
	/// Kept across calls; NextBattleAnimation replaces it only when it is given a non-null
	/// delegate.
	/// </summary>
	private BattleNextBattleAnimEnd callback = null;

	private float bgItemDistance_Y;

	void Awake()
	{
		bgItemDistance_Y = 800;

		// FindChild returns null for a missing path, so these layer paths must exist or the
		// GetComponent calls throw.
		this.imgBack = transform.FindChild("shakePart/Back").GetComponent<RawImage>();
		this.imgMiddle = transform.FindChild("shakePart/middle").GetComponent<RawImage>();
		this.imgFront = transform.FindChild("shakePart/front").GetComponent<RawImage>();
		imgCloud1 =   transform.FindChild("shakePart/cloud1").GetComponent<RawImage>();
		imgCloud2 =   transform.FindChild("shakePart/cloud2").GetComponent<RawImage>();

		this.rectThis = this.GetComponent<RectTransform>();

		// The wave label is optional. It stays hidden until ShowBattleNum activates it.
		if(transform.FindChild("txtBG/txtWave") != null)
		{
			this.txtWave = transform.FindChild("txtBG/txtWave").GetComponent<Text>();
			this.waveObj = transform.FindChild("txtBG").GetComponent<RectTransform>();
			this.waveObj.gameObject.SetActive(false);
		}

		// Without the 3D background the whole layered part is hidden. ShakeMode then moves and
		// resizes this object's own RectTransform instead.
		if(FightStageDirector.ACTIVE_3D_BG == false)
		{
			this.transform.FindChild("shakePart").gameObject.SetActive(false);
		}

		transform.GetComponent<Image>().enabled = false;

		// With depth-only clearing, this camera keeps whatever earlier cameras drew, so the scene
		// behind the UI stays visible.
		Camera.main.clearFlags = CameraClearFlags.Depth;
		// The ocean starts hidden. changeBgTexture turns it back on for the sea type and destroys
		// it for every other type.
		transform.FindChild("Ocean").gameObject.SetActive(false);
	}

	void Start()
	{
	 	
    }



	public void initBg()
	{

		// Must run first, because the scroll speeds it sets are read later by the wave-change loop
		// and by MoveAllBgItem.
		SetBgMoveValues();

		// 切换背景图
		changeBgTexture();
		SetWeather();

		// Captured only after changeBgTexture has moved and resized the layers, so a shake returns
		// them to the laid-out positions.
		originalShakePos_Back  = this.imgBack.rectTransform.anchoredPosition;
		originalShakePos_Mid   = this.imgMiddle.rectTransform.anchoredPosition;
		originalShakePos_Front = this.imgFront.rectTransform.anchoredPosition;
		originalShakePos_cloud1 = this.imgCloud1.rectTransform.anchoredPosition;
		originalShakePos_cloud2 = this.imgCloud2.rectTransform.anchoredPosition;
		originalShakePos_This  = this.GetComponent<RectTransform>().anchoredPosition;
		originalShakeSize_This = this.GetComponent<RectTransform>().sizeDelta;


		// Read after the type-specific resize. For example, BASE sets the middle width to 13708,
		// which gives a range of -6854 to 6854.
		maxBgItem_X = this.imgMiddle.rectTransform.sizeDelta.x / 2;
		minBgItem_X = -maxBgItem_X;

	}


	/// <summary>
	/// Only rain is handled. The particle object is parented to this object's parent, so shaking
	/// the layers does not move it. A RectTransform is added if the prefab lacks one so that
	/// anchoredPosition3D can be set.
	/// </summary>
	private void SetWeather()
	{
		if(FightModel.getInstance().bgWeather == BattleDataManager.BattleWeatherType.RAIN)
		{
			GameObject weatherObj = GameObject.Instantiate(Resources.Load<GameObject>("Particle/EFF_ENV_Rain"));
			weatherObj.name = "weather";
			weatherObj.transform.SetParent(this.transform.parent);
			weatherObj.transform.localScale = Vector3.one;
			RectTransform weatherRect = weatherObj.GetComponent<RectTransform>();

			if(weatherRect == null)
			{
				weatherRect = weatherObj.AddComponent<RectTransform>();
			}

			weatherRect.anchoredPosition3D = new Vector3(730, 674, 600);
			weatherRect.localRotation = Quaternion.Euler(new Vector3(56.8f, 270, 90));
		}


	}


	/// <summary>
	/// Together with AnimatSeaBack this forms an endless bob. Each tween moves the front layer 0.1
	/// units relative to where it is over 2 seconds, and its oncomplete starts the opposite move,
	/// so the net motion over a cycle is zero. Nothing here stops the cycle.
	/// </summary>
	private void AnimatSeaFront()
	{
		
		Hashtable ht = new Hashtable();

		ht.Add("amount", new Vector3(0,0.1f,0));
		ht.Add("time", 2f);
		ht.Add("easetype", iTween.EaseType.easeInOutQuad);
		ht.Add("oncomplete", (System.Action<object>)(n => AnimatSeaBack()));
		iTween.MoveAdd(imgFront.gameObject, ht);
	}

	private void AnimatSeaBack()
	{
		
		Hashtable ht = new Hashtable();

		ht.Add("amount", new Vector3(0,-0.1f,0));
		ht.Add("time", 2f);
		ht.Add("easetype", iTween.EaseType.easeInOutQuad);
		ht.Add("oncomplete", (System.Action<object>)(n=>AnimatSeaFront()));
		iTween.MoveAdd(imgFront.gameObject, ht);
	}



	/// <summary>
	/// Resets the layer UVs, then handles the sea type in its own branch. The
	/// TOWN/BASE/PLAIN/FOREST chain is separate, so for SEA that chain matches nothing and the back
	/// and middle textures are left unchanged.
	/// </summary>
	public void changeBgTexture()
	{
		imgBack.uvRect = new Rect(0, 0, TEXTURE_WIDTH, 1);
		imgMiddle.uvRect = new Rect(0, 0, TEXTURE_WIDTH, 1);
		imgFront.uvRect = new Rect(0, 0, TEXTURE_WIDTH, 1);

		if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
		{
			Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"Sea_bg_3",false);
			textureFront.wrapMode = TextureWrapMode.Repeat;
			this.imgFront.texture = textureFront;
			this.imgFront.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -300f);
			this.imgFront.rectTransform.sizeDelta = new Vector2(1501, 507);
			// The sea front starts with an x offset of -0.16. The wave-change loop never scrolls
			// the sea front, so this offset stays.
			this.imgFront.uvRect = new Rect(-0.16f, 0, TEXTURE_WIDTH, 1);


			// A depth of -2 makes the ocean camera render before cameras with a higher depth.
			transform.FindChild("Ocean/Camera").GetComponent<Camera>().depth = -2;

			// The extra AudioListener is removed because Unity warns when more than one listener
			// is active.
			AudioListener cameraOcean =transform.FindChild("Ocean/Camera").GetComponent<AudioListener>();
			if(cameraOcean != null)
			{
				Destroy(cameraOcean);
			}


			transform.FindChild("Ocean/ENV_Ocean_Front/Plane").GetComponent<MeshRenderer>().material.shader = Shader.Find("Unlit/Transparent");
			transform.FindChild("Ocean/ENV_Ocean_Middle/Plane").GetComponent<MeshRenderer>().material.shader = Shader.Find("Unlit/Transparent");

			transform.FindChild("Ocean/BG_Sea_back").position = new Vector3(0,16.86f, -25);
			transform.FindChild("Ocean/BG_Sea_back").localScale = new Vector3(2.4f, 1.83f, 2.56f);

			/// Show 3D Ocean
			transform.FindChild("Ocean").gameObject.SetActive(true);

			// The middle layer keeps its GameObject active and only disables its RawImage. Decor
			// items are children of the middle layer, so they still render and move with it.
			transform.FindChild("shakePart/Back").gameObject.SetActive(false);
			transform.FindChild("shakePart/middle").GetComponent<RawImage>().enabled = false;

			transform.FindChild("shakePart/cloud1").gameObject.SetActive(false);
			transform.FindChild("shakePart/cloud2").gameObject.SetActive(false);

			AnimatSeaFront();
		}
		else
		{
			GameObject.Destroy(transform.FindChild("Ocean").gameObject);
		}

		if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.TOWN)
		{
			// Loaded textures use Repeat wrap so the ever-growing uvRect x offsets keep tiling the
			// texture instead of clamping it.
			Texture2D textureBack  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"sky_bg_1",false);
			textureBack.wrapMode = TextureWrapMode.Repeat;
			this.imgBack.texture  = textureBack;

			Texture2D textureMiddle  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"town_bg_2",false);
			textureMiddle.wrapMode = TextureWrapMode.Repeat;
			this.imgMiddle.texture = textureMiddle;

			Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"town_bg_1",false);
			textureFront.wrapMode = TextureWrapMode.Repeat;
			this.imgFront.texture = textureFront;

			// 设置云的颜色
			imgCloud1.color = new Color(1f, 1f, 1f, 0.9f);
			imgCloud2.color = new Color(1f, 1f, 1f, 0.8f);

			// The middle layer takes the front layer's x and only gets its own y.
			this.imgMiddle.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, 600);
			this.imgFront.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -361);

			// The river strip exists only for the TOWN type. Every later river update is skipped
			// while imgFront_River is null.
			AddRiverTexture();

		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.BASE)
		{
			Texture2D textureBack  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"sky_bg_1",false);
			textureBack.wrapMode = TextureWrapMode.Repeat;
			this.imgBack.texture  = textureBack;

			Texture2D textureMiddle  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"base_bg_2",false);
			textureMiddle.wrapMode = TextureWrapMode.Repeat;
			this.imgMiddle.texture = textureMiddle;

			Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"base_bg_1",false);
			textureFront.wrapMode = TextureWrapMode.Repeat;
			this.imgFront.texture = textureFront;

			// 设置云的颜色
			imgCloud1.color = new Color(1f, 1f, 1f, 0.9f);
			imgCloud2.color = new Color(1f, 1f, 1f, 0.8f);

			this.imgMiddle.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -98f);
			// This width sets maxBgItem_X to 6854 in initBg, which fixes where decor items spawn
			// and recycle.
			this.imgMiddle.rectTransform.sizeDelta = new Vector2(13708f, 2952.17f);
			this.imgFront.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -281f);

		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.PLAIN)
		{
			Texture2D textureBack  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"plain_bg_1",false);
			textureBack.wrapMode = TextureWrapMode.Repeat;
			this.imgBack.texture  = textureBack;

			Texture2D textureMiddle  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"plain_bg_2",false);
			textureMiddle.wrapMode = TextureWrapMode.Repeat;
			this.imgMiddle.texture = textureMiddle;

			Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"plain_bg_3",false);
			textureFront.wrapMode = TextureWrapMode.Repeat;
			this.imgFront.texture = textureFront;

			// 设置云的颜色
			imgCloud1.color = new Color(1f, 0.55f, 0.4f, 0.9f);
			imgCloud2.color = new Color(1f, 0.8f, 0.5f, 0.8f);

			this.imgMiddle.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -98f);
			this.imgMiddle.rectTransform.sizeDelta = new Vector2(13708f, 2952.17f);
			this.imgFront.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -281f);
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.FOREST)
		{
			Texture2D textureBack  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"sky_bg_1",false);
			textureBack.wrapMode = TextureWrapMode.Repeat;
			this.imgBack.texture  = textureBack;

			Texture2D textureMiddle  =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"forest_bg_2",false);
			textureMiddle.wrapMode = TextureWrapMode.Repeat;
			this.imgMiddle.texture = textureMiddle;

			Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"forest_bg_3",false);
			textureFront.wrapMode = TextureWrapMode.Repeat;
			this.imgFront.texture = textureFront;

			// The clouds are hidden here, but FixedUpdate keeps advancing their UVs.
			imgCloud1.gameObject.SetActive(false);
			imgCloud2.gameObject.SetActive(false);

			this.imgBack.rectTransform.sizeDelta = new Vector2(15273, 2753);
			this.imgMiddle.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, 691 );
			this.imgMiddle.rectTransform.sizeDelta = new Vector2(12756, 5350);
			this.imgFront.rectTransform.anchoredPosition = new Vector2(this.imgFront.rectTransform.anchoredPosition.x, -281 );
			this.imgFront.rectTransform.sizeDelta = new Vector2(1561, 666);
		}
	}

	/// <summary>
	/// The river strip is a child of the front layer, so it follows the front during a shake.
	/// FixedUpdate scrolls it slowly and the wave-change loop scrolls it fast, both with a uvRect
	/// width of 1.
	/// </summary>
	private void AddRiverTexture()
	{
		GameObject riverTexObj = new GameObject("riverTex");
		RectTransform riverTexRect = riverTexObj.AddComponent<RectTransform>();
		RawImage riverTexImg = riverTexObj.AddComponent<RawImage>();
		riverTexRect.SetParent(this.imgFront.transform);
		riverTexRect.localScale = Vector3.one;
		riverTexRect.anchoredPosition3D = new Vector3(0, 136, 0);
		riverTexRect.sizeDelta = new Vector2(1466, 79);
		Texture2D textureFront =  Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB+BundleManager.WRAPUP_MODULES[7],"river_texture",false);
		textureFront.wrapMode = TextureWrapMode.Repeat;
		riverTexImg.texture = textureFront;
		imgFront_River = riverTexImg;

	}

	public void SetNextBattleNum(int current , int total)
	{
		// These values are only read when ShowBattleNum formats the label.
		this.currentBattleNum = current;
		this.totalBattleNum = total;


	}

	/// 胜利后进入下一个Battle的动画
	public void NextBattleAnimation(BattleNextBattleAnimEnd cb = null)
	{
		// A null argument keeps the previous callback, so that callback fires again at the end of
		// this animation.
		if(cb != null)
		{
			this.callback = cb;
		}


		// Each call starts an independent coroutine. Overlapping calls add their per-frame offsets
		// together.
		StartCoroutine( StartNextBattleAnim() );
	}

	IEnumerator ShowBattleNum()
	{
		// Shows the label 0.2 seconds into the scroll. StartNextBattleAnim hides it once the loop
		// has finished.
		yield return new WaitForSeconds(BattleNumDelay);
		this.txtWave.text = string.Format("WAVE {0}/{1}", currentBattleNum.ToString(), totalBattleNum.ToString());
		this.waveObj.gameObject.SetActive(true);
	}

	IEnumerator StartNextBattleAnim()
	{
		float currentAnimTime = 0;

		StartCoroutine(ShowBattleNum());

		while(currentAnimTime <= nextBattleAnimTime)
		{
			// Only the loop length uses elapsed time; the offsets below advance once per frame. At
			// 60 fps, about 120 frames move the front 1.2 texture widths and a middle speed of
			// 0.002 moves the middle 0.24 widths.
			currentAnimTime += Time.deltaTime;

			if(this.imgFront_River != null)
			{
				this.imgFront_River.uvRect = new Rect(this.imgFront_River.uvRect.x + nextBattleDisX_Front,0,1,1);
			}

			// The sea front is left out because it is bobbed by iTween and carries its own fixed
			// UV offset.
			if(FightModel.getInstance().bgType != BattleDataManager.BattleBgType.SEA)
			{
				this.imgFront.uvRect   = new Rect(this.imgFront.uvRect.x   + nextBattleDisX_Front,0,TEXTURE_WIDTH,1);
			}

			this.imgMiddle.uvRect  = new Rect(this.imgMiddle.uvRect.x  + nextBattleDisX_Mid,0,TEXTURE_WIDTH,1);

			MoveAllBgItem();

			yield return null;
		}

		if(this.waveObj != null)
		{
			this.waveObj.gameObject.SetActive(false);
		}
		// Invoked after the label is hidden, once for each run of this coroutine.
		if(callback != null)
		{
			callback();
		}
	}

	private void MoveAllBgItem()
	{
		foreach(RectTransform item in bgItemList)
		{
			// Parallax by depth: the per-frame step is the middle speed times (5050 - |z|) / 5050
			// times the full layer width. For BASE (speed 0.001, width 13708), an item at z =
			// -2000 moves 13.708 × 0.604 ≈ 8.28 units per frame, and items deeper in z move
			// slower.
			float moveDis = nextBattleDisX_Mid * ((5050f - Mathf.Abs(item.anchoredPosition3D.z))/5050f) * maxBgItem_X * 2;
			item.anchoredPosition = new Vector2(item.anchoredPosition.x - moveDis,item.anchoredPosition.y);

			// Items that pass the left edge are recycled to the right side rather than destroyed,
			// so the item count stays fixed.
			if(item.anchoredPosition.x < minBgItem_X)
			{
				RelocateBgItem(item);

			}
		}
	}


	public void ShockBackground(BattleBG_ShakeMode mode)
	{
		if(mode ==  BattleBG_ShakeMode.NONE)
		{
			return ;
		}

		// Only MODE_1 shakes, for 0.8 seconds with a base amplitude of 10 units on each axis.
		if(mode == BattleBG_ShakeMode.MODE_1)
		{
			StartCoroutine(ShakeMode(0.8f, 10f, 10f));
		}
	}


	/// <summary>
	/// Several shakes can run at once; the one that ends first snaps every layer back to the
	/// positions stored by initBg.
	/// </summary>
	IEnumerator ShakeMode(float maxShakeTime, float shakeDisX, float shakeDisY)
	{
		float currentShakeTime = 0f;
		float startShakeMulti = 1f; // 抖动开始力度
		float midShakeMulti = 8f; // 抖动中间力度
		float backShakeMulti = 4f; // 抖动后面力度

		while(currentShakeTime <= maxShakeTime)
		{
			currentShakeTime += Time.deltaTime;

			// Percentage return in a anim
			float percentComplete = currentShakeTime / maxShakeTime;

			// The damper stays at 1 for the first 75% of the shake, then falls linearly to 0. For
			// example, at 87.5% complete, 4 × 0.875 - 3 = 0.5, so the damper is 0.5.
			float damper = 1f - Mathf.Clamp ( 4 * percentComplete - 3, 0f, 1f );


			// Each offset is a fresh uniform random value in [-1, 1] every frame, which gives
			// jitter rather than a smooth motion.
			float x = UnityEngine.Random.value * 2f - 1f;
			float x_Mid = UnityEngine.Random.value * 2f - 1f;
			float x_Back = UnityEngine.Random.value * 2f - 1f;

			float y = UnityEngine.Random.value * 2f - 1f;
			float y_Mid = UnityEngine.Random.value * 2f - 1f;
			float y_Back = UnityEngine.Random.value * 2f - 1f;


			x *= shakeDisX*damper * startShakeMulti;
			y *= shakeDisY*damper * startShakeMulti;

			// With a base amplitude of 10, the middle layer moves up to 80 units, the back up to
			// 40, and the front and clouds up to 10.
			x_Mid *= shakeDisX*damper * midShakeMulti;
			y_Mid *= shakeDisY*damper * midShakeMulti;

			x_Back *= shakeDisX*damper * backShakeMulti;
			y_Back *= shakeDisY*damper * backShakeMulti;



			imgBack.rectTransform.anchoredPosition  = new Vector2(originalShakePos_Back.x  + x_Back, originalShakePos_Back.y + y_Back);
			imgMiddle.rectTransform.anchoredPosition  = new Vector2(originalShakePos_Mid.x  + x_Mid, originalShakePos_Mid.y + y_Mid);
			// The front layer receives only the x offset.
			imgFront.rectTransform.anchoredPosition  = new Vector2(originalShakePos_Front.x  + x, originalShakePos_Front.y);
			imgCloud1.rectTransform.anchoredPosition = new Vector2(originalShakePos_cloud1.x + x, originalShakePos_cloud1.y + y);
			imgCloud2.rectTransform.anchoredPosition = new Vector2(originalShakePos_cloud2.x + x, originalShakePos_cloud2.y + y);

			if(FightStageDirector.ACTIVE_3D_BG == false)
			{

				// In this branch the root's size is also changed by the back-layer offsets, so it
				// grows or shrinks by up to 40 units per frame.
				this.rectThis.anchoredPosition = new Vector2(originalShakePos_This.x  + x_Back, originalShakePos_This.y + y_Back);
				this.rectThis.sizeDelta = new Vector2(originalShakeSize_This.x  + x_Back, originalShakeSize_This.y + y_Back);
			}

			yield return null;

        }

		// Restoring the stored values exactly means repeated shakes never accumulate drift.
		imgBack.rectTransform.anchoredPosition  = originalShakePos_Back;
		imgMiddle.rectTransform.anchoredPosition = originalShakePos_Mid;
		imgFront.rectTransform.anchoredPosition  = originalShakePos_Front;
		imgCloud1.rectTransform.anchoredPosition  = originalShakePos_cloud1;
		imgCloud2.rectTransform.anchoredPosition  = originalShakePos_cloud2;

		if(FightStageDirector.ACTIVE_3D_BG == false)
		{

			this.rectThis.anchoredPosition = originalShakePos_This;
			this.rectThis.sizeDelta = originalShakeSize_This;
		}
    }

	private void RelocateBgItem(RectTransform item)
	{

		Image img = item.GetComponent<Image>();
		// The recycled item takes a new random sprite and its native size. RandomSelectImg resets
		// scale and pivot first, so values from the earlier sprite do not carry over.
		RandomSelectImg(img);
		img.SetNativeSize();

		// The jitter is up to half of one item's share of the width. With maxBgItem_X = 6854 and 5
		// items, that is up to 1370.8, so x falls between 6754 and about 8125.
		float disSameItem =  UnityEngine.Random.Range(0,0.5f) * ((maxBgItem_X*2)/(bgItemList.Count));

		float xPos = maxBgItem_X + disSameItem - 100;



		img.rectTransform.anchoredPosition3D = new Vector3(xPos, 0, 0);
		SetBgItemPosition_YZ(item , bgItemList.Count);



	}

	/// <summary>
	/// Gives each item a y and a depth z chosen by background type. z feeds the parallax factor in
	/// MoveAllBgItem, so deeper items scroll slower.
	/// </summary>
	private void SetBgItemPosition_YZ(RectTransform itemObj, float itemAumont)
	{
			
		float yPos = 0;
		float zPos = 0;
		if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.TOWN)
		{ 
			yPos = -418;
			zPos = UnityEngine.Random.Range( 0f, -3439f);
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.BASE)
		{
			// This is the integer overload of Random.Range, which excludes its maximum, so y falls
			// between -300 and -201.
			yPos = UnityEngine.Random.Range(-300, -200);
			zPos = UnityEngine.Random.Range( -511f, -2000f);
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
		{
			yPos = 477;
			zPos = UnityEngine.Random.Range( -511f, -2000f);
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.FOREST)
		{
			yPos = UnityEngine.Random.Range(-639f, -600f);  
			zPos = UnityEngine.Random.Range( -3300f , -4356f);  
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.PLAIN)
		{
			yPos = UnityEngine.Random.Range(380f, 414f);  
			zPos = UnityEngine.Random.Range( -3511f , -4000f);  
		}
		else
		{
			// An unlisted type is only logged, and the item ends up at y = 0 and z = 0.
			Debug.LogError(FightModel.getInstance().bgType);
		}

		itemObj.anchoredPosition3D = new Vector3(itemObj.anchoredPosition3D.x, yPos , zPos );


	}
	public void CreateBgItem_BattleStart()
	{
		// The list is filled only once per battle, so repeated calls do nothing.
		if(bgItemList.Count > 0)
		{
			return ;
		}

		// Range(0f, 1f) times 1 is rounded up, so the count is 5 unless the random value is
		// exactly 0, in which case it is 4.
		int itemAumont = MIN_PROPS_AUMONT + Mathf.CeilToInt(UnityEngine.Random.Range(0f,1f) *  (MAX_PROPS_AUMONT - MIN_PROPS_AUMONT) );


		for(int i = 0 ; i < itemAumont ; i ++)
		{

			RectTransform itemObj = CreateBgItem();
			float disSameItem =  UnityEngine.Random.Range(0,0.5f) * ((maxBgItem_X*2)/(itemAumont));

			// Items are spread over equal slots across the layer, with jitter inside each slot.
			// With maxBgItem_X = 6854 and 5 items, the slots start at -6854, -4112.4, -1370.8,
			// 1370.8 and 4112.4.
			float xPos = minBgItem_X + (maxBgItem_X *2) * i / itemAumont + disSameItem;

			itemObj.anchoredPosition3D = new Vector3(xPos, 0, 0);
			SetBgItemPosition_YZ(itemObj, itemAumont);

			bgItemList.Add(itemObj);
		}
	}

	private RectTransform CreateBgItem()
	{
		// The item prefab is loaded from Resources. A RectTransform or Image is added below if the
		// prefab lacks one, so the later positioning and sprite calls have something to act on.
		GameObject bgItemObj = GameObject.Instantiate( Resources.Load("battlePrefab/bgItem")  ) as GameObject;
		RectTransform bgItemRect = bgItemObj.GetComponent<RectTransform>();
		if(bgItemRect == null )
		{
			bgItemRect = bgItemObj.AddComponent<RectTransform>();
		}

		Image img = bgItemObj.GetComponent<Image>();
		if( img== null)
		{
			img = bgItemObj.AddComponent<Image>();
		}

		// The name uses the list count at creation time, which gives consecutive indices while
		// CreateBgItem_BattleStart fills the list.
		bgItemObj.name = "bgItem" + bgItemList.Count;
		// Parenting to the middle layer makes items move with it during shakes and layer
		// repositioning.
		bgItemRect.transform.SetParent(this.imgMiddle.rectTransform.transform);
		bgItemRect.transform.localScale = Vector3.one;
		RandomSelectImg(img);
		img.SetNativeSize();
		return bgItemRect;

	}

	private void RandomSelectImg(Image img)
	{
		// One of these three names is chosen uniformly for each item, because the integer
		// Random.Range(0, 3) returns 0, 1 or 2.
		string[] imageStr = new string[]{BattleLoader.Bg3D_Item1,BattleLoader.Bg3D_Item2,BattleLoader.Bg3D_Item3,};

		// Scale and pivot are reset on every call, because recycled items would otherwise keep the
		// settings of their previous sprite.
		img.rectTransform.localScale = Vector3.one;
		img.rectTransform.pivot = new Vector2(0.5f,0.5f);

		if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.TOWN)
		{
			string str = imageStr[UnityEngine.Random.Range(0,3)];
			if(str == "ruins")
			{
				img.rectTransform.localScale = new Vector3(4,4,1);
			}
			img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(str));

		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.BASE)
		{
			string str = imageStr[UnityEngine.Random.Range(0,3)];
			// Some BASE items use a bottom pivot so they grow upward from their y position when
			// enlarged.
			if(str == "watch_tower")
			{
				img.rectTransform.localScale = new Vector3(10,10,1);
				img.rectTransform.pivot = new Vector2(0.5f,0);
			}
			else if(str == "car")
			{
				img.rectTransform.localScale = new Vector3(3,3,1);
				img.rectTransform.pivot = new Vector2(0.5f,0);
			}
			else if(str == "hole")
			{
				img.rectTransform.localScale = new Vector3(5,5,1);
			}
			img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(str));
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
		{
			string str = imageStr[UnityEngine.Random.Range(0,3)];
			// Every sea item is scaled by 7 on x and y, whichever name was chosen.
			img.rectTransform.localScale = new Vector3(7,7,1);

			img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(str));

		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.FOREST)
		{
			string str = imageStr[UnityEngine.Random.Range(0,3)];
			img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(str));

		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.PLAIN)
		{
			string str = imageStr[UnityEngine.Random.Range(0,3)];
			img.sprite = Utils.TextureToSprite(BattleObjectPool.getInstance().GetItemTexture(str));

		}

	}

	/// <summary>
	/// A background type not listed here keeps the field defaults of 0.01 for the front and 0.002
	/// for the middle.
	/// </summary>
	private void SetBgMoveValues()
	{
		if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.BASE)
		{
			nextBattleDisX_Front = 0.01f;
			nextBattleDisX_Mid = 0.001f;
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.FOREST)
		{
			nextBattleDisX_Front = 0.01f;
			nextBattleDisX_Mid = 0.001f;
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.PLAIN)
		{
			nextBattleDisX_Front = 0.01f;
			nextBattleDisX_Mid = 0.002f;
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
		{
			nextBattleDisX_Front = 0.01f;
			nextBattleDisX_Mid = 0.002f;
		}
		else if(FightModel.getInstance().bgType == BattleDataManager.BattleBgType.TOWN)
		{
			nextBattleDisX_Front = 0.01f;
			nextBattleDisX_Mid = 0.001f;
		}
	}


	void FixedUpdate()
	{
		// Cloud 1 shows one texture width and cloud 2 shows two. Resetting y and height each step
		// keeps only the horizontal offset growing.
		imgCloud1.uvRect = new Rect(imgCloud1.uvRect.x + CLOUD_1_X ,      0,  1, 1);
		imgCloud2.uvRect = new Rect(imgCloud2.uvRect.x + CLOUD_2_X ,      0,  2, 1);

		if(this.imgFront_River != null)
		{
			// At a 50 Hz fixed step this drifts the river 0.015 widths per second; the wave-change
			// loop adds its faster per-frame offset on top.
			this.imgFront_River.uvRect = new Rect(this.imgFront_River.uvRect.x + RIVER_X,0,1,1);
		}
	}

	void Update()
	{
		
	}
}
