/*
 * Fades the Image on its own GameObject in or out by tweening only its alpha with iTween's
 * ValueTo. A fade-out ends with iTween sending the done message, which calls the end callback if
 * one is set and then destroys the whole object. A fade-in leaves the object active and visible.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class CCTransition : MonoBehaviour {

    public delegate void OnTransitionEnd(CCTransition key);
    public delegate void OnTransitionStart(CCTransition Key);


    OnTransitionEnd transitionEndDelegate;
    OnTransitionStart transitionStartDelegate;

    Image img;


	// Use this for initialization

    void Awake()
    {
        img = this.GetComponent<Image>();

    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void startFadeOut(string name, float duration)
    {
        FadeOut(name,img, duration);
    }
    public void startFadeIn( string name, float duration)
    {
        FadeIn(name,img, duration);
    }
    void FadeOut(string name, Image img, float duration) {
		// Alpha is forced to 1 so the fade starts fully opaque. The onupdate lambda then writes
		// each tweened value into the alpha channel and leaves the RGB channels unchanged.
		float val = 1f;

		img.color = new Color(img.color.r, img.color.g, img.color.b, val);
		Hashtable hash = new Hashtable();
		hash.Add("name", name);
		hash.Add("from", val);
		hash.Add("to", 0.0f);
		hash.Add("time", duration);
		hash.Add("oncomplete", "done");
		hash.Add("oncompletetarget", this.gameObject);
		hash.Add("easetype", iTween.EaseType.easeInOutSine);
		
		hash.Add("onupdate", (Action<object>)((newVal) => {
			float setVal = (float)newVal;
			img.color = new Color(img.color.r, img.color.g, img.color.b, setVal);
		}));
		
		iTween.ValueTo(img.gameObject, hash);
    }

    void FadeIn(string name, Image img, float duration) 
    {
        // The object is activated before the tween so an inactive image becomes visible. There is
        // no oncomplete entry, so nothing runs when the fade ends and the object stays.
        img.gameObject.SetActive(true);

		float val = 0f;

		img.color = new Color(img.color.r, img.color.g, img.color.b, val);
		Hashtable hash = new Hashtable();
		hash.Add("name", name);
		hash.Add("from", val);
		hash.Add("to", 1f);
		hash.Add("time", duration);
		hash.Add("easetype", iTween.EaseType.easeInOutSine);
		
		hash.Add("onupdate", (Action<object>)((newVal) => {
			float setVal = (float)newVal;
			img.color = new Color(img.color.r, img.color.g, img.color.b, setVal);
		}));
		
		iTween.ValueTo(img.gameObject, hash);
    }

    void done() {

        // The end callback runs before DestroyImmediate, while the object still exists.
        if (transitionEndDelegate != null)
        {
            transitionEndDelegate.Invoke(this);
        }
        DestroyImmediate(this.gameObject);

    }
}
