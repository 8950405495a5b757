/*
 * Fills a rank panel from a PVPRankProfile. Awake looks up the badge image and five text fields by
 * child path. setRankProfile then writes localized labels followed by the profile's numbers and
 * picks a badge sprite from the rank. Awake must run before setRankProfile, because the fields
 * stay null until then.
 */
using UnityEngine;
using UnityEngine.UI;

public class PVPRankUI : FensalixBaseObject
{
  private Image imgRankBadge; 
  private Text txtPVPRankLv; 
  private Text txtPVPRankTotalLose;
  private Text txtPVPRankTotalWin;
  private Text txtPVPAcculmatWin;
  private Text txtPVPWinPercentage;

  public override void Awake()
  {
    base.Awake();

    imgRankBadge = GetComp<Image>("RankIcon");
    txtPVPRankLv = GetComp<Text>("RankDetail/RankIndex");
    txtPVPRankTotalLose =GetComp<Text>("RankDetail/RankTotal/Txt_totalLose");
    txtPVPRankTotalWin =GetComp<Text>("RankDetail/RankTotal/Txt_totalWin");
    txtPVPAcculmatWin =GetComp<Text>("RankDetail/RankComplete/Txt_acculmatWin");
    txtPVPWinPercentage =GetComp<Text>("RankDetail/RankComplete/Txt_winPercent");
  }
  // Use this for initialization
  void Start ()
  {

  }
  
  // Update is called once per frame
  void Update ()
  {
  
  }

  public void setRankProfile(PVPRankProfile profile)
  {
    txtPVPRankLv.text = MultiLanguage.Format("pvpmode/prepare/current_user_rank")+profile.RankIndex;
    txtPVPRankTotalLose.text = MultiLanguage.Format("pvpmode/prepare/total_lose_cnt")+profile.TotalLose;
    txtPVPRankTotalWin.text = MultiLanguage.Format("pvpmode/prepare/total_win_cnt")+profile.TotalWin;
    txtPVPAcculmatWin.text = MultiLanguage.Format("pvpmode/prepare/acc_win_cnt")+profile.AccumulateWin;
    // The win rate is wins over all games as a rounded percentage, and it is 0 when no games were
    // played, which avoids dividing by zero. For example, 2 wins and 1 loss give 200 / 3 = 66.67,
    // which rounds to 67.
    var winrate = profile.TotalWin + profile.TotalLose == 0 ? 0 : Mathf.RoundToInt(profile.TotalWin * 100f / (profile.TotalWin + profile.TotalLose));
    txtPVPWinPercentage.text = MultiLanguage.Format("pvpmode/prepare/win_rate")+winrate+"%";

    // Rank 1 gets gold and rank 3 or higher gets copper. Every other value, which is 2 or anything
    // below 1, gets silver.
    if (profile.RankIndex == 1)
    {
      // Instantiate clones the loaded sprite, so each call assigns a new Sprite object.
      imgRankBadge.sprite = (Sprite)Instantiate(Resources.Load("PVP/pvp_icon_gold",typeof(Sprite)));
    }else if (profile.RankIndex >= 3)
    {
      imgRankBadge.sprite = (Sprite)Instantiate(Resources.Load("PVP/pvp_icon_copper", typeof(Sprite)));
    }else
    {
      imgRankBadge.sprite = (Sprite)Instantiate(Resources.Load("PVP/pvp_icon_silver", typeof(Sprite)));
    }
  }
}
