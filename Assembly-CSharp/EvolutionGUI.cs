/*
 * When a card is chosen, setSelected looks up its evolution and card static data. It shows the
 * level and money requirements in red or white, marks each sacrificial material slot by ownership,
 * and places the current card beside a preview of the evolved card. The confirm button runs
 * CheckEvolution, which asks EvolutionManager whether its target may evolve and opens either a
 * yes/no alert named "CheckEvolution" or an error dialog. AlertDidClickButton answers that alert:
 * on button 1 it gathers the usable material cards again and sends the evolution request through
 * NetSender. OnDestroy removes the delegates registered with MyCardGUIModule and AlertMgr.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 卡牌進化介面
/// </summary>
public class EvolutionGUI : MWGUIPageMobile, MyCardGridItemClickDelegate, AlertManagerDelegate
{


    Text txtConfirmEvol;
    Text txtUpgradeTitle;

    Text txtEvolTitle;
    EvolveIcon currentIcon;
    EvolveIcon evolvedIcon;

    Text txtLV;
    Text txtLvValue;
    Text txtCost;
    Text txtCostValue;

    Button btnConfirmEvol;
    Button btnUpgrade;

    CharIcon[] evolIcons;
    Text txtMaterialRequire;

    /// <summary>
    /// Set in Awake, so Instance returns null until a page has woken, and holds the last woken page
    /// if more than one exists.
    /// </summary>
    static EvolutionGUI _self;








    void Awake()
    {
        // Registers this page as the grid click delegate; Start registers it once more, after the
        // Awake calls of the other objects have run.
        MyCardGUIModule.getInstance.setDelegate(this);
        #region 引用
        _self = this;
        currentIcon = this.GetComp<EvolveIcon>("EvoWindow/currentCard");
        evolvedIcon = this.GetComp<EvolveIcon>("EvoWindow/evolvedCard");

        btnConfirmEvol = this.GetComp<Button>("EvoWindow/Confirm/Button");

        txtEvolTitle = this.GetComp<Text>("EvoWindow/EvoTxt");
        txtEvolTitle.text = MultiLanguage.Format("myCard/upgrade/tab/evo");

        txtConfirmEvol = this.GetComp<Text>("EvoWindow/Confirm/Button/Text");
        txtConfirmEvol.text = MultiLanguage.Format("myCard/upgrade/tab/evo");

        txtLV = this.GetComp<Text>("EvoWindow/LvLabelTxt");
        txtLV.text = MultiLanguage.Format("myCard/evo/msg/level_req");
        txtLvValue = this.GetComp<Text>("EvoWindow/LvLabelTxt/Value");

        txtCost = this.GetComp<Text>("EvoWindow/MoneyLabelTxt");
        txtCost.text = MultiLanguage.Format("myCard/upgrade/msg/money_req");
        txtCostValue = this.GetComp<Text>("EvoWindow/MoneyLabelTxt/Value");


        // Material slots are taken in hierarchy order; setEvolMaterials fills them by position,
        // one slot per entry in the materials list.
        evolIcons = this.GetComp<Transform>("EvoWindow/Materials").GetComponentsInChildren<CharIcon>();

        txtMaterialRequire = this.GetComp<Text>("EvoWindow/Tittle");
        txtMaterialRequire.text = MultiLanguage.Format("myCard/upgrade/msg/sacrificing_materials");
        #endregion

        #region 按鈕
        txtUpgradeTitle = this.GetComp<Text>("EvoWindow/UpgradeTxt");
        txtUpgradeTitle.text = MultiLanguage.Format("myCard/upgrade/tab/upgrade");
        btnUpgrade = this.GetComp<Button>("EvoWindow/goToUpgradeBtn");
        // Hands control to the shared module's "Upgrade" content instead of doing any upgrade work
        // on this page.
        btnUpgrade.onClick.AddListener(() => { MyCardGUIModule.getInstance.changeContent("Upgrade");});
        btnConfirmEvol.onClick.AddListener(() => CheckEvolution());










        #endregion
        SoundMgr.shareMgr.SetButtonSoundListener(transform);
    }



    public static EvolutionGUI Instance
    {
        get
        {
            return _self;
        }
    }




    void Start()
    {
        MyCardGUIModule.getInstance.setDelegate(this);

        // Hides every material slot and shows empty conditions until a card is chosen;
        // setEvolMaterials turns slots on again as it fills them.
        foreach (CharIcon icon in evolIcons)
            icon.gameObject.SetActive(false);

        // With all zeros both comparisons are false, so the level reads a white "0 → 0" and the
        // cost a white 0 unless the player's money is negative.
        setEvolCondition(0, 0, 0);
        currentIcon.setState(CharIcon.EVOLUTION_CARD_STATE.UNKNOWN);
        evolvedIcon.setState(CharIcon.EVOLUTION_CARD_STATE.UNKNOWN);
    }

    void Update()
    { 
    }



    /// <summary>
    /// Expects both static-data lookups to find an entry for the card's id; the evolved preview is
    /// built from the card whose id is EvolID.
    /// </summary>
    public void setSelected(CardEntity data)
    {
        EvoStaticData evolData = StaticDataManager.shareManager.getEvolStaticDataByID(data.CardId);
        CardStaticData cardData = StaticDataManager.shareManager.getCardStaticDataByID(data.CardId);

        setEvolCondition(data.Level, cardData.MaxLevel, evolData.EvolPrice);
        setEvolMaterials(evolData.EvolMaterials);

        //顯示卡片
        currentIcon.gameObject.SetActive(true);
        evolvedIcon.gameObject.SetActive(true);

        //設置左邊icon
        currentIcon.SetPlayerCardData(data);
        currentIcon.setData(cardData);
        currentIcon.setState(CharIcon.EVOLUTION_CARD_STATE.VAILD);

        //設置右邊，進化後卡牌資料
        CardStaticData nextCardData = StaticDataManager.shareManager.getCardStaticDataByID(evolData.EvolID);
        evolvedIcon.SetPlayerCardData(GenerateCardEntity(nextCardData));
        evolvedIcon.setData(nextCardData);
        evolvedIcon.setState(CharIcon.EVOLUTION_CARD_STATE.VAILD);
    }


    /// <summary>
    /// Builds a display-only entity from static data, with an empty string and fixed numbers for
    /// the other constructor arguments, so the evolved icon can be drawn without an owned card.
    /// </summary>
    CardEntity GenerateCardEntity(CardStaticData staticData)
    {
        CardEntity card = new CardEntity(
       string.Empty,
        staticData,
       0,
       0,
       -1
       );
        return card;
    }


    /// <summary>
    /// 設置等級，金額條件
    /// </summary>
    /// <param name="currentLv">現在的等級</param>
    /// <param name="requireLv">最大等等級</param>
    /// <param name="cost">進化需花費的金錢</param>
    public void setEvolCondition(int currentLv, int requireLv, int cost)
    {
        //等級不足或貨幣不足，顯示紅色，反之顯示白色
        string invaildColor = "#ff0000";
        string vaildColor = "#ffffff";
        string Lv_format = "<Color={0}>{1}</Color> → {2}";
        string Cost_format = "<Color={0}>{1}</Color>";
        int playerMoney = Profile.sharedProfile.PlayerInfoData.Money;

        //檢查其中條件
        txtLvValue.text = string.Format(Lv_format, (currentLv < requireLv) ? invaildColor : vaildColor, currentLv, requireLv);
        txtCostValue.text = string.Format(Cost_format, (playerMoney < cost) ? invaildColor : vaildColor, cost);
    }




    /// <summary>
    /// 設置需要消耗的材料
    /// </summary>
    /// <param name="materials"></param>
    public void setEvolMaterials(ArrayList materials)
    {
        // CheckedCardList
        List<CardEntity> checkedCardList = EvolutionManager.shareManager.getVaildEvolCardList(materials);

        int index = 0;
        //算順序
        Dictionary<int, int> costTable = new Dictionary<int, int>();
        foreach (int it in materials)
            if (costTable.ContainsKey(it))
            {
                int count = costTable[it];
                count++;
                costTable.Remove(it);
                costTable.Add(it, count);
            }
            else
                costTable.Add(it, 1);

        // cost holds each entry's position within a run of equal ids, so repeated ids must sit
        // next to each other to be counted together. For [5, 5, 7] the three slots need at least
        // 1, 2 and 1 owned copies of cards 5, 5 and 7.
        int currentValue = -1;
        int cost = 0;
        foreach (int it in materials)
        {
            currentValue = (currentValue == -1) ? it : currentValue;

            if (currentValue == it)
                cost++;
            else
            {
                cost = 1;
                currentValue = it;
            }

            evolIcons[index].gameObject.SetActive(true);


            // -1 marks an empty requirement slot, which is shown as not required and gets no
            // static-data lookup.
            if (it == -1)
            {
                evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.NOTREQUIRE);
                index++;
                continue;
            }

            CardStaticData itemStaticdata = StaticDataManager.shareManager.getCardStaticDataByID(it);
            evolIcons[index].setData(itemStaticdata);

            CardEntity data = CardManager.shareManager.containsCardByCardID(itemStaticdata.cardID);

            if (data != null)
            {
                //如果卡牌是上鎖狀態，狀態為鎖住
                if (data.IsLock == true)
                {
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.LOCKED);
                }
                else
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.VAILD);


                // The count decides the slot's final state: the slot is invalid when the player
                // owns fewer copies of this id than the slot's position in its run.
                int amount = CardManager.shareManager.getTotalCardByCardid(it);
                if (amount < cost)
                {
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.INVAILD);
                }
                else
                {
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.VAILD);
                }

            }
            else
            {
                // For a material the player does not own, the slot is invalid when cardHaveVisit
                // returns false and NONE when it returns true.
                if (CardManager.shareManager.cardHaveVisit(itemStaticdata.cardID) == false)
                {
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.INVAILD);
                }
                else
                    if (CardManager.shareManager.cardHaveVisit(itemStaticdata.cardID) == true)
                {
                    evolIcons[index].setState(CharIcon.EVOLUTION_CARD_STATE.NONE);
                }
            }

            index++;
        }
    }


    public void CheckEvolution()
    {
        // Adds this page as an alert delegate on every press; OnDestroy removes it.
        AlertMgr.getInstance.addDelegate(this);

        // With no target set, pressing confirm shows nothing.
        if (EvolutionManager.shareManager.getTarget() != null)
        {
            if (EvolutionManager.shareManager.checkEvolutionCondition(EvolutionManager.shareManager.getTarget()))
            {
                // AlertDidClickButton matches the name "CheckEvolution" to recognise this
                // confirmation; the "Error" dialog passes through that method with no action.
                GameObject alert = AlertMgr.getInstance.createAlert("CheckEvolution", string.Empty, MultiLanguage.Format("pop/text/confirm_card_evo"), AlertMgr.AlertType.AlertType_TrueFalse, gameObject);
                alert.GetComponent<AlertView>().show();
            }
            else
            {
                GameObject alert = AlertMgr.getInstance.createAlert("Error", string.Empty, MultiLanguage.Format("pop/text/card_evo_fail"), AlertMgr.AlertType.AlertType_Dialog, gameObject);
                alert.GetComponent<AlertView>().show();
            }
        }
    }



    public void AlertDidClickButton(AlertView d, int btnId)
    {
        if (d.name.Equals("CheckEvolution"))
        {
            // 確認進化
            if (btnId == 1)
            {
                // The target and its materials are looked up again here rather than kept from
                // CheckEvolution, so the request uses whatever EvolutionManager holds when the
                // button is pressed.
                CardEntity beCard = EvolutionManager.shareManager.getTarget();

                EvoStaticData evolData = StaticDataManager.shareManager.getEvolStaticDataByID(beCard.CardId);
           
                List<CardEntity> VaildEvolCardList = EvolutionManager.shareManager.getVaildEvolCardList(evolData.EvolMaterials);
                // Sends the owned card's Id (not its CardId), the card id to evolve into, and the
                // material cards EvolutionManager chose for this evolution.
                NetSender.Instance.sendEvolRequest(beCard.Id, evolData.EvolID, VaildEvolCardList);
            }

            if (btnId == 2)
            {

            }
        }
    }




    public void onClickGridItem(string ID, GameObject selectBG, GridViewItem cell)
    {
        // Moves the selection highlight onto the clicked cell's position.
        selectBG.transform.position = cell.transform.position;
    }

    public void OnDestroy()
    {
        AlertMgr.getInstance.removeDelegate(this);

        // Clears the grid delegate and destroys the shared selection highlight along with this
        // page.
        MyCardGUIModule.getInstance.removeDelegate();
        MyCardGUIModule.getInstance.DestroySelectedBG();
    }


}
