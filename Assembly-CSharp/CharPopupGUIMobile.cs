/*
 * Runs a popup that shows one unit across four tabbed pages: attributes, skills, refit and
 * background text. The unit is either a player's CardEntity or an enemy looked up by id. A caller
 * picks the source through one of the two setData overloads, which store the data, fill the
 * attribute page, set the title and build a card thumbnail. Toggle changes go through
 * onCheckBoxClick, which shows the matching page and fills it with setContentType for cards or
 * setContentTypeEnemy for enemies, chosen by the isEnemy flag. The popup also listens to
 * CardManager's update event from Awake until OnDestroy and re-runs setData on each update.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CharPopupGUIMobile : MWGUIPageMobile
{

    /// <summary>
    /// Its single value equals AlertMgr's POPUP_CHAR_DETAIL popup type, cast to int.
    /// </summary>
    public enum WindowType { WINDOW_CARD_LIST = (int)AlertMgr.PopUpType.POPUP_CHAR_DETAIL }

    /// <summary>
    /// One value per tab; both content fillers branch on it and store the last one in
    /// currentContentType.
    /// </summary>
    public enum CharPopupContent
    {

        CHAR_POPUP_DETAIL = 0,
        CHAR_POPUP_TRANSFORM,
        CHAR_POPUP_SKILL,
        CHAR_POPUP_BACKGROUND
    }

    private Toggle tg_attribute;
    private Toggle tg_skill;
    private Toggle tg_background;
    private Toggle tg_transform;

    private CharAttributePage contentCharDetail;
    private CharComponentPage contentCharTransform;
    private CharSkillPage contentCharSkill;
    private CharContentPage contentCharBackground;

    private Text txt_title;
    private Button btnBack;

    /// <summary>
    /// The card being shown; for enemies it is a CardEntity built from enemyData.
    /// </summary>
    private CardEntity _data;
    /// <summary>
    /// Chooses which filler onCheckBoxClick calls. Each setData overload sets it.
    /// </summary>
    private bool isEnemy = false;
    private EnemyData enemyData;

    private CardDisplayEntityv2 displayCard;

    private CharPopupContent currentContentType;

    // Use this for initialization
    void Awake()
    {
        // Subscribed here and removed in OnDestroy; without the removal the manager's event would
        // keep calling into this popup after it is destroyed.
        CardManager.shareManager.UpdateCallbackListener += CardPropertyUpdateCallBack;

        tg_attribute = GetComp<Toggle>("popupBg/buttonGroup/btnBasic");
        tg_skill = GetComp<Toggle>("popupBg/buttonGroup/btnSkill");
        tg_background = GetComp<Toggle>("popupBg/buttonGroup/btnBackground");
        tg_transform = GetComp<Toggle>("popupBg/buttonGroup/btnModify");

        GetComp<Text>("popupBg/buttonGroup/btnModify/Image/Text").text = MultiLanguage.Format("cardViewer/tab/refit");
        GetComp<Text>("popupBg/buttonGroup/btnBasic/Image/Text").text = MultiLanguage.Format("cardViewer/tab/basic");
        GetComp<Text>("popupBg/buttonGroup/btnSkill/Image/Text").text = MultiLanguage.Format("cardViewer/tab/skill");
        GetComp<Text>("popupBg/buttonGroup/btnBackground/Image/Text").text = MultiLanguage.Format("cardViewer/tab/info");

        contentCharBackground = GetComp<CharContentPage>("popupBg/content/CharContent");
        contentCharSkill = GetComp<CharSkillPage>("popupBg/content/SkillContent");
        contentCharTransform = GetComp<CharComponentPage>("popupBg/content/TransfromContent");
        contentCharDetail = GetComp<CharAttributePage>("popupBg/content/BasicContent");

        // The attribute page's repair button forwards the current _data to
        // CardManager.checkRepair.
        contentCharDetail.repairButtonClick += repairButtonClick;

        txt_title = GetComp<Text>("popupBg/title");
        GetComp<Text>("btnBack/Text").text = MultiLanguage.Format("com/button/Back");
        btnBack = GetComp<Button>("btnBack");
        // Before closing, Back passes the showCard target and a tutorial condition id to the
        // tutorial touch handler.
        btnBack.onClick.AddListener(delegate ()
        {
            GameTutorialUI.Instance.onHandleTouchTutorial(Utils.dictionaryWithKeyValues(new object[]
          {
              "Triggle:Target",
              "showCard",
              "Triggle:ConditionID",
              "tutorial/teamedit/010"
          }));
            Close();
        });

        // Each listener ignores its bool argument and passes its own toggle and current isOn
        // instead. onCheckBoxClick identifies the tab by comparing toggle references.
        tg_attribute.onValueChanged.AddListener((bool a) =>
        {
           onCheckBoxClick(tg_attribute, tg_attribute.isOn);
        });

        tg_background.onValueChanged.AddListener((bool a) =>
        {
           onCheckBoxClick(tg_background, tg_background.isOn);
        });

        tg_transform.onValueChanged.AddListener((bool a) =>
        {
           onCheckBoxClick(tg_transform, tg_transform.isOn);
        });
        tg_skill.onValueChanged.AddListener((bool a) =>
        {
           onCheckBoxClick(tg_skill, tg_skill.isOn);
        });
    }

    private void repairButtonClick()
    {
        CardManager.shareManager.checkRepair(_data);
    }

    private void OnEnable()
    {
        // Runs on every enable, not once, with this popup's transform as the root.
        SoundMgr.shareMgr.SetButtonSoundListener(this.transform);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnDestroy()
    {
        // Only the thumbnail from the latest setThumbnail call is held in displayCard.
        GameObject.Destroy(displayCard);

        CardManager.shareManager.UpdateCallbackListener -= CardPropertyUpdateCallBack;
    }

    /// <summary>
    /// Enemy overload: the lookup table depends on the selected mission mode (story, per-day or
    /// treasure). For any other mode enemyData keeps its previous value.
    /// </summary>
    public void setData(int enemyId)
    {
        isEnemy = true;
        if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.STORY_MISSION)
        {
            enemyData = EnemyManager.shareManager.getStoryEnemyById(enemyId);
        }
        else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
        {
            enemyData = EnemyManager.shareManager.getWeeklyEnemyById(enemyId);
        }
        else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
        {
            enemyData = EnemyManager.shareManager.getTreasureEnemyById(enemyId);
        }

        // The enemy is turned into a CardEntity so the attribute page reads the same fields as for
        // a player card.
        _data = CreateCardEntityByEnemyData(enemyData);

        setContentTypeEnemy(CharPopupContent.CHAR_POPUP_DETAIL);

        CardStaticData staticdata = CreateStaticDataByEnemyData(enemyData);

        setTitle(staticdata.CardName);

        setThumbnail(staticdata, enemyData.Level);
    }

    /// <summary>
    /// Copies the combat stats field by field. CardId is CardImageID with its first character
    /// dropped, so "X1024" parses to 1024; int.Parse throws FormatException if the rest is not an
    /// integer.
    /// </summary>
    private CardEntity CreateCardEntityByEnemyData(EnemyData enemyData)
    {
        CardEntity card = new CardEntity();
        card.Ac = enemyData.Ac;
        card.AttachSkill = enemyData.AttachSkill;
        card.Attack = enemyData.Attack;
        card.Level = enemyData.Level;
        card.Hp = enemyData.Hp;
        card.Ac = enemyData.Ac;
        card.Dodge = enemyData.Dodge;
        card.StarLevel = enemyData.star;
        card.Cd = enemyData.Cd;
        card.CardId = int.Parse(enemyData.CardImageID.Substring(1, enemyData.CardImageID.Length - 1));
        return card;

    }

    private CardStaticData CreateStaticDataByEnemyData(EnemyData enemyData)
    {
        // Uses the same first-character-stripped CardImageID as CreateCardEntityByEnemyData, so
        // the title and thumbnail come from that card's static data.
        return StaticDataManager.shareManager.getCardStaticDataByID(int.Parse(enemyData.CardImageID.Substring(1, enemyData.CardImageID.Length - 1)));
    }

    /// <summary>
    /// Fills one tab from enemyData and the CardEntity built from it. Experience, damage and refit
    /// slots get placeholders instead of card data.
    /// </summary>
    private void setContentTypeEnemy(CharPopupContent type)
    {
        if (type == CharPopupContent.CHAR_POPUP_BACKGROUND)
        {
            contentCharBackground.setTitle(MultiLanguage.Format("cardViewer/tab/info"));

            contentCharBackground.setBackground(StaticDataManager.shareManager.getInfoTextByInfoId(enemyData.infoTextId));

        }
        else if (type == CharPopupContent.CHAR_POPUP_DETAIL)
        {
            contentCharDetail.setCharAttribute(_data.Hp, _data.Attack, _data.Cd, _data.Ac, _data.Dodge);

            // -1 is passed for both experience pairs and 0 for hurt rate; the level is shown as
            // the enemy level over itself.
            contentCharDetail.setEvolExp(-1, -1);
            contentCharDetail.setHurtRate(0);
            contentCharDetail.setLevel(enemyData.Level, enemyData.Level);
            contentCharDetail.setLvUpExp(-1, -1);

        }
        else if (type == CharPopupContent.CHAR_POPUP_SKILL)
        {
            // Both lookups run before the -1 checks, but their results are only read when the
            // matching id is not -1.
            SkillInfoStaticData activeSkill = SkillManager.Instance.getActiveSkillInfo(enemyData.ActiveSkillID);
            SkillInfoStaticData passiveSkill = SkillManager.Instance.getPassiveSkillInfo(enemyData.PassiveSkillID);

            if (enemyData.ActiveSkillID != -1)
                contentCharSkill.setActiveSkill_1(activeSkill.Name, activeSkill.Desc, true);
            else
                contentCharSkill.setActiveSkill_1("-", "-", false);

            // enemyData supplies one active and one passive skill id here, so the second slots are
            // always blank and unlit.
            contentCharSkill.setActiveSkill_2("-", "-", false);

            if (enemyData.PassiveSkillID != -1)
                contentCharSkill.setPassiveSkill_1(passiveSkill.Name, passiveSkill.Desc, true);
            else
                contentCharSkill.setPassiveSkill_1("-", "-", false);

            contentCharSkill.setPassiveSkill_2("-", "-", false);

            // The box style is Enable1 whenever the skill id is set, and Disable when it is -1.
            contentCharSkill.setActiveSkillEnable(enemyData.ActiveSkillID != -1 ? CharSkillPage.SkillEnable.Skill_Enable1 : CharSkillPage.SkillEnable.Skill_Disable);
            contentCharSkill.setPassiveSkillEnabel(enemyData.PassiveSkillID != -1 ? CharSkillPage.SkillEnable.Skill_Enable1 : CharSkillPage.SkillEnable.Skill_Disable);

        }
        else if (type == CharPopupContent.CHAR_POPUP_TRANSFORM)
        {
            contentCharTransform.setParts(0, "---", "-----");
           
        }
        currentContentType = type;
    }

    /// <summary>
    /// Card overload: clears isEnemy, fills the detail page, then sets the title and a new
    /// thumbnail from the card's static data.
    /// </summary>
    public void setData(CardEntity data)
    {
        isEnemy = false;
        _data = data;

        setContentType(CharPopupContent.CHAR_POPUP_DETAIL);

        CardStaticData staticdata = StaticDataManager.shareManager.getCardStaticDataByID(_data.CardId);
        setTitle(staticdata.CardName);

        setThumbnail(staticdata, data.Level);
    }

    /// <summary>
    /// Builds a new card display and attaches it under this popup with worldPositionStays false so
    /// its local layout values apply. It then centres anchors and pivot and places it at (-289,
    /// -40) from the centre at 70% scale.
    /// </summary>
    public void setThumbnail(CardStaticData staticdata, int lv)
    {
        displayCard = CardDisplayEntityv2.createCardDisplay(staticdata, lv);

        displayCard.transform.SetParent(gameObject.transform, false);
        displayCard.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
        displayCard.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
        displayCard.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
        displayCard.GetComponent<RectTransform>().anchoredPosition = new Vector2(-289, -40);
        displayCard.transform.localScale = new Vector3(0.7f, 0.7f, 1.0f);
    }

    public void refresh()
    {
    }

    public void setTitle(string title)
    {
        txt_title.text = title;
    }

    /// <summary>
    /// A toggle turning off only hides its page. Turning on shows the page and refills it, so the
    /// content reflects _data at the moment the tab opens.
    /// </summary>
    private void onCheckBoxClick(Toggle t, bool v)
    {
        if (t == tg_attribute)
        {
            contentCharDetail.gameObject.SetActive(v);
            if (v)
            {
                if (!isEnemy)
                    setContentType(CharPopupContent.CHAR_POPUP_DETAIL);
                else
                    setContentTypeEnemy(CharPopupContent.CHAR_POPUP_DETAIL);
            }
        }
        if (t == tg_skill)
        {
            contentCharSkill.gameObject.SetActive(v);
            if (v)
            {
                if (!isEnemy)
                    setContentType(CharPopupContent.CHAR_POPUP_SKILL);
                else
                    setContentTypeEnemy(CharPopupContent.CHAR_POPUP_SKILL);
            }
        }
        if (t == tg_transform)
        {
            contentCharTransform.gameObject.SetActive(v);
            if (v)
            {
                if (!isEnemy)
                    setContentType(CharPopupContent.CHAR_POPUP_TRANSFORM);
                else
                    setContentTypeEnemy(CharPopupContent.CHAR_POPUP_TRANSFORM);
            }
        }
        if (t == tg_background)
        {
            contentCharBackground.gameObject.SetActive(v);
            if (v)
            {
                if (!isEnemy)
                    setContentType(CharPopupContent.CHAR_POPUP_BACKGROUND);
                else
                    setContentTypeEnemy(CharPopupContent.CHAR_POPUP_BACKGROUND);
            }
        }
    }

    /// <summary>
    /// Fills one tab from _data and its CardStaticData. The background and detail tabs leave their
    /// pages unchanged when no static data is found.
    /// </summary>
    private void setContentType(CharPopupContent type)
    {

        CardStaticData staticdata = StaticDataManager.shareManager.getCardStaticDataByID(_data.CardId);

        if (type == CharPopupContent.CHAR_POPUP_BACKGROUND)
        {
            if (staticdata != null)
            {
                contentCharBackground.setTitle(MultiLanguage.Format("cardViewer/tab/info"));
                contentCharBackground.setBackground(staticdata.CardInfo);
            }
        }
        else if (type == CharPopupContent.CHAR_POPUP_DETAIL)
        {
            if (staticdata != null)
            {

                contentCharDetail.setCharAttribute(_data.Hp, _data.Attack, _data.Cd, _data.Ac, _data.Dodge);

                // Total experience for the card's max level, with 99 as the level argument,
                // clamped to 0 when the helper returns zero or less. It is shown as the evolution
                // target against current Exp.
                int wwwww = StaticDataManager.getTotalExpByLevel(_data.getStaticData().MaxLevel, 99, _data.getStaticData().MaxExp);
                wwwww = (wwwww <= 0) ? (0) : wwwww;

                contentCharDetail.setEvolExp(_data.Exp, wwwww);
                contentCharDetail.setHurtRate(_data.Damage);
                contentCharDetail.setLevel(_data.Level, staticdata.MaxLevel);
                // nex is the experience for the next level and total the cumulative experience at
                // the current level. The first value shown is the distance between Exp and total:
                // Exp 1500 and total 1200 give 300.
                int nex = StaticDataManager.getNextLevelExp(_data.Level, staticdata.MaxLevel, _data.getStaticData().MaxExp);


                int total = StaticDataManager.getTotalExpByLevel(_data.Level, staticdata.MaxLevel, _data.getStaticData().MaxExp);
                contentCharDetail.setLvUpExp(Mathf.Abs(_data.Exp - total), nex);

            }
        }
        else if (type == CharPopupContent.CHAR_POPUP_SKILL)
        {
            //显示技能信息

            SkillInfoStaticData activeSkill1 = SkillManager.Instance.getActiveSkillInfo(staticdata.AttackSkill1);
            SkillInfoStaticData activeSkill2 = SkillManager.Instance.getActiveSkillInfo(staticdata.AttackSkill2);
            SkillInfoStaticData passiveSkill1 = SkillManager.Instance.getPassiveSkillInfo(staticdata.PassiveSkill1);
            SkillInfoStaticData passiveSkill2 = SkillManager.Instance.getPassiveSkillInfo(staticdata.PassiveSkill2);

            // When both active slots hold the same skill id, only slot 1 is shown.
            // AttackSkillEnable 1 lights slot 1; 1 or 2 picks the Enable1 box; any other value
            // picks Disable.
            if (staticdata.AttackSkill1 == staticdata.AttackSkill2)
            {
                contentCharSkill.setActiveSkill_1(activeSkill1 == null ? string.Empty : activeSkill1.Name, activeSkill1 == null ? string.Empty : activeSkill1.Desc, _data.AttackSkillEnable == 1 ? true : false);
                contentCharSkill.setActiveSkill_2(string.Empty, string.Empty, false);
                contentCharSkill.setActiveSkillEnable(_data.AttackSkillEnable == 1 ? CharSkillPage.SkillEnable.Skill_Enable1 : _data.AttackSkillEnable == 2 ? CharSkillPage.SkillEnable.Skill_Enable1 : CharSkillPage.SkillEnable.Skill_Disable);
            }
            else
            {
                // With two different skills, AttackSkillEnable 1 lights slot 1 with the Enable1
                // box and 2 lights slot 2 with Enable2. Any other value lights neither and picks
                // Disable. Missing skill info shows empty text.
                contentCharSkill.setActiveSkill_1(activeSkill1 == null ? string.Empty : activeSkill1.Name, activeSkill1 == null ? string.Empty : activeSkill1.Desc, _data.AttackSkillEnable == 1 ? true : false);
                contentCharSkill.setActiveSkill_2(activeSkill2 == null ? string.Empty : activeSkill2.Name, activeSkill2 == null ? string.Empty : activeSkill2.Desc, _data.AttackSkillEnable == 2 ? true : false);
                contentCharSkill.setActiveSkillEnable((_data.AttackSkillEnable == 1) ? CharSkillPage.SkillEnable.Skill_Enable1 : ((_data.AttackSkillEnable == 2) ? CharSkillPage.SkillEnable.Skill_Enable2 : CharSkillPage.SkillEnable.Skill_Disable));
            }


            // Passive slots follow the same rules, driven by PassiveSkillEnable.
            if (staticdata.PassiveSkill1 == staticdata.PassiveSkill2)
            {
                contentCharSkill.setPassiveSkill_1(passiveSkill1 == null ? string.Empty : passiveSkill1.Name, passiveSkill1 == null ? string.Empty : passiveSkill1.Desc, (_data.PassiveSkillEnable == 1) ? true : false);
                contentCharSkill.setPassiveSkill_2(string.Empty, string.Empty, false);
                contentCharSkill.setPassiveSkillEnabel(_data.PassiveSkillEnable == 1 ? CharSkillPage.SkillEnable.Skill_Enable1 : _data.PassiveSkillEnable == 2 ? CharSkillPage.SkillEnable.Skill_Enable1 : CharSkillPage.SkillEnable.Skill_Disable);
            }
            else
            {
                contentCharSkill.setPassiveSkill_1(passiveSkill1 == null ? string.Empty : passiveSkill1.Name, passiveSkill1 == null ? string.Empty : passiveSkill1.Desc, _data.PassiveSkillEnable == 1 ? true : false);
                contentCharSkill.setPassiveSkill_2(passiveSkill2 == null ? string.Empty : passiveSkill2.Name, passiveSkill2 == null ? string.Empty : passiveSkill2.Desc, _data.PassiveSkillEnable == 2 ? true : false);
                contentCharSkill.setPassiveSkillEnabel((_data.PassiveSkillEnable == 1) ? CharSkillPage.SkillEnable.Skill_Enable1 : ((_data.PassiveSkillEnable == 2) ? CharSkillPage.SkillEnable.Skill_Enable2 : CharSkillPage.SkillEnable.Skill_Disable));
            }
        }
        else if (type == CharPopupContent.CHAR_POPUP_TRANSFORM)
        {
            //查找改造的改造id指向的干员数据
           
            if (_data.AttachSkill > 0)
            {
                // A positive AttachSkill is a refit id. Its RefitStaticData names the card whose
                // id, name and info text the refit page shows.
                RefitStaticData rdata = SkillManager.Instance.getRefitStaticData(_data.AttachSkill);
                CardStaticData refitCard = StaticDataManager.shareManager.getCardStaticDataByID(rdata.cardId);
                contentCharTransform.setParts(rdata.cardId, refitCard.CardName, refitCard.CardInfo);
            }
            else
            {
                // Zero or negative AttachSkill means no refit, shown as part id 0 with dash
                // placeholders.
                contentCharTransform.setParts(0, "----", "----");
            }
        }
        currentContentType = type;
    }
    /// <summary>
    /// Handler for CardManager updates. It rebuilds through the card overload of setData, which
    /// resets the tab content to detail, clears isEnemy and creates a fresh thumbnail.
    /// </summary>
    public void CardPropertyUpdateCallBack(params object[] objs)
    {
        if (_data != null)
        {
            setData(_data);
        }
    }
}
