using System.Collections.Generic;

/// <summary>
/// Sends a card upgrade (main card + material cards, 4001) and plays its answer: the server's
/// new exp of the main card (4002) is put on the card, the level bar of the upgrade page runs
/// from the old exp to the new, and at its end the popup shows the stats before and the gain.
/// </summary>
public class UpgradeModule
{
	private static UpgradeModule mUpgradeModule;

	public List<SubCardData> subCardData = new List<SubCardData>();
	public int reciveErrorId;
	public int mainCardExpAfter;
	/// <summary>
	/// The server's success grade (1 great, 2 super); other values show no extra popup.
	/// </summary>
	public int expRate;

	private string mainCardID;
	private int[] statsBefore;
	private ISubscriber upgradeSuccess;

	public static UpgradeModule getInstance
	{
		get
		{
			if (mUpgradeModule == null)
				mUpgradeModule = new UpgradeModule();
			return mUpgradeModule;
		}
	}

	private UpgradeModule()
	{
		upgradeSuccess = EventManager.Subscribe("Upgrade:UpgradeSuccess");
		upgradeSuccess.Handler = onUpgradeSuccess;
	}

	/// <summary>
	/// hp, ac, attack, dodge, cd (speed), damage, level, exp.
	/// </summary>
	private static int[] stats(CardEntity c)
	{
		return new int[] { c.Hp, c.Ac, c.Attack, c.Dodge, c.Cd, c.Damage, c.Level, c.Exp };
	}

	public void sendRequest(string mainID)
	{
		mainCardID = mainID;
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(mainID);
		statsBefore = card != null ? stats(card) : null;
		NetSender.Instance.sendUpgradeRequest(mainID, subCardData.Count, subCardData);
	}

	private void onUpgradeSuccess(object[] objs)
	{
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(mainCardID);
		if (card == null || statsBefore == null)
			return;
		card.Exp = mainCardExpAfter;

		CardStaticData data = card.getStaticData();
		int lvBefore = statsBefore[6];
		AwardMemberTeamLVData anim = new AwardMemberTeamLVData();
		anim.cardId = card.CardId;
		anim.addEXP = card.Exp - statsBefore[7];
		anim.currentLV = lvBefore;
		anim.loop = card.Level - lvBefore;
		anim.bar_from = barValue(statsBefore[7], lvBefore, data);
		anim.bar_toFinal = card.Level >= data.MaxLevel ? 1f : barValue(card.Exp, card.Level, data);
		if (UpgradeGUI.getInstance != null)
			UpgradeGUI.getInstance.StartLvUpAnimation(anim);
	}

	/// <summary>
	/// How far exp is into level lv, 0 to 1.
	/// </summary>
	private static float barValue(int exp, int lv, CardStaticData data)
	{
		int next = StaticDataManager.getNextLevelExp(lv, data.MaxLevel, data.MaxExp);
		if (next <= 0)
			return 1f;
		return (float)(exp - StaticDataManager.getTotalExpByLevel(lv, data.MaxLevel, data.MaxExp)) / next;
	}

	/// <summary>
	/// The result popup: each stat before the upgrade with its gain; then the page starts over.
	/// </summary>
	public void ShowPopup()
	{
		CardEntity card = Profile.sharedProfile.PlayerInfoData.getCardByID(mainCardID);
		if (card == null || statsBefore == null || UpgradeGUI.getInstance == null)
			return;
		int[] now = stats(card);
		int[] b = statsBefore;
		UpgradeGUI.getInstance.showCongratulation(b[0], b[1], b[2], b[3], b[4], b[5],
			now[0] - b[0], now[1] - b[1], now[2] - b[2], now[3] - b[3], now[4] - b[4], now[5] - b[5], expRate);
		UpgradeGUI.getInstance.ResetUpgrade();
	}
}
