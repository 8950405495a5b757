/*
 * Shows a panel of five localized labels that pops in with a scale tween and is destroyed when
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class ElementsLayer :FensalixBaseObject{

    void Awake()
    {
        GetComp<Text>("Image/dark").text = MultiLanguage.Format("viewOption/text/aircraft");
        GetComp<Text>("Image/light").text = MultiLanguage.Format("viewOption/text/cannon");
        GetComp<Text>("Image/wind").text = MultiLanguage.Format("viewOption/text/vehicle");
        GetComp<Text>("Image/water").text = MultiLanguage.Format("viewOption/text/tank");
        GetComp<Text>("Image/fire").text = MultiLanguage.Format("viewOption/text/infantry");
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void show()
    {
        // Starts at 10% scale before activation, so the iTween ScaleTo grows it to full size over
        // 0.35 seconds.
        this.gameObject.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        this.gameObject.SetActive(true);
        iTween.ScaleTo(this.gameObject, new Vector3(1f, 1f, 1f), 0.35f);
    }

    public void hide()
    {
        // Destroys the whole GameObject, so show cannot be called on this instance afterwards.
        GameObject.Destroy(this.gameObject);
    }
}
