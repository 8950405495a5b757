/*
 * Blinks a CanvasGroup by lowering its alpha by the frame time while fading out and raising it
 * while fading in, flipping direction whenever BlinkDuration counts down to zero and restarting it
 * from DefaultBlinkDuration. It runs from the start, and stopBlink hides the group and sets up the
 * next run to begin with a fade in.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(CanvasGroup))]
public class CCBlink : MonoBehaviour {

	private CanvasGroup cgp;
	public bool StartBlink;
	public float DefaultBlinkDuration = 1f;
	public float BlinkDuration = 0.7f;
	private bool isFadeIn;
	private bool isRunning = true;

	void Awake(){
		cgp = gameObject.GetComponent<CanvasGroup>();
	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if(isRunning){
			float dt = Time.deltaTime;
			BlinkDuration -= dt;

			if(!isFadeIn){
				doFadeOut(dt);
			} else{
				doFadeIn(dt);
			}

			if(BlinkDuration <= 0){
				isFadeIn = !isFadeIn;
				BlinkDuration = DefaultBlinkDuration;
			}

		}
	}

	private void doFadeIn(float dt)
	{
		float f = cgp.alpha;
		f += dt;
		cgp.alpha = f;
	}

	private void doFadeOut(float dt)
	{
		float f =cgp.alpha;
		f -= dt;
		cgp.alpha = f;
	}

	/// <summary>
	/// Only sets the length of later phases; the countdown already running is left as it is.
	/// </summary>
	public void setBlinkDuration(float d){
		DefaultBlinkDuration = d;
	}

	public void startBlink(){
		isRunning = true;
	}

	public void stopBlink(){
		isRunning = false;
		cgp.alpha = 0f;
		isFadeIn = true;
		BlinkDuration = DefaultBlinkDuration;
	}
}
