/*
 * Makes a glow Image pulse by chaining two iTween value tweens that fade its alpha between 0.2 and
 * 1.0, one second each way, so one pulse takes two seconds. Each tween's completion starts the
 * other. Both share one name, so StopGlow can end the loop before hiding the object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CasinoGlowFlashing : MonoBehaviour {
    private const float FRADE_MIN = 0.2f;
    private const float FRADE_MAX = 1.0f;
    private const float FRADE_TIME = 1.0f;

    private Image glow;

    protected void Awake () {
        glow = GetComponent<Image>();
    }

    void Start () {
    }

    public void StopGlow()
    {
        iTween.StopByName("CasinoGlowFlashing");
        gameObject.SetActive(false);
    }

    public void StartGlow()
    {
        // Awake has not run on an object that was never active, so the Image may still be uncached
        // here.
        if (glow == null)
        {
            glow = GetComponent<Image>();
        }
        gameObject.SetActive(true);

        FradeIn();
    }

    void FradeIn()
    {
        Hashtable args = new Hashtable();
        args.Add("name", "CasinoGlowFlashing");
        args.Add("from", FRADE_MIN);
        args.Add("to", FRADE_MAX);
        args.Add("time", FRADE_TIME);
        args.Add("onupdate", "UpdateA");
        args.Add("oncomplete", "FradeOut");

        iTween.ValueTo(gameObject, args);
    }

    void FradeOut()
    {
        Hashtable args = new Hashtable();
        args.Add("name", "CasinoGlowFlashing");
        args.Add("from", FRADE_MAX);
        args.Add("to", FRADE_MIN);
        args.Add("time", FRADE_TIME);
        args.Add("onupdate", "UpdateA");
        args.Add("oncomplete", "FradeIn");

        iTween.ValueTo(gameObject, args);
    }

    public void UpdateA(float f)
    {
        // RGB is forced to white, so any tint on the Image is replaced while the glow runs.
        glow.color = new Color(1.0f, 1.0f, 1.0f, f);
    }

    void Update () {
    }
}
