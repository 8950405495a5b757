/*
 * Displays the popup's two active and two passive skill slots. Awake caches each slot's title,
 * description and highlight image, plus the two panel backgrounds, by child path. Start writes the
 * localized section headings, and the caller then fills the slots and picks each panel's box
 * sprite. Each slot setter writes a name and description and shows or hides that slot's
 * SkillActive image.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
public class CharSkillPage : MWGUIPageMobile
{

    /// <summary>
    /// Values 0, 1 and 2. CharPopupGUIMobile uses Enable1 when slot 1 is lit, Enable2 when slot 2
    /// is lit, and Disable when neither is.
    /// </summary>
    public enum SkillEnable
    {

        Skill_Enable1 = 0,
        Skill_Enable2 = 1,
        Skill_Disable = 2
    }


    private Text activeTextTitle_1;
    private Text activeTextTitle_2;

    private Image img_activeSkill_1;

    private Text activeTextDesc_1;
    private Text activeTextDesc_2;

    private Image img_activeSkill_2;

    private Text passiveTextTitle_1;
    private Text passiveTextTitle_2;

    private Image img_passiveSkill_1;

    private Text passiveTextDesc_1;
    private Text passiveTextDesc_2;

    private Image img_passiveSkill_2;

    private Text activeSkillTitle;
    private Text passiveSkillTitle;

    /// <summary>
    /// Backgrounds of the active (left) and passive (right) panels; the two enable setters swap
    /// their sprites.
    /// </summary>
    private Image imgSkillBgLeft;
    private Image imgSkillBgRight;

    // Use this for initialization
    void Awake()
    {
        activeSkillTitle = GetComp<Text>("ActiveSkill/ActiveLabelTitle/Text");
        passiveSkillTitle = GetComp<Text>("PassiveSkill/PassiveLabelTitle/Text");

        activeTextTitle_1 = GetComp<Text>("ActiveSkill/Skill_1/title");
        activeTextDesc_1 = GetComp<Text>("ActiveSkill/Skill_1/Image/containner/desc");
        img_activeSkill_1 = GetComp<Image>("ActiveSkill/Skill_1/SkillActive");

        activeTextTitle_2 = GetComp<Text>("ActiveSkill/Skill_2/title");
        activeTextDesc_2 = GetComp<Text>("ActiveSkill/Skill_2/Image/containner/desc");
        img_activeSkill_2 = GetComp<Image>("ActiveSkill/Skill_2/SkillActive");

        passiveTextTitle_1 = GetComp<Text>("PassiveSkill/Skill_1/title");
        passiveTextDesc_1 = GetComp<Text>("PassiveSkill/Skill_1/Image/containner/desc");
        img_passiveSkill_1 = GetComp<Image>("PassiveSkill/Skill_1/SkillActive");

        passiveTextTitle_2 = GetComp<Text>("PassiveSkill/Skill_2/title");
        passiveTextDesc_2 = GetComp<Text>("PassiveSkill/Skill_2/Image/containner/desc");
        img_passiveSkill_2 = GetComp<Image>("PassiveSkill/Skill_2/SkillActive");

        imgSkillBgLeft = GetComp<Image>("ActiveSkill");
        imgSkillBgRight = GetComp<Image>("PassiveSkill");
    }

    // Use this for initialization
    void Start()
    {
        // Headings are set in Start, after Awake has cached the Text components they write to.
        activeSkillTitle.text = MultiLanguage.Format("cardViewer/title/active_skill");
        passiveSkillTitle.text = MultiLanguage.Format("cardViewer/title/pass_skill");
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Text is written as given, including empty strings and dashes. isActive only controls the
    /// highlight image.
    /// </summary>
    public void setActiveSkill_1(string skillname, string skilldesc, bool isActive)
    {
        activeTextTitle_1.text = skillname;
        activeTextDesc_1.text = skilldesc;
        img_activeSkill_1.gameObject.SetActive(isActive);
    }

    public void setActiveSkill_2(string skillname, string skilldesc, bool isActive)
    {
        activeTextTitle_2.text = skillname;
        activeTextDesc_2.text = skilldesc;
        img_activeSkill_2.gameObject.SetActive(isActive);
    }

    public void setPassiveSkill_1(string skillname, string skilldesc, bool isActive)
    {
        passiveTextTitle_1.text = skillname;
        passiveTextDesc_1.text = skilldesc;
        img_passiveSkill_1.gameObject.SetActive(isActive);
    }

    public void setPassiveSkill_2(string skillname, string skilldesc, bool isActive)
    {
        passiveTextTitle_2.text = skillname;
        passiveTextDesc_2.text = skilldesc;
        img_passiveSkill_2.gameObject.SetActive(isActive);
    }

    /// <summary>
    /// Maps Disable, Enable2 and Enable1 to Team_Edit_Skill_box_03, _02 and _01 from module index 4
    /// of the bundle list. It assigns an Instantiate copy of the loaded sprite, so each call
    /// creates a new Sprite object.
    /// </summary>
    public void setPassiveSkillEnabel(SkillEnable sk)
    {
        if (sk == SkillEnable.Skill_Disable)
            imgSkillBgRight.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_03", false));
        else if (sk == SkillEnable.Skill_Enable2)
            imgSkillBgRight.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_02", false));
        else if (sk == SkillEnable.Skill_Enable1)
            imgSkillBgRight.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_01", false));
    }

    /// <summary>
    /// Same sprite mapping as setPassiveSkillEnabel, applied to the left panel.
    /// </summary>
    public void setActiveSkillEnable(SkillEnable sk)
    {
        if (sk == SkillEnable.Skill_Disable)
            imgSkillBgLeft.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_03", false));
        else if (sk == SkillEnable.Skill_Enable2)
            imgSkillBgLeft.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_02", false));
        else if (sk == SkillEnable.Skill_Enable1)
            imgSkillBgLeft.sprite = UnityEngine.Object.Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[4], "Team_Edit_Skill_box_01", false));
    }
}
