/*
 * Drives the mobile battle-preparation screen, a page with five character slots (arrayChar) that
 * walks the player through numbered steps: choosing a team, picking a friend, confirming the
 * lineup with dragging on, exchanging levels, and sending the battle request. Team data flows from
 * TeamManager's selected team into Ser_cardId, then through SetTeamChar, which looks up each card
 * in the player profile and fills a slot's stats, icon and damage tint. Slot state is shared with
 * BattlePreModule through its bCurrentActive_Member array, which each slot refresh writes together
 * with that slot's fight toggle. OnStepChanged must run after currentStep changes, because it
 * rebuilds panels, the last slot and the drag flag from that value alone.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattlePreGUIMobile : MWGUIPageMobile
{
    private const string charPref = "playerChar";
    /// <summary>
    /// Resource name of the friend-list prefab that UpdateUIByStep instantiates under listTran
    /// while the friend-selection step is shown.
    /// </summary>
    private const string FDlistPref = "FdList";
    /// <summary>
    /// Resource name of the level-exchange prefab instantiated during the level-exchange step.
    /// </summary>
    private const string exchangeLVPref = "exchangeLv";

    /// <summary>
    /// Selects which handler SetToggleListener attaches: team toggles switch the displayed team,
    /// and fight toggles mark a slot as taking part.
    /// </summary>
    public enum ArrayType
    {
        TEAM_TOGGLE,
        FIGHT_TOGGLE
    }

    /// <summary>
    /// Set in Awake, so getInstance returns null until a page has run Awake, and afterwards returns
    /// the most recently awakened one.
    /// </summary>
    private static BattlePreGUIMobile mInstance;
    public static BattlePreGUIMobile getInstance
    {
        get
        {
            return mInstance;
        }
    }

    /// <summary>
    /// Number of slots. Awake forces it to 5, and the slot loops and the sizes of teamToggle and
    /// arrayChar all depend on it.
    /// </summary>
    public int objCount;
    /// <summary>
    /// Members in the selected team. Slots with an index at or above this count are treated as
    /// empty or as the friend slot.
    /// </summary>
    public int playerTeamCount;   
    /// <summary>
    /// Number of members who will fight, shown in txtNumOfMember. It equals playerTeamCount until
    /// step 2 adds one for the friend.
    /// </summary>
    public int fightCount;

    public enum SkillType
    {
        ACTIVE,
        PASSIVE
    }

    public enum InfoType
    {
        BASIC,
        SECOND,
        DAMAGE
    }

    /// <summary>
    /// One entry per slot, index-aligned with Ser_cardId and BattlePreModule.bCurrentActive_Member.
    /// </summary>
    public mChar[] arrayChar;

    /// <summary>
    /// These names mirror the integer currentStep handled in OnStepChanged: 0 team choice, 1 friend
    /// selection, 2 confirm with drag, 3 level exchange, 4 send.
    /// </summary>
    public enum Step
    {
        S1_START,
        S2_FD_SELECT,
        S3_TEAM_CONFIRM,
        S4_EXCHANGE_LV,
        S5_STARTBATTLE
        
    }

    private Toggle[] teamToggle;
    private Button btnSwitchInfo;
    private Button btnBack;
    private Button btnSwitchSkill;
    private Button btnNext;
    private Button btnResetLv;
    public Text txtNumOfMember;
    private Text txtNext;
    private Text txtSwitchInfo;
    private RectTransform charStateRt;
    private Transform listTran;
    private Transform NumOfMemberG;
    private GameObject FDList;
    private GameObject exchangeLV;


    /// <summary>
    /// 0 shows active skills and 1 shows passive ones. OnClickSwitchSkill flips it and SetSkillBg
    /// reads it.
    /// </summary>
    private int currentSkillInfo;
    /// <summary>
    /// Chooses which stat panel filled slots show: 0 basic, 1 second, 2 damage. OnClickSwitchInfo
    /// cycles it.
    /// </summary>
    private int currentInfo;
    /// <summary>
    /// Public so other code can read the wizard position, but changing it has no visible effect
    /// until OnStepChanged runs.
    /// </summary>
    public int currentStep;
    /// <summary>
    /// Index of the displayed team. SetSkillBg also appends it to the skill names.
    /// </summary>
    private int currentTeam;

    /// <summary>
    /// Card ids of the selected team's members, replaced whenever SetSer_CardId runs. Position i
    /// feeds slot i.
    /// </summary>
    private string[] Ser_cardId;

    /// <summary>
    /// Copied to dragAndDropMgr at the end of OnStepChanged. Among the handled steps, only step 2
    /// sets it to true.
    /// </summary>
    private bool dragActive;

    public enum mBtn
    {
        BTN_BACK,
        BTN_SWITCHINFO,
        BTN_SWITCHSKILL,
        BTN_NEXT,
        BTN_RESET_LV
    }

    /// <summary>
    /// Order matters here: the default team must be selected before SetTotalChar reads its member
    /// count, and objCount is fixed to 5 before the toggle and slot arrays are sized from it.
    /// </summary>
    void Awake()
    {
        TeamManager.shareManager.defaultSelectTeam();
        mInstance = this;
        SetTotalChar();
        currentSkillInfo = 0;
        currentInfo = 0;
        currentStep = 0;

        Ser_cardId = new string[objCount];

        objCount = 5;
        // Loads team 0 into the selected team and into Ser_cardId, replacing the array allocated
        // above.
        Debug.Log("BattlePreGUIMobile Start"); SetSer_CardId(0);
        teamToggle = new Toggle[objCount];
        // Toggles are looked up by the 1-based child names teamToggle1 to teamToggle5 and stored
        // at 0-based indices.
        for (int i = 1; i <= teamToggle.Length; i++)
        {
            teamToggle[i - 1] = this.GetComp<Toggle>("teamToggleGroup/teamToggle" + i.ToString());
        }

        charStateRt = this.GetComp<RectTransform>("CharState");
      
        arrayChar = new mChar[objCount];
    }


    /// <summary>
    /// Both counts come from the currently selected team, so callers must select the team first.
    /// fightCount is reset here and raised again only in step 2.
    /// </summary>
    void SetTotalChar()
    {
        playerTeamCount = TeamManager.shareManager.SelectedTeam.getMembers().Count;
        fightCount = playerTeamCount;
    }

    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// The delegates ignore their bool argument and pass t.isOn, which already holds the new value
    /// when onValueChanged fires.
    /// </summary>
    private void SetToggleListener(Toggle t, ArrayType a)
    {
        switch (a)
        {
            case ArrayType.TEAM_TOGGLE:
                {
                    t.onValueChanged.AddListener(delegate (bool b) {
                        OnTeamChanged(t, t.isOn);
                    });
                        break;
                    }
            case ArrayType.FIGHT_TOGGLE:
                {
                    t.onValueChanged.AddListener(delegate (bool c) {
                        OnFightChanged(t, t.isOn);
                    });
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// Clicking repair re-renders the slot as if its damage were 0. Through UpdateCharByDamage this
    /// restores the white tint and switches its fight toggle back on.
    /// </summary>
    private void SetRepairListener(mChar slot, int index)
    {
        slot.btnRepair.onClick.AddListener(delegate () {
            Debug.Log("click repair");
            UpdateCharByDamage(slot, 0, index);
        });
    }

    /// <summary>
    /// Only the toggle being switched on reacts, and the one switched off in the same group is
    /// ignored. A team change therefore triggers DoChangeTeam once, not twice.
    /// </summary>
    private void OnTeamChanged(Toggle t, bool isOn)
    {
        for (int i = 0; i < teamToggle.Length; i++)
        {
            if (t == teamToggle[i])
            {
                if (isOn)
                {
                    DoChangeTeam(i);
                }
            }
        }
      
    }

    /// <summary>
    /// Finds the slot whose fight toggle fired and passes its state, drag item and index to
    /// BattlePreModule. A toggle that belongs to no slot does nothing.
    /// </summary>
    private void OnFightChanged(Toggle t, bool isOn)
    {
        for (int i = 0; i < objCount; i++)
        {
            if (t == arrayChar[i].fightToggle)
            {
                BattlePreModule.getInstance.OnFightChanged(isOn, arrayChar[i].GameObj.GetComponent<DragAndDropItem>(), i);
            }
        }
    }

    /// <summary>
    /// Rebuilds every slot for the current team: regular slots from card data and the friend slot
    /// back to its placeholder. It then hides the parts that do not apply and reapplies the current
    /// stat panel to all slots.
    /// </summary>
    private void SetCharOriginal()
    {
        Debug.Log("Set original");
        for (int i = 0; i < objCount; i++)
        {
            if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().isFD)
            {
                SetTeamChar(arrayChar[i], i, "active name", "active des");
            }
            else
            {
                SetFDOriginal(arrayChar[i], i);
            }
            HideUseless(arrayChar[i], i);

        }

        SwitchInfo();
    }

    /// <summary>
    /// When i is inside the team, fills slot i from Ser_cardId. An index past the team size clears
    /// the slot to zeros and marks it empty. If i is inside the team but its id is null, the slot
    /// keeps its previous values.
    /// </summary>
    public void SetTeamChar(mChar slot, int i, string skillName, string skillDes)
    {
       
        if (i < playerTeamCount)
        {
            Debug.Log("bingo" + i);
            if (Ser_cardId[i] != null)
            {

                slot.GameObj.GetComponent<DragAndDropItem>().empty = false;

                // The result is used without a null check, so each id in the team must exist in
                // the player's profile.
                CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(Ser_cardId[i]);
                slot.cardId = card.CardId;

                slot.LV = card.Level;
                slot.ATK = card.Attack;
                slot.HP = card.Hp;
                slot.SPD = card.Cd;
                slot.AIM = card.Ac;
                slot.ESP = card.Anger;
                slot.Damage = card.Damage;

                slot.GameObj.GetComponent<DragAndDropItem>().id = Ser_cardId[i];

                // The icon texture is looked up by the numeric card id formatted as a string.
                slot.icon.sprite = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", card.CardId), GameDefine.CARD_ICON));
                slot.icon.gameObject.SetActive(true);

            }
        }
        else
        {
            slot.cardId = 0;
            slot.LV = 0;
            slot.ATK = 0;
            slot.HP = 0;
            slot.SPD = 0;
            slot.AIM = 0;
            slot.ESP = 0;
            slot.Damage = 0;

            slot.GameObj.GetComponent<DragAndDropItem>().empty = true;
            arrayChar[i].GameObj.GetComponent<DragAndDropItem>().id = string.Empty;

            slot.icon.sprite = null;

            Debug.Log("clear" + i);
        }
        
        
        // Damage tinting runs first and already sets the fight toggle. The block below sets it
        // again and also checks the empty flag, so an empty slot (damage 0) ends up locked and
        // off.
        UpdateCharByDamage(slot, slot.Damage, i);
        
        SetTeamCharTxt(slot, skillName, skillDes, 0);

        slot.txtDamage.text = slot.Damage.ToString();
        slot.txtFD.gameObject.SetActive(false);
        slot.frame.enabled = false;

        // Example: damage 94 on a filled slot keeps the toggle on, while damage 95 or an empty
        // slot turns it off and locks it. This matches the 95 threshold in UpdateCharByDamage.
        if (slot.Damage < 95 && !slot.GameObj.GetComponent<DragAndDropItem>().empty)
        {
            slot.fightToggle.interactable = true;
            BattlePreModule.getInstance.bCurrentActive_Member[i] = true;
            slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];
        }
        else
        {
            slot.fightToggle.interactable = false;
            BattlePreModule.getInstance.bCurrentActive_Member[i] = false;
            slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];
        }

        // Stores the slot back into arrayChar so later loops read the updated entry.
        arrayChar[i] = slot;

        SetSkillBg(i);
    }
    
    /// <summary>
    /// adjustLv is added to every displayed stat, not only the level. With LV 10, HP 500 and
    /// adjustLv 2, the texts read 12 and 502. The stored stats stay unchanged, and ESP is not
    /// displayed here.
    /// </summary>
    public void SetTeamCharTxt(mChar slot, string skillName, string skillDes, int adjustLv)
    {
        slot.txtSkillName.text = skillName;
        slot.txtSkillDes.text = skillDes;
        slot.txtLV.text = (slot.LV + adjustLv).ToString();
        slot.txtHP.text = (slot.HP + adjustLv).ToString();
        slot.txtATK.text = (slot.ATK + adjustLv).ToString();
        slot.txtSPD.text = (slot.SPD + adjustLv).ToString();
        slot.txtAIM.text = (slot.AIM + adjustLv).ToString();
    }

    /// <summary>
    /// Puts the friend slot in its placeholder state: add icon, no card icon, zero stats, and
    /// marked empty because active is false.
    /// </summary>
    private void SetFDOriginal(mChar slot, int i)
    {
        SetFDState(slot, i, "Battle_Prepare_add_icon", null, "None", "None", 0, 0, 0, 0, 0, false);
    }

    /// <summary>
    /// Sets every visible part of the friend slot from the arguments. active drives several linked
    /// things: txtFD shows when inactive, the drag item is marked empty when inactive, and both the
    /// fight toggle and the BattlePreModule flag follow active.
    /// </summary>
    private void SetFDState(mChar slot, int i, string stateIconPath, string iconPath, string skillName, string skillDes, int lv, int hp, int atk, int spd, int aim, bool active)
    {
        slot.stateIcon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], stateIconPath, false);
       
        // A null iconPath means no card, so the icon is made fully transparent and disabled
        // instead of being loaded.
        if(iconPath == null)
        {
            slot.icon.color = new Color(0, 0, 0, 0);
            slot.icon.enabled = false;
        }
        else
        {
            slot.icon.color = new Color(1, 1, 1, 1);
            Texture2D texture = CardBundleManager.instance.getCardTexture(iconPath, GameDefine.CARD_ICON);
            // The sprite covers the whole texture and has a centred pivot.
            slot.icon.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }
         
        slot.txtSkillName.text = skillName;
        slot.txtSkillDes.text = skillDes;
        slot.txtLV.text = lv.ToString();
        slot.txtHP.text = hp.ToString();
        slot.txtATK.text = atk.ToString();
        slot.txtSPD.text = spd.ToString();
        slot.txtAIM.text = aim.ToString();
        slot.txtDamage.text = "0";

        slot.txtFD.gameObject.SetActive(!active);
        slot.frame.enabled = false;

        // The friend slot gets this fixed id instead of a profile card id.
        slot.GameObj.GetComponent<DragAndDropItem>().id = "9999999";
        slot.GameObj.GetComponent<DragAndDropItem>().empty = !active;

        slot.fightToggle.interactable = active;
        BattlePreModule.getInstance.bCurrentActive_Member[i] = active;
        slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];

        arrayChar[i] = slot;

        // Only this slot's stat panel is refreshed; the other slots are left as they are.
        SwitchInfo(i);
        SetSkillBg(i);
    }

    /// <summary>
    /// Slots inside the team show their skill texts and hide the move and level-exchange controls.
    /// Slots past the team hide their icon, skill texts, all three stat panels and controls. The
    /// only difference between an empty slot and the friend slot is whether txtFD is shown.
    /// </summary>
    private void HideUseless(mChar slot, int i)
    {
        if (i < playerTeamCount)
        {

            slot.txtSkillName.gameObject.SetActive(true);
            slot.txtSkillDes.gameObject.SetActive(true);
            slot.btnMove.gameObject.SetActive(false);
            slot.exchangeLv.gameObject.SetActive(false);
            return;
        }
        if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().isFD)
        {
            slot.txtFD.gameObject.SetActive(false);
            slot.icon.gameObject.SetActive(false);
            slot.txtSkillDes.gameObject.SetActive(false);
            slot.txtSkillName.gameObject.SetActive(false);
            slot.btnMove.gameObject.SetActive(false);
            slot.basicState.gameObject.SetActive(false);
            slot.secondState.gameObject.SetActive(false);
            slot.damageState.gameObject.SetActive(false);
            slot.exchangeLv.gameObject.SetActive(false);


        }
        else
        {
            slot.txtFD.gameObject.SetActive(true);
            slot.icon.gameObject.SetActive(false);
            slot.txtSkillDes.gameObject.SetActive(false);
            slot.txtSkillName.gameObject.SetActive(false);
            slot.btnMove.gameObject.SetActive(false);
            slot.basicState.gameObject.SetActive(false);
            slot.secondState.gameObject.SetActive(false);
            slot.damageState.gameObject.SetActive(false);
            slot.exchangeLv.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Back first notifies BattlePreModule, then steps back. At step 0 it unloads unused assets and
    /// opens the main menu, yet OnStepChanged still runs for step 0. Next advances and applies the
    /// new step before calling BattlePreModule.OnClickNext.
    /// </summary>
    private void OnButtonClick(mBtn button)
    {
        switch (button)
        {
            case mBtn.BTN_BACK:
                BattlePreModule.getInstance.OnClickBack();
                if(currentStep > 0) currentStep--;
                else
                {
                    Resources.UnloadUnusedAssets();
                    Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
                }

                OnStepChanged();

                break;
            case mBtn.BTN_NEXT:
                currentStep++;
                OnStepChanged();
                BattlePreModule.getInstance.OnClickNext();
                break;
            case mBtn.BTN_RESET_LV:
                BattlePreModule.getInstance.OnClickResetLv();
                break;
            case mBtn.BTN_SWITCHINFO:
                OnClickSwitchInfo();
                break;
            case mBtn.BTN_SWITCHSKILL:
                OnClickSwitchSkill();
                break;
            default:
                break;
        }
    }



    /// <summary>
    /// Flips between the active (0) and passive (1) skill view and swaps the button sprite to
    /// match. It then redraws every slot's skill box, because SetSkillBg reads the new value.
    /// </summary>
    public void OnClickSwitchSkill()
    {

        Debug.Log("Click switch skill " + currentSkillInfo);
        if (currentSkillInfo == 0)
        {

            btnSwitchSkill.image.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
            BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], "Battle_Prepare_View_Skill2", false);
            currentSkillInfo = 1;
            
        }
        else
        {
            btnSwitchSkill.image.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
            BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], "Battle_Prepare_View_Skill1", false);
            currentSkillInfo = 0;
        }

        for (int i = 0; i < arrayChar.Length; i++)
        {
            SetSkillBg(i);
        }
    }

    /// <summary>
    /// Filled slots get a skill box and texts that depend on currentSkillInfo, with the team index
    /// appended to the name, e.g. "Skill Name active2" on team 2. Empty slots get the none box and
    /// hide both texts.
    /// </summary>
    public void SetSkillBg(int i)
    {
        if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
        {
            arrayChar[i].txtSkillName.gameObject.SetActive(true);
            arrayChar[i].txtSkillDes.gameObject.SetActive(true);

            if (currentSkillInfo == 1)
            {

                arrayChar[i].skillBG.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], "Battle_Prepare_Skill_Box1", false);
                arrayChar[i].txtSkillName.text = "Skill Name passive" + currentTeam.ToString();
                arrayChar[i].txtSkillDes.text = "Skill Description passive";
            }
            else
            {
                arrayChar[i].skillBG.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], "Battle_Prepare_Skill_Box2", false);
                arrayChar[i].txtSkillName.text = "Skill Name active" + currentTeam.ToString();
                arrayChar[i].txtSkillDes.text = "Skill Description active";
            }
        }
        else
        {
            arrayChar[i].skillBG.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(
                BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE], "Battle_Prepare_Skill_Box_none", false);
            arrayChar[i].txtSkillName.gameObject.SetActive(false);
            arrayChar[i].txtSkillDes.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Cycles through 0, 1 and 2, then wraps back to 0.
    /// </summary>
    public void OnClickSwitchInfo()
    {
        Debug.Log("Click switch info");
        currentInfo++;

        if(currentInfo > 2)
        {
            currentInfo = 0;
        }

        SwitchInfo();
    }

    /// <summary>
    /// Shows exactly one of the three stat panels on each filled slot. Empty slots keep whatever
    /// visibility they already had.
    /// </summary>
    private void SwitchInfo()
    {
        switch (currentInfo)
        {
            case 0:
                for (int i = 0; i < objCount; i++)
                {
                    if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                    {
                        arrayChar[i].basicState.gameObject.SetActive(true);
                        arrayChar[i].secondState.gameObject.SetActive(false);
                        arrayChar[i].damageState.gameObject.SetActive(false);
                    }
                }

                break;
            case 1:
                for (int i = 0; i < objCount; i++)
                {
                    if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                    {
                        arrayChar[i].basicState.gameObject.SetActive(false);
                        arrayChar[i].secondState.gameObject.SetActive(true);
                        arrayChar[i].damageState.gameObject.SetActive(false);
                    }
                }

                break;
            case 2:
                for (int i = 0; i < objCount; i++)
                {
                    if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                    {
                        arrayChar[i].basicState.gameObject.SetActive(false);
                        arrayChar[i].secondState.gameObject.SetActive(false);
                        arrayChar[i].damageState.gameObject.SetActive(true);
                    }
                }

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same as the all-slot version, but applied to slot i only, after that single slot has been
    /// rebuilt.
    /// </summary>
    private void SwitchInfo(int i)
    {
        switch (currentInfo)
        {
            case 0:

                if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                {
                    arrayChar[i].basicState.gameObject.SetActive(true);
                    arrayChar[i].secondState.gameObject.SetActive(false);
                    arrayChar[i].damageState.gameObject.SetActive(false);
                }

                break;
            case 1:

                if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                {
                    arrayChar[i].basicState.gameObject.SetActive(false);
                    arrayChar[i].secondState.gameObject.SetActive(true);
                    arrayChar[i].damageState.gameObject.SetActive(false);
                }

                break;
            case 2:

                if (!arrayChar[i].GameObj.GetComponent<DragAndDropItem>().empty)
                {
                    arrayChar[i].basicState.gameObject.SetActive(false);
                    arrayChar[i].secondState.gameObject.SetActive(false);
                    arrayChar[i].damageState.gameObject.SetActive(true);
                }

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Applies currentStep to the whole page. Step 0 re-enables team toggles and resets the last
    /// slot to the friend placeholder. Step 1 shows the friend list and locks the team choice. Step
    /// 2 enables dragging, puts the friend into the last slot and counts it, e.g. 3 members give 4.
    /// Step 3 shows level exchange and the reset button. Step 4 only sends the request.
    /// </summary>
    public void OnStepChanged()
    {
        switch (currentStep)
        {
            case 0:
                UpdateUIByStep(false, false, false, true, false, false);
                dragActive = false;
                teamToggleActive(true);
                SetFDOriginal(arrayChar[objCount - 1], objCount - 1);
                ChangeNextBtn("Select friend");
                break;
            case 1:
                UpdateUIByStep(false, true, false, false, false, false);  
                dragActive = false;
                teamToggleActive(false);
                ChangeNextBtn("Next");
                break;
            case 2:
                UpdateUIByStep(true, false, false, true, false, false);
                dragActive = true;
                // The friend's data here consists of fixed literals, written into the last slot
                // with active set to true.
                SetFDState(arrayChar[objCount - 1], objCount - 1, "Battle_Prepare_friend_icon", null, "active FD", "active Des FD", 43, 433, 432, 654, 5435, true);              
                ChangeNextBtn("Next");
                fightCount = playerTeamCount + 1;
                txtNumOfMember.text = fightCount.ToString();
                break;
            case 3:
                UpdateUIByStep(false, false, true, false, true, true);
                dragActive = false;
                ChangeNextBtn("Start");                              
                break;
            case 4:
                BattlePreModule.getInstance.SendRequest();
                break;
            default:
                break;
        }

        // Step 4 does not assign dragActive, so the value from the previous step is passed on.
        dragAndDropMgr.getInstance.dragActive = dragActive;
        Debug.Log("Step" + currentStep);
    }

    /// <summary>
    /// Unselected team toggles are hidden or shown, while the selected one stays visible and is
    /// only locked. This keeps the chosen team on screen during later steps.
    /// </summary>
    private void teamToggleActive(bool active)
    {
        for (int i = 0; i < teamToggle.Length; i++)
        {

            if (!teamToggle[i].isOn)
            {
                teamToggle[i].gameObject.SetActive(active);
            }
            else
            {
                teamToggle[i].interactable = active;

            }

        }
    }

    /// <summary>
    /// Relies on the Next button having a child named Text that carries a Text component.
    /// </summary>
    private void ChangeNextBtn(string label)
    {
        btnNext.transform.FindChild("Text").GetComponent<Text>().text = label;
    }

    /// <summary>
    /// Each flag controls one part of the page. The friend-list and level-exchange panels are
    /// instantiated under listTran when first needed and destroyed when their flag is false, so
    /// revisiting a step creates a new copy. The member counter and the reset button are always
    /// shown in opposite states.
    /// </summary>
    private void UpdateUIByStep(bool MoveActive, bool FDActive, bool LVActive, bool SwitchSkill, bool ResetLvActive, bool exchangeActive)
    {
        if (FDActive)
        {
            if (FDList == null)
            {
                Vector3 pos = new Vector3(0, 0, 0);
                FDList = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<Object>(
                    BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE],FDlistPref, false),
                    pos, Quaternion.identity);
                FDList.transform.SetParent(listTran, false);

                GetFDListComp(FDList);
            }
        }
        else
        {
            if (FDList != null)
            {
                Destroy(FDList.gameObject);
            }
        }

        if (LVActive)
        {
            if (exchangeLV == null)
            {
                Vector3 pos = new Vector3(0, 0, 0);
                exchangeLV = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(
                    BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLEPREPARE],exchangeLVPref, false),
                    pos, Quaternion.identity);
                exchangeLV.transform.SetParent(listTran, false);
            }
        }
        else
        {
            if (exchangeLV != null)
            {
                Destroy(exchangeLV.gameObject);
            }
        }
        NumOfMemberG.gameObject.SetActive(!ResetLvActive);
        btnResetLv.gameObject.SetActive(ResetLvActive);
        btnSwitchSkill.gameObject.SetActive(SwitchSkill);


        // The move button and the fight toggle swap visibility, but only when the move button's
        // state differs from MoveActive. Repeated calls therefore leave the toggles alone.
        for (int i = 0; i < arrayChar.Length; i++)
        {
            if (arrayChar[i].btnMove.gameObject.activeSelf != MoveActive)
            {
                arrayChar[i].btnMove.gameObject.SetActive(MoveActive);
                arrayChar[i].fightToggle.gameObject.SetActive(!MoveActive);
            }

            arrayChar[i].exchangeLv.gameObject.SetActive(exchangeActive);
        }

      
    }

    /// <summary>
    /// Sets tint and fight availability from damage. At 95 and above the icon is red, littleIcon
    /// shows and the toggle is disabled; from 70 to 94 it is yellow; below 70 it is white. Both
    /// lower bands make the toggle interactable and switch it on, e.g. damage 80 gives a yellow
    /// slot that fights.
    /// </summary>
    public void UpdateCharByDamage(mChar slot, int damage, int i)
    {
        if (damage >= 95)
        {
            slot.icon.color = Color.red;
            slot.littleIcon.gameObject.SetActive(true);
            slot.txtDamage.text = damage.ToString();

            slot.fightToggle.interactable = false;
            BattlePreModule.getInstance.bCurrentActive_Member[i] = false;
            slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];

        }
        else
        {
            slot.littleIcon.gameObject.SetActive(false);

            if (damage >= 70)
            {
                slot.icon.color = Color.yellow;
                slot.fightToggle.interactable = true;
                slot.txtDamage.text = damage.ToString();

                BattlePreModule.getInstance.bCurrentActive_Member[i] = true;
                slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];

            }
            else
            {
                slot.icon.color = Color.white;
                slot.fightToggle.interactable = true;
                slot.txtDamage.text = damage.ToString();

                BattlePreModule.getInstance.bCurrentActive_Member[i] = true;
                slot.fightToggle.isOn = BattlePreModule.getInstance.bCurrentActive_Member[i];

            }
        }
    }

    private void GetFDListComp(GameObject fdList)
    {

    }

    /// <summary>
    /// Selects the team by index in TeamManager and copies its member ids into a string array,
    /// where positions run from 0 to count minus 1.
    /// </summary>
    private void SetSer_CardId(int teamIndex)
    {
        TeamManager.shareManager.setSelectedTeamByIndex(teamIndex);
        Ser_cardId = (string[])TeamManager.shareManager.SelectedTeam.getMembers().ToArray(typeof(string));
    }

    /// <summary>
    /// The order is required: select the team and load its ids, recount members, then rebuild the
    /// slots, because SetCharOriginal reads both Ser_cardId and playerTeamCount. An empty team
    /// disables Next and the skill switch.
    /// </summary>
    public void DoChangeTeam(int i)
    {
        Debug.Log("team " + i.ToString());
        currentTeam = i;

        SetSer_CardId(currentTeam);
        SetTotalChar();
        SetCharOriginal();

        if(playerTeamCount == 0) {
            btnNext.interactable = false;
            btnSwitchSkill.interactable = false;
        }
        else
        {
            btnNext.interactable = true;
            btnSwitchSkill.interactable = true;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }

    void onDestroy()
    {
    }
}
