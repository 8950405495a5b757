/*
 * Shows the outcome of a PVP match. Awake binds the canvas to the main camera, caches child
 * components by path, sets localized labels and wires two buttons. One button pushes a statistics
 * popup with the bundle's "kPVPResult" entry, and the other creates the "UI_PVP" UI. pageDidLoad
 * reads the win flag and the old and new rank from the bundle and styles the rank text. It then
 * hands off to updateView, which picks the win or lose sprite, glow effect and sound. pageDidLoad
 * relies on the fields cached in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
public class PVPResultGUI: MWGUIPageMobile {

  private Text txtTitle; 
  private Text txtCurrentRankTitle;
  private Text txtCurrentRank;
  private Image imgRankIndicator;

  private Image imgStatus;
  private Button btnStatics;
  private Button btnNext;
  private FENSALIXButtonBase rankIndicator;
  private Transform tstatus;

  private Transform winEffect;
  private Transform loseEffect;

  public override void pageDidLoad(Dictionary<string, object> bundleDatas)
  {
    base.pageDidLoad(bundleDatas);

    // All three keys must be present. If any is missing, the page keeps its prefab defaults and
    // updateView is not called. The casts expect a bool and two ints.
    if (bundleDatas.ContainsKey("kPVPRecordIsWin") && bundleDatas.ContainsKey("kPVPResultNewRank") && bundleDatas.ContainsKey("kPVPResultOldRank"))
    {
      var iswin = (bool)bundleDatas ["kPVPRecordIsWin"];
      var newRank = (int)bundleDatas ["kPVPResultNewRank"];
      var oldRank = (int)bundleDatas ["kPVPResultOldRank"];

      txtCurrentRank.text = string.Empty+newRank;
      // A smaller rank number is a better place, so going from 5 to 3 counts as a rise: the text
      // turns green and the indicator image is shown. An equal or worse rank shows white text with
      // the indicator hidden.
      if (oldRank > newRank) {
        txtCurrentRank.color = Color.green;
        imgRankIndicator.gameObject.SetActive(true);

      }else {
        txtCurrentRank.color = Color.white;
        imgRankIndicator.gameObject.SetActive(false);

      }
      this.updateView(iswin, newRank);
    }
  }

  void Awake()
  {
    base.Awake ();
    // The canvas on this object renders through Camera.main.
    var canvas = this.GetComponent<Canvas> ();
    canvas.worldCamera = Camera.main;
    winEffect = GetComp<Transform>("Content/Diaglog/MainContent/EFF_PVPwin_Glow");
    loseEffect = GetComp<Transform>("Content/Diaglog/MainContent/EFF_PVPlose_Glow");

    GetComp<Text>("Content/Title/Text").text = MultiLanguage.Format("battleresult/title/battle_result");
    GetComp<Text>("Content/Diaglog/MainContent/CurrentRank/RankTitle").text = MultiLanguage.Format("pvpmode/prepare/current_user_rank"); 
    this.rankIndicator = GetComp<FENSALIXButtonBase> ("Content/Diaglog/MainContent/CurrentRank/Rank");
    this.tstatus = GetComp<Transform>("Content/Diaglog/MainContent/Status");
    btnStatics = GetComp<Button> ("Content/Diaglog/MainContent/Btn_statics");
    btnNext = GetComp<Button> ("Content/Btn_next");

    this.imgRankIndicator = GetComp<Image>("Content/Diaglog/MainContent/CurrentRank/Rank/Image");
    this.imgStatus = GetComp<Image>("Content/Diaglog/MainContent/Status/Image");
    this.txtCurrentRank = GetComp<Text>("Content/Diaglog/MainContent/CurrentRank/Rank/Text");

    GetComp<Text>("Content/Diaglog/MainContent/Btn_statics/Text").text = MultiLanguage.Format("pvpmode/battlerecord/button_statics");
    GetComp<Text>("Content/Btn_next/Text").text = MultiLanguage.Format("battlePrepare/button/next_step");

    btnStatics.onClick.AddListener (() => {
      // The popup receives the stored "kPVPResult" value as its data. Without bundles or that key,
      // the click does nothing.
      if (this.bundles != null && this.bundles.ContainsKey("kPVPResult"))
      {
        FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_PVP_STATICS,this.bundles["kPVPResult"],true);
        FensalixPopupManager.Instance.showPopupup();
      }
    });
    btnNext.onClick.AddListener (() => {
      Globals.Instance.GUIManagerMobile.CreateUI("UI_PVP");
    });
  }
  // Use this for initialization
  void Start ()
  {
  
  }
  
  // Update is called once per frame
  void Update ()
  {
  
  }

  void updateView(bool iswin, int rank)
  {
    // The win or lose status sprite is loaded from Resources and cloned.
    var url = iswin ? "PVP/pvp_win" : "PVP/pvp_lose";
    this.imgStatus.sprite = (Sprite)Instantiate (Resources.Load (url, typeof(Sprite)));
    txtCurrentRank.text = string.Empty+ rank;

    // Both glows are switched on before the lookups because GetComponentsInChildren without
    // includeInactive skips components under an inactive object. Their final visibility is set
    // further down.
    winEffect.gameObject.SetActive(true);
    loseEffect.gameObject.SetActive(true);
    var particle = winEffect.GetComponent<ParticleSystem>();
    // Moves the win glow's particles onto the "particle" sorting layer.
    particle.renderer.sortingLayerName = "particle";
    var shader = loseEffect.GetComponentsInChildren<MeshRenderer>();
    foreach (var item in shader)
    {
      // Each mesh renderer under the lose glow gets the mobile alpha-blended particle shader.
      // Reading .material gives each renderer its own material instance, so the shared asset is
      // not changed.
      item.material.shader = Shader.Find("Mobile/Particles/Alpha Blended");
    }
    // Only the glow that matches the result stays visible.
    winEffect.gameObject.SetActive(iswin);
    loseEffect.gameObject.SetActive(!iswin);

    // Only a loss plays a sound effect here.
    if (!iswin) SoundMgr.shareMgr.playFx(500005);
  }
}
