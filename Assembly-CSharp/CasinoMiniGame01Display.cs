/*
 * Drives the on-screen side of a card mini game, from the opening animation through dealing and
 * showing each round's outcome. Awake sets up the camera, canvas, art for the selected level,
 * buttons and start-up cards. Start then runs a fixed chain: wait, flip every pool card to its
 * back, gather them, shuffle, slide the hidden UI in, fade in the buttons and deal ten cards. Each
 * stage is mostly started from the previous stage's iTween oncomplete callback or a coroutine, and
 * the last card in AnimStart_allCard acts as the trigger for the next stage.
 * CasinoMiniGame01Module holds the shared state (gameProcedure, roundCount, scores and the
 * selected card). The controller calls back into the public methods during rounds, and this class
 * calls CompareCards and RoundStart on it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

/// <summary>
/// Implements AlertManagerDelegate so that alerts created with this object report their button
/// presses to AlertDidClickButton. It is registered in Awake and removed in OnDestroy.
/// </summary>
public class CasinoMiniGame01Display : MWGUIPageMobile, AlertManagerDelegate {

    /// <summary>
    /// Says which of the three buttons wired in Awake was clicked. OnClickButtonClick branches on
    /// it.
    /// </summary>
    private enum BtnType {
        EXCHANGE,
        INFO,
        REWARD,
    }

    /// <summary>
    /// Card size before scaling. Every dealt and start-up card gets this sizeDelta, and a card-back
    /// image is stretched to it, before CARD_SCALE shrinks the whole card.
    /// </summary>
    private const float CARD_WIDTH = 444;
    private const float CARD_HEIGHT = 604;
    /// <summary>
    /// 444 × 0.2707816 ≈ 120.227, the on-screen card width. The literal 120.227036f in the layout
    /// code uses this as the horizontal step between cards.
    /// </summary>
    private const float CARD_SCALE = 0.2707816f;
    /// <summary>
    /// Duration of each half of a flip (0°→90°, then 90°→0°), so a full flip takes about 0.2 s.
    /// GoToZero also uses it as its gather time.
    /// </summary>
    private const float FLIP_CARD_TIME = 0.1f;
    /// <summary>
    /// Shared duration for the UI slide-in, the button fade, the deck's move to the card slot, and
    /// the delay before an exchange flip.
    /// </summary>
    public const float UI_SHOW_UP_TIME = 0.4f;
    /// <summary>
    /// Time for a dealt card to travel from the deck to the origin of its table slot.
    /// </summary>
    public const float DEAL_CARD_TIME = 0.15f;
    /// <summary>
    /// Length of one leg of the back-and-forth shuffle. Three loops make six legs.
    /// </summary>
    private const float SHUFFLE_TIME = 0.15f;
    /// <summary>
    /// Used two ways: as the count of numbered children (Lv1/Lv2, StarGroup1/StarGroup2) and as
    /// stars per row in CreateCardStar. It is a float, so the int loops compare against it.
    /// </summary>
    private const float CARD_STAR_PER_ROW = 2;

    /// <summary>
    /// Container of the gold display. Its "Text" child holds the number, and the container itself
    /// slides in with the other hidden UI.
    /// </summary>
    private RectTransform txtCurrentGold;
    private CasinoGame01Result result;
    private CasinoGame01Table table;
    private RectTransform cardSlot;
    private RectTransform playerScoreArea;
    private RectTransform cpuScoreArea;
    private RectTransform btnGroup_MidRight;

    /// <summary>
    /// Static because the static flip helpers compare textures against it to tell the back from a
    /// face. Each Awake replaces it with a new instance for the selected level.
    /// </summary>
    private static Texture2D cardBackside;
    private Sprite cardFrame;
    private Sprite winIcon;
    private Sprite loseIcon;
    private Sprite drawIcon;

    /// <summary>
    /// One entry per card-pool item, used only by the opening animation. Several stages react only
    /// when the element that finishes is Last(), and DestroyAnimStartCards empties the list once
    /// the deck reaches the card slot.
    /// </summary>
    private List<RectTransform> AnimStart_allCard = new List<RectTransform>();
    /// <summary>
    /// Filled in deal order by DealCard, so a card's oringinIndex equals its position here. Round n
    /// reveals the CPU card at index n-1.
    /// </summary>
    private List<CasinoGame01CardObj> cpuCardOnTable = new List<CasinoGame01CardObj>();
    private List<CasinoGame01CardObj> playerCardOnTable = new List<CasinoGame01CardObj>();

    /// <summary>
    /// Returns the live list rather than a copy. Changes made by callers affect MovePlayerCard and
    /// ChangeAllPlayerCardControl.
    /// </summary>
    public List<CasinoGame01CardObj> GetPlayerCardOnTable() {
        return playerCardOnTable;
    }

    public List<CasinoGame01CardObj> GetCpuCardOnTable() {
        return cpuCardOnTable;
    }

    void Awake() {
        // Switched back to perspective in OnDestroy.
        Camera.main.orthographic = true;
        Camera.main.orthographicSize = 1.15f;

        // Renders the page through the main camera at distance 2, so the orthographic size set
        // above decides how much of the canvas is visible.
        var canvas = transform.GetComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = Camera.main;
        canvas.planeDistance = 2;

        // Gives the controller a reference to this display, which it uses to call the public
        // methods during rounds.
        CasinoMiniGame01Control.getInstance().SetDisplay(this);

        AlertMgr.getInstance.addDelegate(this);

        // Defaults to copper, which also covers any level other than 1–3. Note that suffix and
        // path differ in case for copper ("Copper" and "copper") but not for the other two levels.
        string suffix = "Copper";
        string path = "copper";
        if (CasinoDataManager.getInstance().GetCurrentSelectLv() == 1) {
            suffix = "Copper";
            path = "copper";
        } else if (CasinoDataManager.getInstance().GetCurrentSelectLv() == 2) {
            suffix = "Silver";
            path = "Silver";
        } else if (CasinoDataManager.getInstance().GetCurrentSelectLv() == 3) {
            suffix = "Golden";
            path = "Golden";
        }

        // The card back comes from bundle module 0 and the icons from module 13, while the frame
        // comes from Resources. Each is instantiated so this page owns its copy.
        cardBackside = Instantiate(Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[0], "cardback_" + suffix, false));

        cardFrame = Instantiate(Resources.Load<Sprite>("cardAccessory/card_frame_" + path));
        drawIcon = Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "31_draw", false));
        winIcon = Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "31_win", false));
        loseIcon = Instantiate(Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "31_lost", false));

        // The result panel stays hidden until ShowResult calls Show on it.
        result = GetComp<CasinoGame01Result>("Result");
        result.gameObject.SetActive(false);
        table = GetComp<CasinoGame01Table>("table");
        cardSlot = GetComp<RectTransform>("CardSlot");
        playerScoreArea = GetComp<RectTransform>("BotLeft");
        cpuScoreArea = GetComp<RectTransform>("TopLeft");
        btnGroup_MidRight = GetComp<RectTransform>("MiddleRight");
        txtCurrentGold = GetComp<RectTransform>("MenuIconGold");

        // Each button gets a CanvasGroup if it lacks one and starts at alpha 0. ShowAllBtn later
        // fades all three to 1 with a single tween.
        var btnExchange = GetComp<CasinoButton>("CardSlot/btnExchange");
        if (btnExchange.GetComponent<CanvasGroup>() == null) {
            btnExchange.gameObject.AddComponent<CanvasGroup>();
        }
        btnExchange.GetComponent<CanvasGroup>().alpha = 0;
        btnExchange.OnClick(() => {
            OnClickButtonClick(BtnType.EXCHANGE);
        });

        var btnInfo = GetComp<CasinoButton>("MiddleRight/btnInfo");
        if (btnInfo.GetComponent<CanvasGroup>() == null) {
            btnInfo.gameObject.AddComponent<CanvasGroup>();
        }
        btnInfo.GetComponent<CanvasGroup>().alpha = 0;
        btnInfo.OnClick(() => {
            OnClickButtonClick(BtnType.INFO);
        });

        var btnReward = GetComp<CasinoButton>("MiddleRight/btnReward");
        if (btnReward.GetComponent<CanvasGroup>() == null) {
            btnReward.gameObject.AddComponent<CanvasGroup>();
        }
        btnReward.GetComponent<CanvasGroup>().alpha = 0;
        btnReward.OnClick(() => {
            OnClickButtonClick(BtnType.REWARD);
        });

        // Player name from the profile; the CPU side gets a localized name.
        var text_playerScoreArea = playerScoreArea.FindChild("UserName").GetComponent<Text>();
        text_playerScoreArea.text = Profile.sharedProfile.PlayerInfoData.Name;

        var text_cpuScoreArea = cpuScoreArea.FindChild("UserName").GetComponent<Text>();
        text_cpuScoreArea.text = MultiLanguage.Format("casino/game1/samantha_name");

        // Order matters here: BEGIN is set first, then the scores are read from the module.
        // InitStartUpAnimCard needs the table assigned above.
        CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.BEGIN;
        ReflashScore();
        InitStartUpAnimCard();
        ReflashGold();
    }

    void Start() {
        // The start-up chain begins here, after Awake has built every start-up card.
        StartCoroutine(StartFlipStartUpCard());
    }

    public void ReflashGold() {
        var text = txtCurrentGold.FindChild("Text").GetComponent<Text>();
        text.text = Profile.sharedProfile.PlayerInfoData.Gold.ToString();
    }

    /// <summary>
    /// Does nothing when the table has no hint text.
    /// </summary>
    public void ReflashHint(string t) {
        if (table.txtHint != null) {
            table.txtHint.text = t;
        }
    }

    /// <summary>
    /// Exchange needs a selected card. Without one, a plain dialog asks the player to pick one.
    /// With one, a true/false dialog shows the gold cost from the game-one config. Both alerts are
    /// named "CasinoExchange", and AlertDidClickButton only reacts to button index 1.
    /// </summary>
    private void OnClickButtonClick(BtnType t) {
        if (t == BtnType.EXCHANGE) {
            Debug.Log("Exchange");
            if (CasinoMiniGame01Module.getInstance().playerSelectedCard == null) {
                var alert = AlertMgr.getInstance.createAlert("CasinoExchange", string.Empty,
                    MultiLanguage.Format("casino/game1/pls_select_card_exchange"), AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
                alert.GetComponent<AlertView>().show();
                return;
            }
            var alert2 = AlertMgr.getInstance.createAlert("CasinoExchange", string.Empty,
                    string.Format(MultiLanguage.Format("casino/game1/use_gold_exchange"), CasinoStaticDataManager.getInctance().GetConfig_GameOne().use_gold_exchange), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject);
            alert2.GetComponent<AlertView>().show();
        } else if (t == BtnType.INFO) {
            Debug.Log("Info");
            // INFO opens the GAME_INFO popup and REWARD opens RULE_INFO, as mapped here.
            ShowPopup(CasinoMainPage.PopupType.GAME_INFO);
        } else if (t == BtnType.REWARD) {
            Debug.Log("Reward");
            ShowPopup(CasinoMainPage.PopupType.RULE_INFO);
        }
    }

    /// <summary>
    /// Checks the selection again, because it may have changed while the alert was open. The server
    /// gets a 1-based position: the first dealt card (oringinIndex 0) is sent as 1.
    /// </summary>
    public void AlertDidClickButton(AlertView alertview, int index) {
        if (alertview.name.Equals("CasinoExchange") && index == 1) {
            if (CasinoMiniGame01Module.getInstance().playerSelectedCard != null)
                NetSender.Instance.sendMiniGame1ExchangeRequest(CasinoMiniGame01Module.getInstance().playerSelectedCard.oringinIndex + 1);
        }
    }

    private void ShowPopup(CasinoMainPage.PopupType type) {
        // The popup prefab is parented to this page at unit scale with zero offset and sizeDelta,
        // then told which content to show.
        var obj = Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "Casino_RewardPopup", false));
        obj.transform.SetParent(transform);
        obj.transform.localScale = Vector3.one;
        obj.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        obj.GetComponent<RectTransform>().sizeDelta = Vector2.zero;
        obj.GetComponent<CasinoRewardPopup>().Show(type);
    }

    /// <summary>
    /// Turns selection on or off for every player card at once. DealCard turns it on once dealing
    /// ends.
    /// </summary>
    public void ChangeAllPlayerCardControl(bool b) {
        foreach (var item in playerCardOnTable) {
            item.selectable = b;
        }
    }

    /// <summary>
    /// On a draw, the result panel gets the card back and frame; otherwise it gets the bonus cards,
    /// if any. Show runs in every case.
    /// </summary>
    public void ShowResult(CasinoMiniGame01Control.CompareResultType finalResult, List<RectTransform> bonusCards) {
        if (finalResult == CasinoMiniGame01Control.CompareResultType.DRAW) {
            SoundMgr.shareMgr.playFx(700010);
            result.SetDraw(cardBackside, cardFrame);
        }
        else {
            if (bonusCards != null) {
                result.SetbonusCard(bonusCards);
            }
        }
        result.Show(finalResult);
    }

    /// <summary>
    /// The one-second pause equals the score particle's flight time, so the next round starts after
    /// the particle lands.
    /// </summary>
    IEnumerator WaitNextRound() {
        yield return new WaitForSeconds(1f);
        CasinoMiniGame01Control.getInstance().RoundStart();
    }

    /// <summary>
    /// A particle from Resources flies in world space from the winning icon to the score text over
    /// one second. Only on completion is it destroyed and ReflashScore called, so the displayed
    /// score changes when the particle lands, not when the result appears.
    /// </summary>
    void DrawGetOnePointParticle(Vector3 from, Vector3 to, Transform parent) {
        GameObject particleObj = (GameObject)Instantiate(Resources.Load("Particle/Casino_RankAdd"));
        particleObj.transform.SetParent(parent);
        particleObj.transform.localScale = Vector3.one;
        particleObj.transform.position = from;

        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", from);
        itweenParms.Add("to", to);
        itweenParms.Add("time", 1f);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            particleObj.transform.position = (Vector3)newVal;
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            Destroy(particleObj);
            ReflashScore();
        }));

        iTween.ValueTo(particleObj, itweenParms);
    }

    /// <summary>
    /// Marks both compared cards as used and shows the win/lose/draw icons. A win or loss also
    /// sends a particle to the winner's score, while a draw sends none and so triggers no score
    /// refresh here. WaitNextRound starts whatever the result.
    /// </summary>
    public void ShowResultOnTable(CasinoGame01CardObj playerObj, CasinoGame01CardObj cpuObj, CasinoMiniGame01Control.CompareResultType playerResult) {
        playerObj.GetAttackIcon().gameObject.SetActive(true);
        cpuObj.GetAttackIcon().gameObject.SetActive(true);
        // The negative Y scale mirrors the CPU icon vertically, in the same way DealCard mirrors
        // CPU cards with negative Y scales.
        cpuObj.GetAttackIcon().transform.localScale = new Vector3(3.7f, -3.7f, 3.7f);

        playerObj.SetUsedStateDisplay();
        cpuObj.SetUsedStateDisplay();

        if (playerResult == CasinoMiniGame01Control.CompareResultType.WIN) {
            SoundMgr.shareMgr.playFx(700003);
            playerObj.GetAttackIcon().sprite = winIcon;
            cpuObj.GetAttackIcon().sprite = loseIcon;
            //add score animation
            DrawGetOnePointParticle(playerObj.GetAttackIcon().transform.position, playerScoreArea.FindChild("score").position, table.transform);
        }
        else if (playerResult == CasinoMiniGame01Control.CompareResultType.LOSE) {
            SoundMgr.shareMgr.playFx(700004);
            playerObj.GetAttackIcon().sprite = loseIcon;
            cpuObj.GetAttackIcon().sprite = winIcon;
            DrawGetOnePointParticle(cpuObj.GetAttackIcon().transform.position, cpuScoreArea.FindChild("score").position, table.transform);
        }
        else if (playerResult == CasinoMiniGame01Control.CompareResultType.DRAW) {
            SoundMgr.shareMgr.playFx(700010);
            playerObj.GetAttackIcon().sprite = drawIcon;
            cpuObj.GetAttackIcon().sprite = drawIcon;
        }

        StartCoroutine(WaitNextRound());
    }

    /// <summary>
    /// Called at the end of every deal move but acts only in PLAYER_CONFIRM_CARD. It reveals this
    /// round's CPU card and, once the flip ends, asks the controller to compare. Because roundCount
    /// is 1-based, round 1 uses cpuCardOnTable[0].
    /// </summary>
    private void AddMainCardBackToZeroMoveEnd() {
        if (CasinoMiniGame01Module.getInstance().gameProcedure == CasinoMiniGame01Module.GameProcedure.PLAYER_CONFIRM_CARD) {
            AddCardFlipItween(cpuCardOnTable[CasinoMiniGame01Module.getInstance().roundCount-1].card,
                cpuCardOnTable[CasinoMiniGame01Module.getInstance().roundCount-1].cardTexture, true, () => {
                CasinoMiniGame01Control.getInstance().CompareCards();
            });
            cpuCardOnTable[CasinoMiniGame01Module.getInstance().roundCount-1].StrechOut();
            cpuCardOnTable[CasinoMiniGame01Module.getInstance().roundCount-1].GetAttackIcon().gameObject.SetActive(false);
            // Switching to ADD_SCORE at once makes the later completions from MovePlayerCard skip
            // this block, so the CPU card flips and CompareCards runs only once per round.
            // StrechOut and hiding the icon happen at once, before the flip finishes.
            CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.ADD_SCORE;
        }
    }

    /// <summary>
    /// Renumbers currentIndex to match list order and moves each player card into the slot for its
    /// position (i = 2 → "TopCard03"). Each card is then tweened to its slot origin without
    /// flipping, and each completion calls AddMainCardBackToZeroMoveEnd.
    /// </summary>
    public void MovePlayerCard() {
        for (int i = 0; i < playerCardOnTable.Count; i++) {
            playerCardOnTable[i].currentIndex = i;
            playerCardOnTable[i].transform.SetParent(table.transform.FindChild("content/BotCardArea/Cards/TopCard0" + (i + 1).ToString()));

            AddMainCardBackToZeroiTween(playerCardOnTable[i], false);
        }
    }

    /// <summary>
    /// A null tex keeps the current picture; the exchange path passes null because its flip has
    /// already set the new image. Stars are rebuilt, and both level texts (Lv1 and Lv2) show the
    /// same level.
    /// </summary>
    public void ChangeCardOnlyContent(RectTransform obj, int lv, int star, Texture2D tex,int cardId) {
        if (tex != null) {
            SetCardImage(obj, tex,cardId);
        }

        CreateCardStar(obj, star);

        for (int i = 1; i <= CARD_STAR_PER_ROW; i++) {
            Text text = obj.FindChild("Lv" + i.ToString()).GetComponent<Text>();
            text.text = lv.ToString();
        }
    }

    /// <summary>
    /// Activates the card first, since CreateMainCard leaves it inactive. It then tweens
    /// anchoredPosition from wherever the card sits relative to its slot to the slot origin. With
    /// flipCard set, the card turns face up to its stored cardTexture after arriving. DealCard sets
    /// it for player cards only, so CPU cards stay face down.
    /// </summary>
    private void AddMainCardBackToZeroiTween(CasinoGame01CardObj obj, bool flipCard) {
        obj.gameObject.SetActive(true);
        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", obj.myRectTransform.anchoredPosition);
        itweenParms.Add("to", Vector2.zero);
        itweenParms.Add("time", DEAL_CARD_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            obj.myRectTransform.anchoredPosition = (Vector2)newVal;
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            AddMainCardBackToZeroMoveEnd();
            if (flipCard) {
                AddCardFlipItween(obj.card, obj.cardTexture, true, null);
            }
        }));

        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    /// <summary>
    /// Deals ten cards alternately: even steps go to the player and odd steps to the CPU, five
    /// each. Each side's next data index and slot number come from its current list count: i = 0
    /// gives player0 in TopCard01 from player data[0], i = 1 gives cpu0, and i = 8 gives player4 in
    /// TopCard05.
    /// </summary>
    IEnumerator DealCard() {
        CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.DEAL_CARD;
        for (int i = 0; i < 10; i++) {
            SoundMgr.shareMgr.playFx(700002);
            if (i % 2 == 0) {
                var card = CreateMainCard("player" + playerCardOnTable.Count.ToString(), cardSlot, CasinoMiniGame01Module.getInstance().GetPlayerCardData()[playerCardOnTable.Count]);
                // The card is placed at the deck under cardSlot and then reparented while keeping
                // its world position. The tween that follows therefore starts visually at the
                // deck.
                card.myRectTransform.anchoredPosition = new Vector2(-9, 0);
                card.myRectTransform.SetParent(table.transform.FindChild("content/BotCardArea/Cards/TopCard0" + (playerCardOnTable.Count + 1).ToString()));
                card.SetClickDelegate(CasinoMiniGame01Control.getInstance().OnClickPlayerSelectCard);
                card.oringinIndex = playerCardOnTable.Count;
                card.currentIndex = playerCardOnTable.Count;
                card.card.localScale = Vector3.one;
                playerCardOnTable.Add(card);

                AddMainCardBackToZeroiTween(card, true);
            }
            else {
                var card = CreateMainCard("cpu" + cpuCardOnTable.Count.ToString(), cardSlot, CasinoMiniGame01Module.getInstance().GetCpuCardData()[cpuCardOnTable.Count]);
                card.myRectTransform.anchoredPosition = new Vector2(-9, 0);
                card.myRectTransform.SetParent(table.transform.FindChild("content/TopCardArea/Cards/TopCard0" + (cpuCardOnTable.Count + 1).ToString()));
                card.oringinIndex = cpuCardOnTable.Count;
                card.currentIndex = cpuCardOnTable.Count;
                // The outer Y scale flip mirrors the CPU card on the top side. The inner card's
                // own -1 Y scale turns its content back upright, and its frame is hidden.
                card.transform.localScale = new Vector3(CARD_SCALE, -CARD_SCALE, CARD_SCALE);
                card.card.localScale = new Vector3(1, -1, 1);

                card.card.FindChild("frame").gameObject.SetActive(false);
                cpuCardOnTable.Add(card);

                AddMainCardBackToZeroiTween(card, false);
            }

            Debug.Log("DealCard " + i);
            // Half a second between cards makes the whole deal take about five seconds.
            yield return new WaitForSeconds(0.5f);
        }

        // Advances only if nothing has changed the procedure during the deal. It then moves to
        // ROUND_START, bumps the round number shown in the hint, and lets the player pick a card.
        if (CasinoMiniGame01Module.getInstance().gameProcedure == CasinoMiniGame01Module.GameProcedure.DEAL_CARD) {
            CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.ROUND_START;
            CasinoMiniGame01Module.getInstance().roundCount++;
            ReflashHint(string.Format(MultiLanguage.Format("casino/game1/please_select_card"), CasinoMiniGame01Module.getInstance().roundCount));
            ChangeAllPlayerCardControl(true);
        }
    }

    /// <summary>
    /// Builds an inactive table card from the CardGroup prefab. It adds the card component if the
    /// prefab lacks one. The face texture is stored in cardTexture, but the back is what is
    /// displayed, with level and star groups hidden until a flip with isOpen true shows them.
    /// </summary>
    private CasinoGame01CardObj CreateMainCard(string objName, Transform parent, CasinoCardData cardData) {
        var obj = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "CardGroup", false));
        obj.name = objName;
        var ct = obj.GetComponent<CasinoGame01CardObj>();
        if (ct == null) {
            ct = obj.AddComponent<CasinoGame01CardObj>();
        }
        if (parent != null) {
            ct.myRectTransform.SetParent(parent);
        }
        ct.myRectTransform.anchoredPosition = Vector2.zero;
        ct.myRectTransform.localScale = new Vector3(CARD_SCALE, CARD_SCALE, CARD_SCALE);
        ct.myRectTransform.sizeDelta = new Vector2(CARD_WIDTH, CARD_HEIGHT);

        ct.cardTexture = CardBundleManager.instance.getCardTexture(string.Format("{0}", cardData.cardID), GameDefine.CARD_HALF);
        ChangeCardOnlyContent(ct.card, cardData.lv, cardData.star, cardBackside,cardData.cardID);
        ct.selectable = false;
        for (int i = 1; i <= CARD_STAR_PER_ROW; i++) {
            ct.card.FindChild("Lv" + i.ToString()).gameObject.SetActive(false);
            ct.card.FindChild("StarGroup" + i.ToString()).gameObject.SetActive(false);
        }

        ct.cardData = cardData;

        obj.SetActive(false);
        return ct;
    }

    /// <summary>
    /// A single tween on this page drives the alpha of all three buttons together. When it
    /// completes, dealing starts.
    /// </summary>
    private void ShowAllBtn() {
        var exchange = GetComp<CanvasGroup>("CardSlot/btnExchange");
        var info = GetComp<CanvasGroup>("MiddleRight/btnInfo");
        var reward = GetComp<CanvasGroup>("MiddleRight/btnReward");

        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", 0f);
        itweenParms.Add("to", 1f);
        itweenParms.Add("time", UI_SHOW_UP_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            exchange.alpha = (float)newVal;
            info.alpha = (float)newVal;
            reward.alpha = (float)newVal;
        }));

        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            StartCoroutine(DealCard());
        }));

        iTween.ValueTo(this.gameObject, itweenParms);
    }

    /// <summary>
    /// Builds a plain card back on top of the first start-up card, shrunk to 94% of card scale. Its
    /// level, star, picture and frame children are removed so only the back remains. It then glides
    /// to (-495, 0) and settles into cardSlot as the deck that DealCard deals from.
    /// </summary>
    private void CreateCardMoveToCardSlot() {
        var cardToCardSlot = CreateAnimStartCard(0);
        cardToCardSlot.localPosition = AnimStart_allCard[0].localPosition;
        // Both the new card and the start-up cards sit under StartUpAnim, so copying localPosition
        // overlaps them. SetParent then keeps that world position under the page.
        cardToCardSlot.SetParent(transform);

        cardToCardSlot.localScale = new Vector3(0.94f * CARD_SCALE, 0.94f * CARD_SCALE, 0.94f * CARD_SCALE);

        Destroy(cardToCardSlot.FindChild("Lv1").gameObject);
        Destroy(cardToCardSlot.FindChild("Lv2").gameObject);
        Destroy(cardToCardSlot.FindChild("StarGroup1").gameObject);
        Destroy(cardToCardSlot.FindChild("StarGroup2").gameObject);
        Destroy(cardToCardSlot.FindChild("Mask/CardImage").gameObject);
        Destroy(cardToCardSlot.FindChild("frame").gameObject);

        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", cardToCardSlot.localPosition);
        itweenParms.Add("to", new Vector3(-495, 0, 0));
        itweenParms.Add("time", UI_SHOW_UP_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            cardToCardSlot.localPosition = (Vector3)newVal;
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            cardToCardSlot.SetParent(cardSlot);
            cardToCardSlot.anchoredPosition = new Vector2(-9.8f, 0);
            // As the first sibling, the deck draws beneath cards later added to cardSlot.
            cardToCardSlot.SetAsFirstSibling();
        }));

        iTween.ValueTo(cardToCardSlot.gameObject, itweenParms);

        // The start-up cards are destroyed as soon as the move begins, not when it ends. After
        // this AnimStart_allCard is empty.
        DestroyAnimStartCards();
    }

    private void DestroyAnimStartCards() {
        for (int i = 0; i < AnimStart_allCard.Count; i++) {
            Destroy(AnimStart_allCard[i].gameObject);
        }
        AnimStart_allCard.Clear();
    }

    /// <summary>
    /// Slides only the x of anchoredPosition to 0 and keeps y, so each element enters horizontally
    /// from wherever it was placed off-screen. The callback is optional.
    /// </summary>
    private void ShowHiddenUiAddItween(RectTransform obj, CasinoShowUiCallback callback) {
        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", obj.anchoredPosition.x);
        itweenParms.Add("to", 0f);
        itweenParms.Add("time", UI_SHOW_UP_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            obj.anchoredPosition = new Vector2((float)newVal, obj.anchoredPosition.y);
        }));
        if (callback != null) {
            itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
                callback();
            }));
        }
        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    /// <summary>
    /// Five elements slide in together over the same time. Only the right-middle group's completion
    /// continues the chain, by fading in the buttons and showing the table content.
    /// </summary>
    private void ShowHiddenUI() {
        CreateCardMoveToCardSlot();
        ShowHiddenUiAddItween(cardSlot, null);
        ShowHiddenUiAddItween(cpuScoreArea, null);
        ShowHiddenUiAddItween(playerScoreArea, null);
        ShowHiddenUiAddItween(txtCurrentGold, null);
        ShowHiddenUiAddItween(btnGroup_MidRight, () => {
            ShowAllBtn();
            table.ShowContent();
        });
    }

    /// <summary>
    /// Ping-pongs a card by calling itself from each tween's completion with from and to swapped.
    /// With loop 3 there are six legs, ending back at the starting point. loopCount is incremented
    /// before the closure captures it, so each call sees the next value.
    /// </summary>
    private void ShuffleMovment(RectTransform obj, Vector3 from, Vector3 to, int loop, int loopCount = 0) {
        if (loopCount >= loop * 2) {
            // Every card runs the same timing, so the last card's finish is taken as the end of
            // the shuffle for all of them.
            if (obj == AnimStart_allCard.Last()) {
                ShowHiddenUI();
                Debug.Log("done");
            }
            return;
        }

        loopCount++;
        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", from);
        itweenParms.Add("to", to);
        itweenParms.Add("time", SHUFFLE_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            obj.localPosition = (Vector3)newVal;
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            ShuffleMovment(obj, to, from, loop, loopCount);
        }));

        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    private void ShuffleAnimation() {
        float cardNum = CasinoDataManager.getInstance().GetCardPool().Count;
        SoundMgr.shareMgr.playFx(700011);
        for (int i = 0; i < AnimStart_allCard.Count; i++) {
            // Reduces to 0.1 × 120.227 × (i − (n−1)/2), a narrow spread around the centre. For
            // example, with n = 20, card 0 targets about -114.2 and card 19 about +114.2, while
            // the shuffle starts from the stacked position GoToZero left.
            float centerPosX = 0 + 120.227036f * (i - (cardNum - 1) / 2f) - 0.9f * 120.227036f * (i - (cardNum - 1) / 2f);
            Vector3 endPos = new Vector3(centerPosX, 0, 0);
            ShuffleMovment(AnimStart_allCard[i], AnimStart_allCard[i].localPosition, endPos, 3);
        }
    }

    /// <summary>
    /// Moves one start-up card to the local origin, stacking them all. The last card's arrival
    /// starts the shuffle.
    /// </summary>
    private void GoToZero(RectTransform obj) {
        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", obj.localPosition);
        itweenParms.Add("to", Vector3.zero);
        itweenParms.Add("time", FLIP_CARD_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            obj.localPosition = (Vector3)newVal;
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            if (obj == AnimStart_allCard.Last()) {
                ShuffleAnimation();
            }
        }));

        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    /// <summary>
    /// Every start-up flip calls this on completion, but only the last card's call goes on to
    /// gather all the cards.
    /// </summary>
    private void StartShuffle(RectTransform obj) {
        if (obj != AnimStart_allCard.Last()) {
            return;
        }
        for (int i = 0; i < AnimStart_allCard.Count; i++) {
            GoToZero(AnimStart_allCard[i]);
        }
    }

    /// <summary>
    /// Second half of a flip. It applies the target texture while the card is edge-on at 90°, then
    /// rotates back to 0°. A face uses native size and, for a table card whose static category is
    /// not 3, is anchored at its left edge; the back is stretched to full card size.
    /// </summary>
    private static void CardFlipBackward(RectTransform obj, Texture2D tex, bool isOpen, CasinoCardFlipCallback callback) {
        Image cardImage = obj.FindChild("Mask/CardImage").GetComponent<Image>();
        cardImage.sprite = Utils.TextureToSprite(tex);
        cardImage.rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
        cardImage.rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
        cardImage.rectTransform.pivot = new Vector2(0.5f, 0.5f);
        cardImage.rectTransform.anchoredPosition = Vector2.zero;
        cardImage.type = Image.Type.Simple;
        if (tex != cardBackside) {
            cardImage.SetNativeSize();
            if (obj.parent.GetComponent<CasinoGame01CardObj>() != null) {
                int currentCardId = obj.parent.GetComponent<CasinoGame01CardObj>().cardData.cardID;
                if (StaticDataManager.shareManager.getCardStaticDataByID(currentCardId).Category != 3) {
                    cardImage.rectTransform.anchorMax = new Vector2(0, 0.5f);
                    cardImage.rectTransform.anchorMin = new Vector2(0, 0.5f);
                    cardImage.rectTransform.pivot = new Vector2(0, 0.5f);
                    cardImage.rectTransform.anchoredPosition = Vector2.zero;
                    cardImage.type = Image.Type.Simple;
                }
            }
        }
        else { 
            cardImage.rectTransform.sizeDelta = new Vector2(CARD_WIDTH, CARD_HEIGHT);
        }

        // isOpen shows or hides every text and star grid under the card, plus the first image
        // named "frame", so a card shown face down has no level, stars or frame.
        Text[] texts = obj.GetComponentsInChildren<Text>(true);
        foreach (var item in texts) {
            item.gameObject.SetActive(isOpen);
        }

        GridLayoutGroup[] grids = obj.GetComponentsInChildren<GridLayoutGroup>(true);
        foreach (var item in grids) {
            item.gameObject.SetActive(isOpen);
        }

        Image[] images = obj.GetComponentsInChildren<Image>(true);
        foreach (var item in images) {
            if (item.gameObject.name.Equals("frame")) {
                item.gameObject.SetActive(isOpen);
                break;
            }
        }

        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", 90f);
        itweenParms.Add("to", 0f);
        itweenParms.Add("time", FLIP_CARD_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            CardFlipUpdate(obj, (float)newVal);
        }));
        if (callback != null) {
            itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
                callback();
            }));
        }
        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    /// <summary>
    /// Rotates only around Y. At 90° the card is edge-on, which hides the image swap.
    /// </summary>
    private static void CardFlipUpdate(RectTransform obj, float angle) {
        obj.localRotation = Quaternion.Euler(new Vector3(0, angle, 0));
    }

    /// <summary>
    /// First half of a flip, 0° to 90°, which hands off to CardFlipBackward with the same
    /// arguments. It is static, but it relies on cardBackside having been set by Awake.
    /// </summary>
    public static void AddCardFlipItween(RectTransform obj, Texture2D target, bool isOpen, CasinoCardFlipCallback callback) {
        SoundMgr.shareMgr.playFx(700002);
        Hashtable itweenParms = new Hashtable();
        itweenParms.Add("from", 0f);
        itweenParms.Add("to", 90f);
        itweenParms.Add("time", FLIP_CARD_TIME);
        itweenParms.Add("easetype", iTween.EaseType.easeInOutSine);
        itweenParms.Add("onupdate", (Action<System.Object>)((newVal) => {
            CardFlipUpdate(obj, (float)newVal);
        }));
        itweenParms.Add("oncomplete", (Action<System.Object>)((newVal) => {
            CardFlipBackward(obj, target, isOpen, callback);
        }));
        iTween.ValueTo(obj.gameObject, itweenParms);
    }

    public void AddCardFlipItween_Exchange(RectTransform obj, Texture2D target, bool isOpen, int lv, int star, CasinoCardFlipCallback callback, int cardId) {
        StartCoroutine(SetCard_Exchange(obj, target, isOpen, lv, star, callback,cardId));
    }

    /// <summary>
    /// Waits for the UI to settle, then starts the flip. After one FLIP_CARD_TIME, when the first
    /// half has swapped in the new picture, it updates level and stars, passing null so the picture
    /// is kept.
    /// </summary>
    IEnumerator SetCard_Exchange(RectTransform obj, Texture2D target, bool isOpen, int lv, int star, CasinoCardFlipCallback callback, int cardId) {
        yield return new WaitForSeconds(UI_SHOW_UP_TIME);
        AddCardFlipItween(obj, target, isOpen, callback);
        yield return new WaitForSeconds(FLIP_CARD_TIME);
        ChangeCardOnlyContent(obj, lv, star, null,cardId);
    }

    /// <summary>
    /// Flips start-up card idx to its back with isOpen false, then starts the next card one
    /// FLIP_CARD_TIME later, giving a staggered cascade. With 20 cards the last flip starts at
    /// about 1.9 s. Every completion calls StartShuffle, which only proceeds for the last card.
    /// </summary>
    IEnumerator FlipStartUpCard(int idx) {
        Debug.Log("FlipStartUpCard " + idx);
        var testObj = AnimStart_allCard[idx];
        AddCardFlipItween(testObj, cardBackside, false, () => {
            Debug.Log("FlipStartUpCard2     " + idx);
            StartShuffle(testObj);
        });

        yield return new WaitForSeconds(FLIP_CARD_TIME);
        idx++;
        if (idx < CasinoDataManager.getInstance().GetCardPool().Count) {
            StartCoroutine(FlipStartUpCard(idx));
        }
    }

    IEnumerator StartFlipStartUpCard() {
        // A three-second pause shows the face-up card pool before the animation state begins.
        yield return new WaitForSeconds(3f);
        CasinoMiniGame01Module.getInstance().gameProcedure = CasinoMiniGame01Module.GameProcedure.START_ANIMATION;
        StartCoroutine(FlipStartUpCard(0));
    }

    /// <summary>
    /// Builds one start-up card per pool entry. It reuses a child "StartUpAnim/card{i}" if the
    /// table has one and otherwise creates one, with its background from the card's static data.
    /// Pool indices 0–9 are laid out in two bottom rows for the player, and later indices along the
    /// top for the CPU. Each card then gets its level, stars and face image.
    /// </summary>
    private void InitStartUpAnimCard() {
        for (int i = 0; i < CasinoDataManager.getInstance().GetCardPool().Count; i++) {
            if (table.transform.FindChild("StartUpAnim/card" + i.ToString()) != null) {
                string set_path = StaticDataManager.shareManager.getCardStaticDataByID(CasinoDataManager.getInstance().GetCardPool()[i].cardID).CardBgName;
                (table.transform.FindChild("StartUpAnim/card" + i.ToString())).GetComponent<Image>().sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
        BundleManager.WRAPUP_MODULES[0], set_path, false);
                (table.transform.FindChild("StartUpAnim/card" + i.ToString())).GetComponent<RectTransform>().localScale = new Vector3(CARD_SCALE, CARD_SCALE, CARD_SCALE);
                AnimStart_allCard.Add(table.transform.FindChild("StartUpAnim/card" + i.ToString()).GetComponent<RectTransform>());
            }
            else {
                AnimStart_allCard.Add(CreateAnimStartCard(i, CasinoDataManager.getInstance().GetCardPool()[i]));
            }
            if (i < 10) {
                Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", CasinoDataManager.getInstance().GetCardPoolItemByIdx(i).cardID), GameDefine.CARD_HALF);
                for (int j = 1; j <= CARD_STAR_PER_ROW; j++) {
                    Text text = AnimStart_allCard[i].FindChild("Lv" + j.ToString()).GetComponent<Text>();
                    text.text = CasinoDataManager.getInstance().GetCardPool()[i].lv.ToString();
                }
                CreateAnimStartCardStar(i, CasinoDataManager.getInstance().GetCardPool()[i].star);
                SetAnimStartCardPosition_Player(i);
                SetAnimStartCardImage(i, tex,CasinoDataManager.getInstance().GetCardPool()[i].cardID);
            }
            else {
                Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", CasinoDataManager.getInstance().GetCardPoolItemByIdx(i).cardID), GameDefine.CARD_HALF);
                for (int j = 1; j <= CARD_STAR_PER_ROW; j++) {
                    Text text = AnimStart_allCard[i].FindChild("Lv" + j.ToString()).GetComponent<Text>();
                    text.text = CasinoDataManager.getInstance().GetCardPool()[i].lv.ToString();
                }
                CreateAnimStartCardStar(i, CasinoDataManager.getInstance().GetCardPool()[i].star);
                SetAnimStartCardPosition_CPU(i);
                SetAnimStartCardImage(i, tex,CasinoDataManager.getInstance().GetCardPool()[i].cardID);
            }
        }
    }

    /// <summary>
    /// Places pool cards 0–9 in rows of five anchored to the bottom centre. The row is idx / 5 in
    /// integer division and the column is idx % 5. Row 1 is raised 50 and shifted 50 left relative
    /// to row 0. For example, idx 0 goes to (-200.45, 136) and idx 7 goes to (0, 186).
    /// </summary>
    private void SetAnimStartCardPosition_Player(int idx) {
        int destRow = Mathf.FloorToInt(idx / 5);
        float intervalRow = 50;
        float intervalX = 0;
        float intervalCard = 5;
        float intervalY = 50;
        AnimStart_allCard[idx].anchorMax = new Vector2(0.5f, 0);
        AnimStart_allCard[idx].anchorMin = new Vector2(0.5f, 0);

        float x = 0, y = 136 + intervalY * destRow;

        float column = idx % 5;

        x = intervalX + 120.227036f * (column - 2) + intervalCard * (column - 2) + intervalRow * (1 - 1 * destRow);

        AnimStart_allCard[idx].anchoredPosition = new Vector2(x, y);
    }

    /// <summary>
    /// Places the remaining cards on one row anchored to the top centre, 136 below the top edge.
    /// The row is centred on the CPU card count. With five CPU cards, idx 10 goes to x ≈ -250.45
    /// and idx 12 to 0. The column is idx % 5, so idx 15 would share idx 10's column.
    /// </summary>
    private void SetAnimStartCardPosition_CPU(int idx) {
        float intervalCard = 5;
        float intervalX = 0;

        AnimStart_allCard[idx].anchorMax = new Vector2(0.5f, 1);
        AnimStart_allCard[idx].anchorMin = new Vector2(0.5f, 1);

        float x = 0, y = 136;

        float cardNum = CasinoDataManager.getInstance().GetCpuCardData().Count;
        float column = idx % 5;
        x = intervalX + 120.227036f * (column - (cardNum - 1) / 2f) + intervalCard * (column - (cardNum - 1) / 2f);

        AnimStart_allCard[idx].anchoredPosition = new Vector2(x, -y);
    }

    /// <summary>
    /// Rebuilds the star display in both StarGroup1 and StarGroup2, each getting the full set. Old
    /// "Stars" rows are destroyed first. Then ceil(total / 2) rows of two stars are built, with the
    /// last row short by 2 × rows − total. For example, 5 stars give rows of 2, 2, 1, and 0 stars
    /// give no rows.
    /// </summary>
    public static void CreateCardStar(RectTransform obj, int starTotal) {
        for (int i = 1; i <= CARD_STAR_PER_ROW; i++) {
            int starCntPerRow = 1;
            Transform parent = obj.FindChild("StarGroup" + i.ToString());
            if (parent.childCount > 0) {
                GridLayoutGroup[] allStars = parent.GetComponentsInChildren<GridLayoutGroup>();
                foreach (var item in allStars) {
                    if (item.gameObject.name.Contains("Stars")) {
                        // Destroy takes effect at the end of the frame, so old and new rows
                        // briefly coexist under the group.
                        Destroy(item.gameObject);
                    }
                }
            }

            starCntPerRow = Mathf.CeilToInt(starTotal / (float)CARD_STAR_PER_ROW);

            for (int r = 0; r < starCntPerRow; r++) {
                GameObject row = new GameObject();
                row.name = "Stars" + r.ToString();

                row.transform.SetParent(parent);
                row.transform.localScale = Vector3.one;
                row.transform.localPosition = Vector3.zero;
                row.transform.localRotation = Quaternion.Euler(Vector3.zero);

                var grid = row.AddComponent<GridLayoutGroup>();
                grid.cellSize = new Vector2(35f, 35f);
                grid.startCorner = GridLayoutGroup.Corner.UpperLeft;
                grid.startAxis = GridLayoutGroup.Axis.Horizontal;
                grid.childAlignment = TextAnchor.MiddleCenter;
                grid.constraint = GridLayoutGroup.Constraint.FixedRowCount;
                grid.constraintCount = 1;

                int startCntPerCol = 2;
                //last
                if (r == starCntPerRow - 1) {
                    startCntPerCol -= (int)(CARD_STAR_PER_ROW * starCntPerRow) - starTotal;
                }

                for (int s = 0; s < startCntPerCol; s++) {
                    GameObject star = new GameObject();
                    star.name = "star" + s.ToString();
                    star.transform.SetParent(row.transform);
                    star.transform.localScale = Vector3.one;
                    star.transform.localPosition = Vector3.zero;
                    star.transform.localRotation = Quaternion.Euler(Vector3.zero);

                    var starImg = star.AddComponent<Image>();
                    starImg.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
                        BundleManager.WRAPUP_MODULES[13], "31_lv_star", false);
                    starImg.SetNativeSize();
                }
            }
        }
    }

    private void CreateAnimStartCardStar(int idx, int starCount) {
        CreateCardStar(AnimStart_allCard[idx], starCount);
    }

    /// <summary>
    /// Puts a texture on the card's masked picture, adding an Image component if the child lacks
    /// one. A face keeps its native size and is anchored at its left edge unless its static
    /// category is 3 or 4. The card back is stretched to full card size. The frame always gets this
    /// level's frame sprite.
    /// </summary>
    private void SetCardImage(RectTransform obj, Texture2D tex,int cardId) {
        Image cardImage = obj.FindChild("Mask/CardImage").GetComponent<Image>();
        if (cardImage == null) {
            cardImage = obj.FindChild("Mask/CardImage").gameObject.AddComponent<Image>();
        }
        cardImage.sprite = Utils.TextureToSprite(tex);
        cardImage.rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
        cardImage.rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
        cardImage.rectTransform.anchoredPosition = Vector2.zero;
        cardImage.type = Image.Type.Simple;
        if (tex != cardBackside) {
            cardImage.SetNativeSize();
            if (StaticDataManager.shareManager.getCardStaticDataByID(cardId).Category != 3&& StaticDataManager.shareManager.getCardStaticDataByID(cardId).Category != 4) {
                cardImage.rectTransform.anchorMax = new Vector2(0, 0.5f);
                cardImage.rectTransform.anchorMin = new Vector2(0, 0.5f);
                cardImage.rectTransform.pivot = new Vector2(0, 0.5f);
                cardImage.rectTransform.anchoredPosition = Vector2.zero;
                cardImage.type = Image.Type.Simple;
            }
        }
        else {
            cardImage.rectTransform.sizeDelta = new Vector2(CARD_WIDTH, CARD_HEIGHT);
        }


        var frame = obj.FindChild("frame").GetComponent<Image>();
        if (frame == null) {
            frame = obj.FindChild("frame").gameObject.AddComponent<Image>();
        }
        frame.sprite = cardFrame;
    }

    private void SetAnimStartCardImage(int idx, Texture2D tex,int cardId) {
        SetCardImage(AnimStart_allCard[idx], tex,cardId);
    }

    /// <summary>
    /// The start-up card variant whose background sprite comes from the card's static data
    /// (CardBgName). It is placed at the StartUpAnim origin at card scale.
    /// </summary>
    private RectTransform CreateAnimStartCard(int idx, CasinoCardData cardData) {
        var obj = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "CardOnly", false));
        obj.name = "card" + idx.ToString();
        obj.transform.SetParent(table.transform.FindChild("StartUpAnim"));
        var ct = obj.GetComponent<RectTransform>();

        if (ct == null) {
            ct = obj.AddComponent<RectTransform>();
        }
        ct.localScale = new Vector3(CARD_SCALE, CARD_SCALE, CARD_SCALE);
        ct.localPosition = Vector3.zero;
        ct.sizeDelta = new Vector2(CARD_WIDTH, CARD_HEIGHT);
        string set_path = StaticDataManager.shareManager.getCardStaticDataByID(cardData.cardID).CardBgName;
        obj.GetComponent<Image>().sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[0], set_path, false);

        return ct;
    }

    /// <summary>
    /// Same as the overload above, but the card back is used as its background sprite.
    /// CreateCardMoveToCardSlot uses this overload to build the deck.
    /// </summary>
    private RectTransform CreateAnimStartCard(int idx) {
        var obj = (GameObject)Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB +
            BundleManager.WRAPUP_MODULES[13], "CardOnly", false));
        obj.name = "card" + idx.ToString();
        obj.transform.SetParent(table.transform.FindChild("StartUpAnim"));
        var ct = obj.GetComponent<RectTransform>();

        if (ct == null) {
            ct = obj.AddComponent<RectTransform>();
        }
        ct.localScale = new Vector3(CARD_SCALE, CARD_SCALE, CARD_SCALE);
        ct.localPosition = Vector3.zero;
        ct.sizeDelta = new Vector2(CARD_WIDTH, CARD_HEIGHT);
        obj.GetComponent<Image>().sprite = Utils.TextureToSprite(cardBackside);

        return ct;
    }

    /// <summary>
    /// Copies both scores from the module into their score texts. It runs in Awake and whenever a
    /// score particle lands.
    /// </summary>
    public void ReflashScore() {
        var playerText = playerScoreArea.FindChild("score").GetComponent<Text>();
        playerText.text = CasinoMiniGame01Module.getInstance().playerScore.ToString();

        var cpuText = cpuScoreArea.FindChild("score").GetComponent<Text>();
        cpuText.text = CasinoMiniGame01Module.getInstance().cpuScore.ToString();
    }

    void Update() {
    }

    void OnDestroy() {
        // Restores the perspective camera that Awake replaced and unregisters from alerts. It then
        // calls Clean on both singletons the game used.
        Camera.main.orthographic = false;
        AlertMgr.getInstance.removeDelegate(this);
        CasinoMiniGame01Control.getInstance().Clean();
        CasinoMiniGame01Module.getInstance().Clean();
    }
}
