/*
 * Drives one card's row in the team level panel: icon, level label, EXP label and a
 * non-interactive slider. startAnim validates the range, stores the callback and hands off to
 * AddProgressBarAnim. That method fills the bar to 1 once per remaining loop, bumping the level
 * label and playing a glow prefab and the row's particle systems each time. When loop reaches 0 it
 * animates to the end value and invokes the callback. Particles are stopped in Awake so they play
 * only on level-ups.
 */
using UnityEngine;
using UnityEngine.UI;

public class AwardTeamMemberCS : MonoBehaviour
{
    private Image imgIcon;
    private Slider imgExpBar;
    private Text txtLv;
    private Text txtExp;
    private RectTransform LVUpTargetRT;
    allAnimEnd AAE;
    /// <summary>
    /// The level currently shown; each level-up in the animation adds 1 to it, so SetLv must be
    /// called before startAnim.
    /// </summary>
    int LV;
    ParticleSystem[] psList;

    void Awake()
    {
        imgIcon = transform.Find("Icon").GetComponent<Image>();
        imgExpBar = transform.Find("LvBar").GetComponent<Slider>();
        txtLv = transform.Find("LV").GetComponent<Text>();
        txtExp = transform.Find("EXP").GetComponent<Text>();
        // Collected once and stopped here so they stay idle until AddLevelUPAnim plays them.
        psList = transform.GetComponentsInChildren<ParticleSystem>();
        for(int ind=0 ; ind< psList.Length; ind ++)
        {
            psList[ind].Stop();
        }
        imgExpBar.interactable = false;
    }

    // Use this for initialization
    void Start()
    {

    }

    public void  SetIcon(Texture2D tex)
    {
        imgIcon.sprite = Utils.TextureToSprite(tex);
    }

    public void  SetLv(int lv)
    {
        LV = lv;
        txtLv.text = string.Format("LV {0}", LV);
    }

    public void  SetExp(int exp)
    {
        // E.g. 250 gives "+ 250EXP".
        txtExp.text = string.Format("+ {0}EXP", exp);
    }

    /// <summary>
    /// Out-of-range values are logged and ignored, leaving the bar unchanged.
    /// </summary>
    public void SetExpBar(float f)
    {
        if (f < 0 || f > 1)
        {
            Debug.Log("Error: f <0 || f >1    f:" + f);
            return;
        }
        imgExpBar.value = f;
    }

    /// <summary>
    /// Recursive chain. Trace with start 0.6, end 0.2, loop 2: 0.6→1, level +1, glow; 0→1, level
    /// +1, glow; 0→0.2, then the callback. The final level is the starting level plus loop.
    /// </summary>
    void AddProgressBarAnim(float start, float end, int loop, float time)
    {
        LVUpTargetRT = transform.Find("LvBar").GetComponent<RectTransform>();
        Debug.Log("loop " + loop + " start " + start + " end " + end + "imgExpBar " + imgExpBar);
        if (loop >0 )
        {
            AddProgressAnimation.AddProgressAnim(imgExpBar, start, 1, time, () =>
            {
                Debug.Log("Progress anim finish1");
                SetLv(LV + 1);
                AddLevelUPAnim(this.transform, LVUpTargetRT, ()=>
                {
                    // The next segment starts only when the glow animation invokes this callback,
                    // so a level-up glow that never finishes halts the chain.
                    AddProgressBarAnim(0, end, loop - 1, time);
                });
            });
        }
        else
        {
            AddProgressAnimation.AddProgressAnim(imgExpBar, start, end, time, () =>
            {
                Debug.Log("Progress anim finish2");
                AAE();
            });
        }



    }

    void AddLevelUPAnim(Transform parent ,RectTransform targetRT ,DelLvUpAnimCallback AnimEnd)
    {
        // The glow comes from the same bundle as the award panels and takes the bar's local
        // position and size within this row.
        GameObject animObj = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_glow", false));
        animObj.transform.SetParent(parent);
        RectTransform animObjRT = animObj.GetComponent<RectTransform>();
        animObjRT.localPosition = targetRT.localPosition;
        animObjRT.sizeDelta = targetRT.sizeDelta;
        LevelUpGlowAnim LUGA = animObj.GetComponent<LevelUpGlowAnim>();
        if(LUGA == null)
        {
            LUGA = animObj.AddComponent<LevelUpGlowAnim>();
        }
        LUGA.AnimStart(AnimEnd);
        // The same particle systems replay on every level-up.
        for(int ind=0 ; ind<psList.Length ;ind++)
        {
            psList[ind].Play();
        }
    }

    public void startAnim(float f, float t, int loop, float time, allAnimEnd CB) 
    {
        // f must be strictly below 1 while t may equal 1. Failing input is logged and CB is still
        // invoked, so the caller's sequence continues.
        if (f < 0 || f >= 1 || t < 0 || t > 1)
        {
            Debug.LogError("Error: (f <0 || f >=1) || (t <0 || t >1)    f:"+f+" t:"+t);
                CB();
            return;
        }
        AAE = CB;
        AddProgressBarAnim(f, t, loop, time);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
