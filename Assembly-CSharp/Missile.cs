/*
 * Flies an effect along an iTween path from StartPos to target and resolves the hit when it
 * arrives. Awake equips the object with a trigger BoxCollider, a gravity-free Rigidbody and a
 * named path. StartAnimation must come after Awake: it builds the path and starts a linear move
 * whose start event switches on and aims the child particles. OnTriggerEnter fires the battle
 * callback, hides the missile and spawns pooled end effects at the hit point.
 */
using UnityEngine;

public class Missile : ParticleBase {

	private float progress;
	public iTweenPathAdd mPath;
	public float duration = 2f;
	private bool goingForward = true;
	private BoxCollider boxCol;
	public Vector3 StartPos;
	public string pathName = "Missile";
	private Rigidbody rigid;
	public int missileIdx;
	public int endSFXId = -1;
	public bool isStraightLine = true;
	// Use this for initialization
	void Awake () {
		gameObject.transform.position = StartPos;
		boxCol = gameObject.GetComponent<BoxCollider>();
		rigid = gameObject.GetComponent<Rigidbody>();

		if(boxCol==null){
			boxCol = gameObject.AddComponent<BoxCollider>();
		}	
		if(rigid ==null){
			rigid = gameObject.AddComponent<Rigidbody>();
		}
		// The collider's footprint comes from the RectTransform; when none exists, one is added
		// with an 80 by 30 size, which gives a collider of 80 x 30 x 3.
		RectTransform trans = gameObject.GetComponent<RectTransform>();
		if(trans == null){

			trans = gameObject.AddComponent<RectTransform>();

			trans.sizeDelta = new Vector2(80f, 30f);
		}


		boxCol.size = new Vector3(trans.sizeDelta.x, trans.sizeDelta.y, 3);
		boxCol.isTrigger = true;

		rigid.useGravity = false;

		mPath = gameObject.GetComponent<iTweenPathAdd>();
		if(mPath==null){
			mPath = gameObject.AddComponent<iTweenPathAdd>();
		}

		// The name SetName returns is stored, and StartAnimation uses it as the key to build,
		// fetch and name the tween.
		pathName = mPath.SetName(pathName);
	}


	public void StartAnimation()
	{
		// Stops a tween still running under its name, so a restarted missile does not run two
		// moves at once.
		if(gameObject.GetComponent<iTween>()!=null){
			iTween.StopByName(gameObject.GetComponent<iTween>()._name);
		}
		// Rebuilds the path from StartPos to the current target, so target must be set before this
		// call.
		mPath.SetPath(pathName, StartPos, target, isStraightLine);

		// The ease is linear over duration seconds and the missile faces along the path; iTween
		// calls PlayAllParticle when the move begins, so particles appear only once flight starts.
		iTween.MoveTo(gameObject, 
			iTween.Hash(
				"name", pathName, 
				"path", iTweenPath.GetPath(pathName), 
				"movetopath", false, 
				"time", duration, 
				"easetype", iTween.EaseType.linear,
				"orienttopath",true,
				"onstart", "PlayAllParticle"
				
			)
			
		);	
		if(SFXId != -1)
		{
			SoundMgr.shareMgr.playFx(SFXId);
		}
	}

	void StopAllParticle()
	{
		foreach(ParticleSystem ps in particleSys)
		{
			ps.gameObject.SetActive(false);
		}
	}

	public void PlayAllParticle()
	{
		foreach(ParticleSystem ps in particleSys)
		{
			ps.gameObject.SetActive(true);
		}
		// Aims at target after activation and before Play, so the particles start with the
		// matching rotation.
		UpdateParticleRotation();
		foreach(ParticleSystem ps in particleSys)
		{
			if(!ps.isPlaying){
				ps.Play();
			}
		}
	}

	public void UpdateParticleRotation()
	{
		gameObject.transform.LookAt(target);
		ParticleSystem parent = GetComponent<ParticleSystem>();

		if(parent != null)
		{
			// Only the root ParticleSystem is turned: its start rotation is the LookAt pitch in
			// radians, so 90 degrees becomes about 1.571.
			parent.startRotation = Mathf.Deg2Rad * gameObject.transform.localRotation.eulerAngles.x;
			Debug.Log("UpdateParticleRotation " + Time.time + parent.isPlaying);
		}
	}


	/// <summary>
	/// Only caches the child systems, with no maxParticles scaling and no EmitParticle bursts;
	/// PlayAllParticle drives playback.
	/// </summary>
	public override void  MyOnEnable(){
		particleSys = gameObject.GetComponentsInChildren<ParticleSystem>();
	}
	/// <summary>
	/// Left empty so Update never hides the missile when its particles stop; only a hit ends it.
	/// </summary>
	public override void checkKillUpdate(){
	}

	public override void  MyOnDisable(){
	}


	void OnTriggerEnter( Collider other)
	{
		Debug.Log("OnTriggerEnter " + other.name);

		// This is exact Vector3 equality, so only a collider standing at the precise target point
		// counts as the hit.
		if(other.gameObject.transform.position == target)
		{
			Debug.Log("Tigger in " + other.gameObject.name);
			// When several missiles share a target, only index 0 reports the hit, so the callback
			// fires once.
			if(missileIdx == 0)
			{
				Battle_Particle.getInstance.FilterCallback(Del, paramers);
			}
			gameObject.SetActive(false);
			Destroy(this);
			if(particleEndName != null && particleEndName != string.Empty)
			{
				GameObject endEffect = BattleObjectPool.getInstance().getParticleObjectByParticleId(particleEndName);
				if(endEffect.GetComponent<ParticleEnd>() == null)
				{
					endEffect.AddComponent<ParticleEnd>();
				}
				endEffect.transform.position = other.gameObject.transform.position;
				endEffect.transform.rotation = Quaternion.identity;
				endEffect.SetActive(true);
				endEffect.GetComponent<ParticleEnd>().SFXId = endSFXId;
				// Both "-1" and an empty string mean there is no additional effect.
				if(additionalParticle != null && additionalParticle != "-1" && additionalParticle != string.Empty)
				{
					GameObject additionalEffect = BattleObjectPool.getInstance().getParticleObjectByParticleId(additionalParticle);
					if(additionalEffect.GetComponent<ParticleEnd>() == null)
					{
						additionalEffect.AddComponent<ParticleEnd>();
					}
					additionalEffect.transform.position = other.transform.position;
					additionalEffect.SetActive(true);
				}
			}
		}
	}

	void OnDestroy()
	{
		Debug.Log("Destroy");
	}
}
