/*
 * Runs the card-upgrade page in two steps: the player picks a main card from a shared card grid,
 * then presses confirm to pick up to six material cards shown in a popup that slides up. Grid
 * clicks arrive through onClickGridItem; each change to selectedMaterialList redraws the popup
 * slots and recomputes the previewed level, experience and money cost, shown as text and yellow
 * sliders, while green sliders show the card's current state. Accepting the confirm alert copies
 * the material IDs into UpgradeModule and sends the request for the main card. StartLvUpAnimation
 * then chains one bar fill and glow per level gained before UpgradeModule shows its result. Awake
 * allocates the popup arrays that Start fills, so Start relies on Awake having run.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Page component that also receives grid-cell clicks and alert-button answers; getInstance returns
/// the last instance to run Awake.
/// </summary>
public class UpgradeGUI : MWGUIPageMobile, MyCardGridItemClickDelegate, AlertManagerDelegate
{
    public const float EXP_NORMAL = 1f;
    public const float EXP_RATIO = 1.25f;

    /// <summary>
    /// Capacity of the material popup; it sizes the slot button, slot ID and red-background arrays
    /// and caps selectedMaterialList.
    /// </summary>
    public const int MAX_MATERIAL_CARD_COUNT = 6;

    private static UpgradeGUI mUpgradeGUI;
    public int reciveErrorId;
    public Popup popUp;
    /// <summary>
    /// Holds a Step value as an int: SELECT_MAINCARD until confirm opens the material step,
    /// SELECT_SUBCARD until cancel or reset.
    /// </summary>
    public int currentStep;

    private Text txtLv;
    private Text txtEvoExp;
    private Text txtUpgradeExp;
    private Text txtNedMoneyLabel;
    private Text txtNedMoney;
    private Text txtConfirm;
    private Slider slEvoY;
    private Slider slEvoG;
    private Slider slUpgradeY;
    private Slider slUpgradeG;
    private Button btnGotoEvo;
    private Button btnConfirm;
    private Image imLockTop;

    /// <summary>
    /// Material card IDs in slot order; entry i is drawn in popup slot i, so removing an entry
    /// moves every later card down one slot on the next redraw.
    /// </summary>
    public List<string> selectedMaterialList = new List<string>();
    /// <summary>
    /// Grid size read in Start; Reset puts the grid height back to this after the material step
    /// shrinks it.
    /// </summary>
    public Vector2 gridViewOriginalSize = Vector2.zero;

    public enum Step
    {
        SELECT_MAINCARD = 0,
        SELECT_SUBCARD,
    };

    /// <summary>
    /// Stays null until a grid click in the main step; the experience preview methods read its
    /// level, experience and static data.
    /// </summary>
    public CardEntity mainCard;
    /// <summary>
    /// Running experience delta kept by the add and minus helpers; updateExp computes its own total
    /// in a local instead.
    /// </summary>
    private float addExp;
    /// <summary>
    /// Experience earned inside the current level: the card's total minus the cumulative total
    /// needed to reach its level.
    /// </summary>
    public int MainCurrentExp;
    /// <summary>
    /// Experience span of the current level, the divisor for the upgrade bars.
    /// </summary>
    private float MainNextExp;
    public int MainLv;
    private int MainMaxLv;
    /// <summary>
    /// Money cost of the current selection, recomputed by updateExp as 50 per main-card level plus
    /// 50 per material level, for each material.
    /// </summary>
    private int needMoney;
    /// <summary>
    /// Written only when CalculateLV finds a reached level, so it keeps its old value between calls
    /// otherwise.
    /// </summary>
    public int reachLV;
    public int currentLv;


    public static UpgradeGUI getInstance
    {
        get { return UpgradeGUI.mUpgradeGUI; }
    }

    /// <summary>
    /// Allocates the popup arrays before Start looks up their buttons, and registers this page with
    /// MyCardGUIModule so grid clicks reach onClickGridItem.
    /// </summary>
    void Awake()
    {
        mUpgradeGUI = this;

        popUp.btnSubChar = new Button[MAX_MATERIAL_CARD_COUNT];
        popUp.subCardID = new string[MAX_MATERIAL_CARD_COUNT];
        popUp.active = false;
        // Slide speed in anchored units per second, scaled by Time.deltaTime in Update.
        popUp.speed = 500;
        popUp.cell = new GridViewItem[6];

        addExp = 0f;
        MainCurrentExp = 0;
        MainNextExp = 0f;
        MainLv = 0;
        needMoney = 0;
        currentLv = 0;
        currentStep = (int)Step.SELECT_MAINCARD;

        // One red-background slot per material slot, handed to RemoveRedBG when a slot is cleared.
        BG_red = new GameObject[MAX_MATERIAL_CARD_COUNT];
        MyCardGUIModule.getInstance.setDelegate(this);
    }
    
    void Start()
    {
        GameTutorialUI.Instance.startTutorialDelegate += onStartTutorial;
        GameTutorialUI.Instance.endTutorialDelegate += onEndTutorial;

        gridViewOriginalSize = MyCardGUIModule.getInstance.getGridViewSize();

        // Registers for AlertDidClickButton, which answers the upgrade and tutorial-skip alerts.
        AlertMgr.getInstance.addDelegate(mUpgradeGUI);

        popUp.tranObj = this.GetComp<RectTransform>("UpgradePopUp");
        popUp.btnCancel = this.GetComp<Button>("UpgradePopUp/CancelBtn");
        popUp.label = this.GetComp<Text>("UpgradePopUp/Text");
        popUp.label.text = MultiLanguage.Format("myCard/upgrade/msg/sacrificing_materials");


        // Slot buttons stay disabled until updateMaterialsView puts a material in them.
        for (int i = 0;i < MAX_MATERIAL_CARD_COUNT; i++)
        {
            popUp.btnSubChar[i] = this.GetComp<Button>("UpgradePopUp/CharGroup/Char" + i);
            popUp.btnSubChar[i].interactable = false;
        }

        // The authored position becomes the shown position, and the hidden one is a full popup
        // height lower; with y 0 and height 300 the hidden y is -300. The popup starts hidden, and
        // Update slides it between the two.
        popUp.PosPop = popUp.tranObj.anchoredPosition;
        popUp.PosOrigin = new Vector2(popUp.PosPop.x, popUp.PosPop.y - popUp.tranObj.sizeDelta.y);
        popUp.tranObj.anchoredPosition = popUp.PosOrigin;

        // One click handler per slot, each bound to its own index.
        for (int i = 0;i < MAX_MATERIAL_CARD_COUNT; i++)
        {
            SetSubCharBtnListener (i);
        }

        btnConfirm = this.GetComp<Button>("ConfirmBG/ConfirmBtn");
        // The handler reads currentStep when clicked, so the same button opens the material step
        // and later asks to confirm the upgrade.
        btnConfirm.onClick.AddListener (() => 
        {
            SetConfirmListener(currentStep);
        });

        txtConfirm = this.GetComp<Text>("ConfirmBG/ConfirmBtn/Text");

        //后端修改成单语系。前端仍用原版写法。
        txtConfirm.text = MultiLanguage.Format("myCard/upgrade/tab/upgrade");


        // Particle systems under the upgrade group start stopped; AddLevelUPAnim plays them on
        // each level gained.
        psList = this.GetComp<Transform>("UpgradeWindow/UpgradeGroup").GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < psList.Length; i++)
        {
            psList[i].Stop();
        }


        Text txtUpgradeTitle = this.GetComp<Text>("UpgradeWindow/UpgradeTxt");
        txtUpgradeTitle.text = MultiLanguage.Format("myCard/upgrade/tab/upgrade");
        Text txtEvoTitle = this.GetComp<Text>("UpgradeWindow/gotoEvolutionBtn/EvoTxt");
        txtEvoTitle.text = MultiLanguage.Format("myCard/upgrade/tab/evo");
        Text lvLableTitle = this.GetComp<Text>("UpgradeWindow/LvLabelTxt");
        lvLableTitle.text = MultiLanguage.Format("com/info/level");
        Text evoLableTitle = this.GetComp<Text>("UpgradeWindow/EvoGroup/EvoLabelTxt");
        evoLableTitle.text = MultiLanguage.Format("myCard/upgrade/msg/next_class_exp");
        Text upGradeUpdateLableTitle = this.GetComp<Text>("UpgradeWindow/UpgradeGroup/UpgradeLabelTxt");
        upGradeUpdateLableTitle.text = MultiLanguage.Format("myCard/upgrade/msg/next_lv_exp");

        btnGotoEvo = this.GetComp<Button>("UpgradeWindow/gotoEvolutionBtn");
        txtLv = this.GetComp<Text>("UpgradeWindow/LvLabelTxt/ValueTxt");
        txtEvoExp = this.GetComp<Text>("UpgradeWindow/EvoGroup/EvoTxt");
        slEvoY = this.GetComp<Slider>("UpgradeWindow/EvoGroup/YellowBar");
        slEvoG = this.GetComp<Slider>("UpgradeWindow/EvoGroup/GreenBar");
        txtUpgradeExp = this.GetComp<Text>("UpgradeWindow/UpgradeGroup/UpgradeTxt");
        slUpgradeY = this.GetComp<Slider>("UpgradeWindow/UpgradeGroup/YellowBar");
        slUpgradeY.onValueChanged.AddListener((float a) => { Debug.Log("change"); });
        slUpgradeG = this.GetComp<Slider>("UpgradeWindow/UpgradeGroup/GreenBar");
        txtNedMoneyLabel = this.GetComp<Text>("UpgradeWindow/MoneyLabelTxt");
        txtNedMoney = this.GetComp<Text>("UpgradeWindow/MoneyLabelTxt/ValueTxt");
        txtNedMoneyLabel.text = MultiLanguage.Format("myCard/upgrade/msg/money_req");
        imLockTop = this.GetComp<Image>("UpgradeWindow/lock/Top");

        // Switching to evolution is allowed only once the tutorial is finished, and Reset first
        // clears any chosen materials.
        btnGotoEvo.onClick.AddListener(() => {
            if(GameTutorialUI.Instance.hasFinish()){
                Reset();
                MyCardGUIModule.getInstance.changeContent("Evolution");
            }
        });

        // The cost label stays hidden until the material step opens.
        txtNedMoneyLabel.gameObject.SetActive(false);

        // No main card is chosen yet, so this shows "-/-" texts and empty bars.
        SetUpgradeWindow();
        // The list is empty at this point, so this takes the OnClickCancel path and forces the
        // main-card step.
        resetPopup();

        popUp.btnCancel.onClick.AddListener (() => OnClickCancel());

        SoundMgr.shareMgr.SetButtonSoundListener(transform);
    }

    

    /// <summary>
    /// Reads the main card's baseline: evoExpMax is the cumulative experience at maximum level,
    /// MainCurrentExp is experience past the current level's threshold. If the level threshold were
    /// 400 and the card's experience 460, MainCurrentExp would be 60, and with MainNextExp at 120
    /// both upgrade bars would sit at 0.5.
    /// </summary>
    void SetUpgradeWindow()                             //Lv，EXP，NextEXP四個文字寫進各自的位置
    {
        if(mainCard != null && mainCard.Id != null){
            int evoExpMax = StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);
            MainLv = mainCard.Level;
            MainMaxLv = StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).MaxLevel;
            // Negative totals become 0, so the bar block below is skipped for them.
            evoExpMax = evoExpMax <= 0 ? 0 : evoExpMax;
            MainNextExp = StaticDataManager.getNextLevelExp((int)MainLv, MainMaxLv, mainCard.getStaticData().MaxExp);
            MainCurrentExp = mainCard.Exp - StaticDataManager.getTotalExpByLevel((int)MainLv, MainMaxLv, mainCard.getStaticData().MaxExp);
            SetText(mainCard.Level, mainCard.Exp, MainCurrentExp + addExp, Color.green, Color.white);
            // Bars change only when the maximum is positive, which keeps the division defined;
            // otherwise they keep their previous values.
            if (evoExpMax > 0) {
				slEvoG.value = (float)mainCard.Exp / (float)evoExpMax;
	            slEvoY.value = slEvoG.value;
	            slUpgradeG.value = MainCurrentExp / MainNextExp;
	            slUpgradeY.value = slUpgradeG.value;
	        }
        } else {
            SetText(0, 0, 0, Color.green, Color.white);
            slEvoG.value = 0f;
            slEvoY.value = 0f;
            slUpgradeG.value = 0f;
            slUpgradeY.value = 0f;
        }
        
    }

    /// <summary>
    /// Adds one material's gain to the running addExp: base experience plus per-level experience
    /// times the material's level, with no same-type multiplier. With base 100, per level 10 and
    /// level 5, addExp grows by 150.
    /// </summary>
    void SetUpgradeWindowExpAdd(string subID)
    {
        int subID_CardID = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).CardId;
        float SubBasicExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).BaseEXP;
        float SubEachLvExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).EachLvEXP;
        int subID_Level = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).Level;

        int max_lv_expMax = StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);

        addExp += SubBasicExp + SubEachLvExp * subID_Level;
        slEvoY.value = ((mainCard.Exp + addExp) / max_lv_expMax);

        float TotalAddExp = MainCurrentExp + addExp;
        slUpgradeY.value = (TotalAddExp / MainNextExp);
        // With main level 10 and material level 5 this adds 10*50 + 5*50 = 750.
        needMoney += MainLv * 50 + subID_Level * 50;

        SetText(CalculateLV(TotalAddExp), TotalAddExp, MainCurrentExp + addExp, Color.green, Color.white);
    }

    /// <summary>
    /// Rebuilds the whole preview from selectedMaterialList, so the result does not depend on the
    /// order in which materials were added or removed; it runs after every selection change.
    /// </summary>
    private void updateExp()
    {
        int tmpExp = 0;
        // Zeroed before the loop so the cost covers only what is selected now; without a main card
        // it stays 0 and no text is refreshed here.
        needMoney = 0;
        if(mainCard != null){
            float max_lv_expMax = StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);
            float oriMainExp = mainCard.Exp;
            for (int i = 0; i < selectedMaterialList.Count; i++)
            {
                string subID = selectedMaterialList[i];
                int subID_CardID = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).CardId;
                // When checkArmyType matches the two cards, the gain is scaled by the
                // SAME_TYPE_UPGRADE_MULTIPLIER setting read as a percentage, so a setting of 150
                // gives 1.5; otherwise the ratio is 1.
                float ratio = CardManager.shareManager.checkArmyType(mainCard.getStaticData(), CardManager.shareManager.getCardByID(subID).getStaticData()) ? GameSettingManager.getInstance().GetGameSettingData(GameSettingManager.SettingType.SAME_TYPE_UPGRADE_MULTIPLIER).value/100f : 1;
                float SubBasicExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).BaseEXP;
                float SubEachLvExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).EachLvEXP;
                int subID_Level = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).Level;
                // Base and per-level values are truncated to whole numbers before use, then the
                // scaled sum is rounded: base 100.7, per level 10.9, level 5 and ratio 1.5 give
                // (100 + 10*5) * 1.5 = 225.
                tmpExp += Mathf.RoundToInt(((int)SubBasicExp + (int)SubEachLvExp * subID_Level)*ratio);
                needMoney += MainLv * 50 + subID_Level * 50;
            }
            
            // The upgrade bar takes in-level experience plus the gain, while the level and
            // evolution previews take the card's total plus the gain.
            float TotalAddExp = MainCurrentExp + tmpExp;
            slUpgradeY.value = (TotalAddExp / MainNextExp);
            slEvoY.value = ((oriMainExp + tmpExp) / max_lv_expMax);
            SetText(CalculateLV(oriMainExp + tmpExp), oriMainExp + tmpExp, MainCurrentExp + tmpExp, Color.green, Color.white);
        }
    }

    /// <summary>
    /// Walks levels 1 to MaxLevel and keeps the highest whose cumulative threshold totalExp
    /// reaches. If the thresholds for levels 1 to 3 were 0, 100 and 250, a total of 180 would give
    /// level 2. If no threshold is reached, the previous reachLV is returned.
    /// </summary>
    private int CalculateLV(float totalExp)
    {
        int maxLvlv = mainCard.getStaticData().MaxLevel;
        float max_lv_expMax = StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);

        for (int i = 1; i < maxLvlv + 1; i++)
        {
            int everyLvMax = StaticDataManager.getTotalExpByLevel(i, maxLvlv, mainCard.getStaticData().MaxExp); 
            if (totalExp - everyLvMax >= 0)
            {
                reachLV = i;
            }
        }
        return reachLV;
    }

    /// <summary>
    /// Reverses SetUpgradeWindowExpAdd by taking the same amount off addExp and the cost; here the
    /// upgrade bar divides the card's total experience plus addExp by the span that getNextLevelExp
    /// returns for the card's level.
    /// </summary>
    void SetUpgradeWindowExpMinus(string subID)
    {
        int subID_CardID = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).CardId;
        float SubBasicExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).BaseEXP;
        float SubEachLvExp = StaticDataManager.shareManager.getUpgradeStaticDataByID(subID_CardID).EachLvEXP;
        int subID_Level = Profile.sharedProfile.PlayerInfoData.getCardByID(subID).Level;

        int max_lv_expMax = StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);
        int Next = StaticDataManager.getNextLevelExp((int)mainCard.Level, (int)mainCard.getStaticData().MaxLevel, (int)max_lv_expMax);
        addExp -= SubBasicExp + SubEachLvExp * subID_Level;

        float totalExpAfterMinus = mainCard.Exp + addExp;

        slEvoY.value = ((mainCard.Exp + addExp) / max_lv_expMax);
        slUpgradeY.value = ( totalExpAfterMinus /  Next);
        needMoney -= MainLv * 50 + subID_Level * 50;

        SetText(CalculateLV(totalExpAfterMinus), totalExpAfterMinus, MainCurrentExp + addExp, Color.green, Color.white);
    }

    /// <summary>
    /// Writes the level, evolution-experience and upgrade-experience texts. Values above the card's
    /// stored ones are drawn in colIncrease. The money text is refreshed even when there is no main
    /// card.
    /// </summary>
    void SetText(int LV, float EvoExp, float UpgradeExp, Color colIncrease, Color colNormal)
    {
        if(mainCard != null){
            txtLv.text = LV.ToString() + "/" + MainMaxLv.ToString();
            txtEvoExp.text = EvoExp.ToString() + "/" + StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);
            txtUpgradeExp.text = UpgradeExp.ToString() + "/" + MainNextExp.ToString();
            // Both experience texts take their colour from the card's total experience, not from
            // the in-level amount.
            if (EvoExp > mainCard.Exp)
            {
                txtEvoExp.color = colIncrease;
                txtUpgradeExp.color = colIncrease;
            }
            else
            {
                txtEvoExp.color = colNormal;
                txtUpgradeExp.color = colNormal;
            }
            if (LV > mainCard.Level)
            {
                txtLv.color = colIncrease;
            }
            else
            {
                txtLv.color = colNormal;
            }
        } else {
            txtLv.text = "-/-";
            txtEvoExp.text = "-/-";
            txtUpgradeExp.text = "-/-";
            txtEvoExp.color = Color.gray;
            txtUpgradeExp.color = Color.gray;
            txtLv.color = Color.gray;
        }
        txtNedMoney.text = needMoney.ToString();
        // Money equal to the cost counts as enough, the same as the >= test in SetConfirmListener.
        if (needMoney > Profile.sharedProfile.PlayerInfoData.Money)
        {
            txtNedMoney.color = Color.red;
        }
        else
        {
            txtNedMoney.color = Color.white;
        }
    }

    /// <summary>
    /// Clears all slots and the selection, recomputes the preview (the cost drops to 0), and
    /// restores the confirm label and grid height. It leaves currentStep and popUp.active
    /// unchanged.
    /// </summary>
    void Reset()
    {
        for(int i = 0; i < 6; i++)
        {
            ResetPopup(i);
        }

        selectedMaterialList.Clear();
        updateExp();

        //后端修改成单语系。前端仍用原版写法。
        txtConfirm.text = MultiLanguage.Format("myCard/upgrade/tab/upgrade");
        MyCardGUIModule.getInstance.setGridViewSize(new Vector2(MyCardGUIModule.getInstance.getGridViewSize().x, gridViewOriginalSize.y));
    }

    void ResetPopup(int i)
    {
        popUp.btnSubChar[i].interactable = false;
        // Each clear loads and instantiates a new copy of the empty-slot sprite.
        popUp.btnSubChar[i].image.sprite = (Sprite)Instantiate(Resources.Load("common/uiv2/UI_card_emtyslot", typeof(Sprite)));
        MyCardGUIModule.getInstance.RemoveRedBG(BG_red[i]);
    }

    /// <summary>
    /// A slot is interactable only while updateMaterialsView has a material in it, so when clicked
    /// i is a valid index into selectedMaterialList.
    /// </summary>
    void SetSubCharBtnListener(int i)
    {
        popUp.btnSubChar[i].onClick.AddListener(() =>
        {
            Debug.Log("subChar click " + i);

            selectedMaterialList.RemoveAt(i);

            // Redraws the slots, moving later materials down, and recomputes the preview; grid
            // tick marks are not changed here.
            updateMaterialsView();
        });
    }

    /// <summary>
    /// With active false, Update slides the popup back down. Returning to the main-card step also
    /// hides the cost, clears the materials and reloads the grid.
    /// </summary>
    public void OnClickCancel()
    {
        popUp.active = false;
        txtNedMoneyLabel.gameObject.SetActive(false);
        currentStep = (int)Step.SELECT_MAINCARD;
        Reset();
        MyCardGUIModule.getInstance.gridView.reloadData ();
    }

    /// <summary>
    /// A full cancel when nothing is selected; otherwise only Reset, which also empties the list.
    /// </summary>
    private void resetPopup()
    {
        if (selectedMaterialList.Count == 0)
        {
            OnClickCancel();
        }
        else
        {
            Reset();
        }
    }

    /// <summary>
    /// The parameter, not currentStep, gates the second block, so a call that opens the material
    /// step cannot also ask to confirm the upgrade in the same call.
    /// </summary>
    void SetConfirmListener(int i)
    {
        // The tutorial check runs first. The step opens only for a chosen main card that is below
        // its maximum level.
        if (i == (int)Step.SELECT_MAINCARD && GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues("Triggle:Target", "Confirm", "Triggle:ConditionID", "tutorial/upgrade/006"))
            && mainCard != null && mainCard.Level != mainCard.getStaticData().MaxLevel)
        {
            // Setting active makes Update slide the popup up.
            popUp.active = !popUp.active;
            txtNedMoneyLabel.gameObject.SetActive(true);
            currentStep = (int)Step.SELECT_SUBCARD;
            MyCardGUIModule.getInstance.gridView.reloadData ();

            //后端修改成单语系。前端仍用原版写法。
            txtConfirm.text = MultiLanguage.Format("myCard/upgrade/button/confirm_upgrade");

            // While the popup is shown, the grid height drops to 73% of the size recorded in
            // Start; Reset brings it back.
            MyCardGUIModule.getInstance.setGridViewSize(new Vector2(MyCardGUIModule.getInstance.getGridViewSize().x, gridViewOriginalSize.y * 0.73f));
        }


        // Needs at least one material. The alert name "upgrade" routes the player's answer to
        // AlertDidClickButton.
        if (i == (int)Step.SELECT_SUBCARD && selectedMaterialList.Count > 0)
        {
            if (Profile.sharedProfile.PlayerInfoData.Money >= needMoney)
            {
                GameObject newConfirmGUI = AlertMgr.getInstance.createAlert("upgrade", string.Empty, MultiLanguage.Format("pop/confirm_card_upgrade"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
                newConfirmGUI.GetComponent<AlertView>().show();
                // The tutorial cursor is hidden while the confirm dialog is open during the
                // tutorial.
                if(!GameTutorialUI.Instance.hasFinish()){
                    GameTutorialUI.Instance.getLayer().tutorialCursorVisible(false);
                }
            }
            else
            {
                GameObject newConfirmGUI = AlertMgr.getInstance.createAlert("upgradeNoMoney", string.Empty,
                    string.Format( MultiLanguage.Format("com/item_not_enough"),MultiLanguage.Format("com/object/money")),
                    AlertMgr.AlertType.AlertType_Dialog, gameObject);
                newConfirmGUI.GetComponent<AlertView>().show();
            }
        }
    }

    /// <summary>
    /// Alerts are told apart by name; the left button is treated as acceptance.
    /// </summary>
    public void AlertDidClickButton(AlertView d, int btnIdx){
        if(d.name.Equals("upgrade")){
            if (btnIdx == (int)AlertView.ALERT_BUTTON_TYPE.AlertButtonType_Left)
            {
                // Rebuilds the request's material list from the slot IDs; updateMaterialsView
                // filled slots 0 to Count-1 in list order.
                UpgradeModule.getInstance.subCardData.Clear();
                for (int i = 0; i < selectedMaterialList.Count; i ++)
                {
                    SubCardData newSub = new SubCardData();
                    newSub.ID = popUp.subCardID[i];
                    UpgradeModule.getInstance.subCardData.Add(newSub);
                }

                UpgradeModule.getInstance.sendRequest (mainCard.Id);

            }
        }


        // Left sends sendSkipTutorial(false) and reopens the main menu on MyCard; right sends
        // true.
        if(d.name.Equals("alertSkipTutorial")){
            if (btnIdx == (int)AlertView.ALERT_BUTTON_TYPE.AlertButtonType_Left)
            {
                NetSender.Instance.sendSkipTutorial(false);
                Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu", Utils.dictionaryWithKeyValues("SubUI", "MyCard"));
            }
            else if (btnIdx == (int)AlertView.ALERT_BUTTON_TYPE.AlertButtonType_Right)
            {
                NetSender.Instance.sendSkipTutorial(true);
            }
        }
    }


	/// <summary>
	/// Advances the tutorial step and passes all thirteen values unchanged to a new card-upgrade
	/// popup under the main scene.
	/// </summary>
	public void showCongratulation(int HP, int AIM, int ATK, int Dodge, int SPD, int Damage,int iHP,int iAIM,int iATK,int iDodge,int iSPD,int iDamage, int rate)
    {

        GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues("Triggle:Target", "Confirm", "Triggle:ConditionID", "tutorial/upgrade/008"));

        GameObject go = AlertMgr.getInstance.createPopup((int)Popup.POPUP_TYPE.POPUP_CARD_UPGRADE, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
        Popup_CongrateGUI congrateGUI = go.GetComponent<Popup_CongrateGUI>();

        congrateGUI.SetupState(HP,AIM,ATK,Dodge,SPD,Damage,iHP,iAIM,iATK,iDodge,iSPD,iDamage,rate);
    }




    /// <summary>
    /// In the main step, a card is accepted only if it has a positive MaxExp, is below its maximum
    /// level and the tutorial allows the touch; the selection highlight then moves onto the cell.
    /// mainCard is set before these checks, so it holds the clicked card even when the highlight is
    /// destroyed.
    /// </summary>
    public void onClickGridItem(string ID, GameObject selectBG, GridViewItem cell)
    {
        //main
        if (currentStep == (int)Step.SELECT_MAINCARD)
        {
            mainCard = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);
            if (mainCard.getStaticData().MaxExp > 0 && mainCard.Level != mainCard.getStaticData().MaxLevel){ 
                if(GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues("Triggle:Target", "MainCard", "Triggle:ConditionID", "tutorial/upgrade/005"))){
                    SetUpgradeWindow();
                    selectBG.transform.position = cell.transform.position;
                }
            } else {
                MyCardGUIModule.getInstance.DestroySelectedBG();
            }
        }

        //sub
        if (currentStep == (int)Step.SELECT_SUBCARD && GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues("Triggle:Target", "SubCard", "Triggle:ConditionID", "tutorial/upgrade/007")))
        {
            // A new card is added only while fewer than six are chosen. Otherwise the cell is
            // unticked and Remove runs, which changes nothing for an ID not in the list: with six
            // chosen, a seventh click only unticks that cell.
            if (!selectedMaterialList.Contains (ID) && selectedMaterialList.Count < MAX_MATERIAL_CARD_COUNT) 
            {
                ((WarGridViewItem) cell).tickOn (true);
                selectedMaterialList.Add (ID);
                updateMaterialsView ();
            } 
            else
            {
                ((WarGridViewItem) cell).tickOn (false);
                selectedMaterialList.Remove (ID);
                updateMaterialsView ();
            }
            // updateMaterialsView has already called updateExp, so this repeats the same
            // computation.
            updateExp ();
        }
    }

    //以selectedMaterialList來做view中MATERIAL的區塊
    public void updateMaterialsView()
    {
        // Slot i shows list entry i and all later slots are cleared, so after a removal the
        // remaining materials close the gap.
        for (int i = 0; i < MAX_MATERIAL_CARD_COUNT; i++)
        {
            if (i < selectedMaterialList.Count) 
            {
                //載入材料卡資訊
                string subID = selectedMaterialList [i];
                popUp.subCardID [i] = subID;
                popUp.btnSubChar [i].interactable = true;

                int subID_CardID = Profile.sharedProfile.PlayerInfoData.getCardByID (subID).CardId;
                CardStaticData subStaticData = StaticDataManager.shareManager.getCardStaticDataByID (subID_CardID);

                Texture2D tex = CardBundleManager.instance.getCardTexture (string.Format ("{0}", subStaticData.cardID), GameDefine.CARD_ICON);
                Sprite result = Utils.TextureToSprite (tex);
                popUp.btnSubChar [i].image.sprite = result;
            } 
            else 
            {
                // 清除材料卡
                ResetPopup (i);
            }
        }
        updateExp ();
    }

    // Update is called once per frame
    void Update()
    {
        // Each frame moves the popup at most speed * deltaTime toward its target: at 500 and 60
        // fps that is about 8.3 units.
        if (popUp.active)
        {
            popUp.tranObj.anchoredPosition = Vector2.MoveTowards(popUp.tranObj.anchoredPosition, popUp.PosPop, popUp.speed * Time.deltaTime);
        }
        else
        {
            popUp.tranObj.anchoredPosition = Vector2.MoveTowards(popUp.tranObj.anchoredPosition, popUp.PosOrigin, popUp.speed * Time.deltaTime);
        }
    }

    /// <summary>
    /// Brings the page fully back to the main-card step. SetConfirmListener(0) may open the
    /// material step when the main card can still level up, and OnClickCancel right after closes it
    /// again. SetUpgradeWindow then redraws the main card's baseline.
    /// </summary>
    public void ResetUpgrade()
    {
        MyCardGUIModule.getInstance.ClearRedBG();
        currentStep = (int)Step.SELECT_MAINCARD;
        Reset();
        resetPopup();
        SetConfirmListener(0);
        OnClickCancel();
        SetUpgradeWindow();
    }

    /// <summary>
    /// Undoes the Start and Awake registrations, reloads the grid, detaches the grid delegate and
    /// removes the selection highlight.
    /// </summary>
    public void OnDestroy()
    {
        GameTutorialUI.Instance.startTutorialDelegate -= onStartTutorial;
        GameTutorialUI.Instance.endTutorialDelegate -= onEndTutorial;
        AlertMgr.getInstance.removeDelegate(mUpgradeGUI);
        MyCardGUIModule.getInstance.gridView.reloadData();

        MyCardGUIModule.getInstance.removeDelegate();

        MyCardGUIModule.getInstance.DestroySelectedBG();
    }

    public void onStartTutorial(TutorialQuest obj){
       
    }

    /// <summary>
    /// Only the end of tutorial step 011 marks the tutorial done, saves it, hides the tutorial
    /// popup and reopens the main menu on MyCard.
    /// </summary>
    public void onEndTutorial(TutorialQuest obj){
        if(obj.scene.Equals("tutorial/upgrade/011")){
            NetSender.Instance.sendSkipTutorial(false);
            GameTutorialUI.Instance.saveTutorial();
            GameTutorialUI.Instance.showTutorialPopup(false);
            Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu", Utils.dictionaryWithKeyValues("SubUI", "MyCard"));
        }
    }

    #region 升級lv條Animation
    /// <summary>
    /// Transparent full-page Image shown during the level-up animation; it is created on first use
    /// and hidden when the last bar fill ends.
    /// </summary>
    private Image mask;

    /// <summary>
    /// Stretches the mask over the page using anchors 0 to 1 and a zero sizeDelta. It then empties
    /// the yellow upgrade bar and starts the evolution tween together with the level bar chain.
    /// </summary>
    public void StartLvUpAnimation(AwardMemberTeamLVData animData)
    {
        if (mask == null)
        {
            GameObject go = new GameObject("mask", typeof(Image));
            mask = go.GetComponent<Image>();
        }
        else
        {
            mask.gameObject.SetActive(true);
        }

        //Mask Set
        mask.rectTransform.SetParent(transform);
        mask.rectTransform.anchorMin = Vector2.zero;
        mask.rectTransform.anchorMax = Vector2.one;
        mask.rectTransform.sizeDelta = Vector2.zero;
        mask.color = new Color(0, 0, 0, 0);

        slUpgradeY.value = 0;
        AnimateEvo(animData);
        AddLvBarAnim(animData.bar_from, animData.bar_toFinal, animData.loop, 0.3f, animData.currentLV);
    }

    private static UnityAction<float> yf;

    /// <summary>
    /// Tweens the green evolution bar to the previewed yellow value over the same time the level
    /// bar chain takes. With bar_from 0.5, loop 2 and bar_toFinal 0.25 that is 0.3 - 0.15 + 0.3 +
    /// 0.075 + 2 * LevelUpTotalTime, so 0.525 s plus two glows.
    /// </summary>
    private void AnimateEvo(AwardMemberTeamLVData animData)
    {
        float startValue = slEvoG.value;
        float endValue = slEvoY.value;
        const float animTime = 0.3f;
        float evoAnimEndTime = animTime - animTime * animData.bar_from + animTime * (animData.loop - 1) + animTime * animData.bar_toFinal + LevelUpGlowAnim.LevelUpTotalTime * animData.loop;

        DOTween.To((float value) =>
        {
            slEvoG.value = value;
        }, startValue, endValue, evoAnimEndTime);

        // Counts the experience texts up from the pre-upgrade total (Exp minus addEXP) to Exp, so
        // the card's Exp must already include the gain; the upgrade text adds the same delta to
        // MainCurrentExp.
        DOTween.To((float exp) =>
        {
            txtEvoExp.text = Mathf.RoundToInt(exp).ToString() + "/" + StaticDataManager.getTotalExpByLevel(mainCard.getStaticData().MaxLevel, 99, mainCard.getStaticData().MaxExp);
            txtUpgradeExp.text = Mathf.RoundToInt(MainCurrentExp + (exp - (mainCard.Exp - animData.addEXP))) + "/" + MainNextExp;

        }, mainCard.Exp - animData.addEXP, mainCard.Exp, evoAnimEndTime);
    }

    /// <summary>
    /// Recursive fill. While loop &gt; 0, the bar fills from start to full, the shown level goes up
    /// by one, a glow plays, and then the chain repeats from 0 with loop - 1. At loop 0 the bar
    /// fills to end, the result popup is shown and the mask is hidden. With loop 2 this runs start
    /// to 1, glow, 0 to 1, glow, then 0 to end.
    /// </summary>
    private void AddLvBarAnim(float start, float end, int loop, float time,int currentLv)
    {
        Debug.Log("loop "+loop+" start "+start+" end " +end);
        if (loop > 0)
        {
            AddProgressAnimation.AddProgressAnim(slUpgradeG, start, 1f, time, () =>
            {
                Debug.Log("Progress anim finish1");
                currentLv += 1;
                txtLv.text = currentLv + "/" + MainMaxLv;
                AddLevelUPAnim(slUpgradeG.GetComponent<RectTransform>().parent, slUpgradeG.GetComponent<RectTransform>(), () =>
                {
                    AddLvBarAnim(0, end, loop - 1, time,currentLv);
                });
            });
        }
        else
        {
            AddProgressAnimation.AddProgressAnim(slUpgradeG, start, end, time, () =>
            {
                Debug.Log("Progress anim finish2");
                UpgradeModule.getInstance.ShowPopup();
                mask.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Creates the glow prefab under the bar's parent at the bar's position, adds LevelUpGlowAnim
    /// if the prefab has none, and passes AnimEnd on so the bar chain continues when the glow ends.
    /// It also plays the particle systems that Start stopped.
    /// </summary>
    private void AddLevelUPAnim(Transform parent, RectTransform targetRT, DelLvUpAnimCallback AnimEnd)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_glow", false));
        go.transform.SetParent(parent);
        RectTransform goRT = go.GetComponent<RectTransform>();


        goRT.localPosition = targetRT.localPosition;
        goRT.sizeDelta = new Vector2(targetRT.sizeDelta.x - 13, targetRT.sizeDelta.y);

        LevelUpGlowAnim levelUp = go.GetComponent<LevelUpGlowAnim>();
        if (levelUp == null)
        {
            levelUp = go.AddComponent<LevelUpGlowAnim>();
        }
        levelUp.AnimStart(AnimEnd);

        for (int i = 0; i < psList.Length; i++)
        {
            psList[i].Play();
        }
    }

    /// <summary>
    /// Filled in Start from the upgrade group's children.
    /// </summary>
    private ParticleSystem[] psList;
    #endregion

    #region "紅花綠葉"

    /// <summary>
    /// Red-background objects per material slot, removed through MyCardGUIModule when a slot is
    /// cleared.
    /// </summary>
    GameObject[] BG_red;

    #endregion
}
