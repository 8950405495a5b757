/*
 * A grid cell that shows a rival's rank profile. Awake caches the text and image children by path.
 * setPVPRivalInfo writes the name, rank and win/loss counts, then shows the card portrait, frame
 * and level of the attack team's first member when that card is found. setEnable tints every child
 * image and text white or gray.
 */
using UnityEngine;
using UnityEngine.UI;

public class PVPRivalItem : GridViewItem
{
  private Text txtName;
  private Text txtRankIndex;
  private Text txtTotalWin;
  private Text txtTotalLose;

  private Image imgIcon;
  private Image imgIconFrame;
  private Text txtLv;

  public override void Awake()
  {
    base.Awake();

    txtName = GetComp<Text>("LeftPanel/Texts/Name");
    txtRankIndex = GetComp<Text>("LeftPanel/Texts/RankIndex");
    txtTotalWin = GetComp<Text>("LeftPanel/Texts/Total/TotalWin");
    txtTotalLose = GetComp<Text>("LeftPanel/Texts/Total/TotalLose");
    imgIcon = GetComp<Image>("LeftPanel/Icon");
    imgIconFrame = GetComp<Image>("LeftPanel/Icon/Border");
    txtLv = GetComp<Text>("LeftPanel/Icon/CardLv/Text");
  }
  // Use this for initialization
  void Start ()
  {
  
  }
  
  // Update is called once per frame
  void Update ()
  {
  
  }

  public void setPVPRivalInfo(PVPRankProfile info)
  {
    txtName.text = info.Name;
    // Each label is the localized prefix followed directly by the number.
    txtRankIndex.text = MultiLanguage.Format("pvpmode/prepare/enemy_rank") + info.RankIndex;
    txtTotalWin.text = MultiLanguage.Format("pvpmode/prepare/total_win_cnt") + info.TotalWin;
    txtTotalLose.text = MultiLanguage.Format("pvpmode/prepare/total_lose_cnt") + info.TotalLose;
    var t = info.AttackTeam;
    // The first member id of the attack team decides the portrait. The cast expects the id to be a
    // string, and getMembers must return at least one entry.
    var cid = (string)t.getMembers()[0];
    var c = info.getCard(PVPDef.PVPTeam.kPVPAttackTeam, cid);
    // When no card matches the id, the icon, frame and level keep whatever they showed before.
    if (c != null)
    {
      // CardManager picks a frame name from the card's two army types, and the frame is loaded as
      // a Sprite from the cardAccessory folder.
      var frameSprite=(Sprite)Resources.Load(string.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(c.getStaticData().ArmyType1, c.getStaticData().ArmyType2)),typeof(Sprite));
      imgIconFrame.gameObject.GetComponent<Image>().sprite=frameSprite;
      // The frame and icon colors are reset to opaque white so the new sprites show untinted.
      imgIconFrame.gameObject.GetComponent<Image>().color = new Color(1,1,1,1);
      
      // The icon texture is fetched by card id and converted into a sprite.
      var iconTexture = CardBundleManager.instance.getCardTexture(string.Format("{0}",c.CardId), GameDefine.CARD_ICON);
      var iconSprite = Utils.TextureToSprite(iconTexture);
      imgIcon.sprite=iconSprite;
      imgIcon.gameObject.GetComponent<Image>().color = new Color(1,1,1,1);
      txtLv.text = "Lv "+ c.Level;
    }
  }

  public void setEnable(bool v)
  {
    // This color overwrites every child Image and Text color, including the opaque white set by
    // setPVPRivalInfo. GetComponentsInChildren also includes this object's own components, but
    // only active ones.
    var color = v ? Color.white : Color.gray;
    var compos = GetComponentsInChildren<Image>();
    foreach (var item in compos)
    {
      item.color = color;
    }
    var texts = GetComponentsInChildren<Text>();
    foreach (var item in texts)
    {
      item.color = color;
    }
  }
}
