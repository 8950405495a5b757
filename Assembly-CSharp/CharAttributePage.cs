/*
 * Fills a character attribute page. Awake looks up the value texts, titles, sliders and repair
 * button by child path and hooks the button to the repairButtonClick delegate. Start then writes
 * localized titles into those references. Callers push numbers through the set methods, which
 * format them into texts and slider fractions. Every set method uses the references from Awake, so
 * none may run before it.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharAttributePage : MWGUIPageMobile {
    
    private Text txt_stamina ;
    private Text txt_attk;
    private Text txt_speed ;
    private Text txt_hitRate;
    private Text txt_fleeRate;
    private Text text_hurt ; 
    
    private Text txt_hp_title;
    private Text txt_atk_title;
    private Text txt_speed_title;
    private Text txt_hitRate_title;
    private Text txt_fleeRate_title;
    private Text text_hurt_title;

    private Text txt_BasicTitle;
    private Text txt_relatedLevel;

    private Slider slider_hurt;    
    private Button btn_repair;

    private Text txt_lv;
    private Text txt_lvTitle;
    private Text txt_evolExpRange;
    private Text ttxt_evolExpRangeTitle;
    private Slider slider_evolExp;
    private Text txt_lvUpExpRange;
    private Text txt_lvUpExpRangeTitle;
    private Slider slider_lvUpExp;
    
    

    //修理點
    public delegate void RepairButtonClick();
    /// <summary>
    /// Assigned by whoever owns the page; the repair button's listener calls it on each click.
    /// </summary>
    public RepairButtonClick repairButtonClick;

    /// <summary>
    /// Resolves every UI reference once. Start and all set methods depend on these fields, and
    /// Unity runs Awake before Start, so Start can write titles into them.
    /// </summary>
    void Awake()
    {
        // 基本屬性物件
        txt_stamina = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewValue/Stamina");

        txt_attk = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewValue/Attack");

        txt_speed = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewValue/Speed");

        txt_hitRate = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewValue/HitRate");

        txt_fleeRate = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewValue/Flee");


        // 屬性多語物件
        txt_hp_title = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewTitle/Stamina");

        txt_atk_title = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewTitle/Attack");

        txt_speed_title = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewTitle/Speed");

        txt_hitRate_title = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewTitle/Hits");

        txt_fleeRate_title = this.GetComp<Text>("BasicContent/AttrContent/AttributeViewTitle/Flee");

        txt_BasicTitle = this.GetComp<Text>("BasicContent/BasicLabelTitlle/Text");

        txt_relatedLevel = this.GetComp<Text>("LevelContent/LevelLabelTitlle/Text");

        // 修理物件
        text_hurt = this.GetComp<Text>("BasicContent/RepairGroup/RepairPoint");

        slider_hurt = this.GetComp<Slider>("BasicContent/RepairGroup/PepairAttr/repairProgress");

        // 等級物件
        txt_lvTitle = this.GetComp<Text>("LevelContent/LevelGroup/Level/LevelTitle");
        txt_lv = this.GetComp<Text>("LevelContent/LevelGroup/Level/lv");

        txt_evolExpRange = this.GetComp<Text>("LevelContent/LevelGroup/LevelGroupContent/ExpForEvol/EvolExpRange/LevelRanage");
        ttxt_evolExpRangeTitle = this.GetComp<Text>("LevelContent/LevelGroup/LevelGroupContent/ExpForEvol/EvolExpTitle/title");
        slider_evolExp = this.GetComp<Slider>("LevelContent/LevelGroup/LevelGroupContent/ExpForEvol/expProgress");

        txt_lvUpExpRange = this.GetComp<Text>("LevelContent/LevelGroup/LevelGroupContent/ExpForLevel/LevelRange");
        txt_lvUpExpRangeTitle = this.GetComp<Text>("LevelContent/LevelGroup/LevelGroupContent/ExpForLevel/title");
        slider_lvUpExp = this.GetComp<Slider>("LevelContent/LevelGroup/LevelGroupContent/ExpForLevel/expProgress");

        //修理按鈕
        btn_repair = this.GetComp<Button>("BasicContent/RepairGroup/PepairAttr/btnrepair");
        // The button label is looked up and localized in one step, so no field holds it.
        this.GetComp<Text>("BasicContent/RepairGroup/PepairAttr/btnrepair/Text").text = MultiLanguage.Format("myCard/button/repair");
        // The listener reads repairButtonClick at click time, so the delegate can be assigned
        // after Awake.
        btn_repair.onClick.AddListener(delegate() {
            repairButtonClick();
        });

    }

    /// <summary>
    /// Fills only the static titles from the localization table; the value texts stay as they are
    /// until the set methods are called.
    /// </summary>
    void Start()
    {
        txt_hp_title.text = MultiLanguage.Format("myCard/info/hp");

        txt_atk_title.text = MultiLanguage.Format("myCard/info/atk");
        
        txt_speed_title.text = MultiLanguage.Format("myCard/info/speed");
        
        txt_hitRate_title.text = MultiLanguage.Format("myCard/info/ac");
        
        txt_fleeRate_title.text = MultiLanguage.Format("myCard/info/ev");

        txt_BasicTitle.text = MultiLanguage.Format("cardViewer/title/basicinfo");

        txt_relatedLevel.text = MultiLanguage.Format("cardViewer/title/aboutlv");

        txt_lvTitle.text = MultiLanguage.Format("com/info/level");

        ttxt_evolExpRangeTitle.text = MultiLanguage.Format("cardViewer/text/next_class_exp");

        txt_lvUpExpRangeTitle.text = MultiLanguage.Format("cardViewer/text/next_lv_exp");

    }

    void Update()
    {

    }

    /// <summary>
    /// Writes each stat as a plain integer string with no formatting or clamping, e.g. atk 120
    /// shows "120".
    /// </summary>
    public void setCharAttribute(int stam, int atk, int spd, int hit, int flee)
    {
        txt_stamina.text = string.Format("{0}", stam);
        txt_attk.text = string.Format("{0}", atk);
        txt_speed.text = string.Format("{0}", spd);
        txt_hitRate.text = string.Format("{0}", hit);
        txt_fleeRate.text = string.Format("{0}", flee);
    }


    /// <summary>
    /// rate is treated as damage taken, and the page shows and fills what remains, 100 - rate. For
    /// rate 30 it shows the damage label followed by 70%, sets the slider to 0.7, picks the first
    /// fill colour since 70 is in (10, 100], and enables repair outside battle. For rate 95 it
    /// leaves 5, so the second colour is used.
    /// </summary>
    public void setHurtRate(int rate)
    {

        text_hurt.text = string.Format("{0}{1}%", MultiLanguage.Format("myCard/info/damage"), (100 - rate));
        slider_hurt.value = (100 - rate) / 100f;
        
        //修理度
             float scale =  100 - rate;
              // The first colour applies only when the remaining value is above 10 and at most
              // 100. Values of 10 or below get the second colour, and so do values above 100,
              // which come from a negative rate.
              slider_hurt.fillRect.GetComponent<Image>().color = (scale > 10 && scale <= 100) ? new Color(0,255,244,255):new Color(255,0,0,255);
        // 如果是在戰鬥中改為無法修理
        if (Globals.Instance.GUIManagerMobile.CurrentModule.Equals("Battle"))
        {
            // While the current module is Battle, repair is disabled whatever the rate.
            btn_repair.interactable = false;
        }
        else
        {
            // Outside battle, repair is offered whenever rate is not 0.
            btn_repair.interactable = (rate == 0) ? false : true;
        }
    }

    /// <summary>
    /// Sets the bar to current/max, e.g. 30 of 120 gives 0.25 and the text "30 / 120". A max of 0
    /// or below skips the division and shows "- / -" with an empty bar.
    /// </summary>
    public void setEvolExp(int current, int max)
    {
        if (max > 0) {
            float scale = (float)current / (float)max;
            slider_evolExp.value = scale;

            txt_evolExpRange.text = string.Format("{0} / {1}", current, max);
        } else {
            slider_evolExp.value = 0;
            txt_evolExpRange.text = "- / -";
        }
    }

    /// <summary>
    /// Same rule as setEvolExp for the level-up bar. A max of 0 or below shows "- / -" and 0;
    /// otherwise the bar is current/max, e.g. 45 of 60 gives 0.75.
    /// </summary>
    public void setLvUpExp(int current, int max)
    {
        if (max > 0) {
            float scale = (float)current / (float)max;
            slider_lvUpExp.value = scale;

            txt_lvUpExpRange.text = string.Format("{0} / {1}", current, max);
        } else {
            slider_lvUpExp.value = 0;
            txt_lvUpExpRange.text = "- / -";
        }
    }
    

    /// <summary>
    /// Shows the level as text only, e.g. "12 / 50", with no check on either value and no slider.
    /// </summary>
    public void setLevel(int current, int max)
    {
        txt_lv.text = string.Format("{0} / {1}", current, max);
    }

}
