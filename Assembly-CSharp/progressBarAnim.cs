/*
 * Animates the Slider on this object between two values with iTween, then removes itself and
 * reports completion. ProgressAnim stores the values and starts the tween, each update writes the
 * slider value, and on completion the component destroys itself so OnDestroy runs the callback.
 */
using UnityEngine;
using DG.Tweening;

public class progressBarAnim : MonoBehaviour
{
    UnityEngine.UI.Slider img;
    private float s;
    private float e;
    private float t;
    private int l;
    private DelProgressAnimFinish animFinish;

    // Use this for initialization
    void Start()
    {
        img = gameObject.GetComponent<UnityEngine.UI.Slider>();
    }

    // Update is called once per frame
    void Update()
    {



    }

    public void ProgressAnim(float start, float end, float time, DelProgressAnimFinish finish)
    {
        s = start;
        e = end;
        t = time;
        // A null finish keeps any callback set earlier.
        if (finish != null) {
            animFinish = finish;
        }
        StartAnim();
    }

    void StartAnim(){
        iTween.ValueTo (gameObject, iTween.Hash (

            "from", s,
            "to", e,
            "time", t * Mathf.Abs( e - s),
            "easetype", iTween.EaseType.linear,
            "onupdate", "OniTweenUpdate",
            "oncomplete", "OniTweenComplete"));
    }


    void OniTweenComplete(){
        Debug.Log("destroy progress Anim");
        Destroy (this);
    }

    /// <summary>
    /// Runs on any destruction, including one before the tween completes.
    /// </summary>
    void OnDestroy() {
        if (animFinish != null) {
            animFinish ();
        }
    }
        

    void OniTweenUpdate(float f){
        img.value = f;
    }

}
