using System.Collections.Generic;

/// <summary>
/// State of one play of mini game 1: the step it is at, the round (1 to 5 once dealt), the
/// scores, the card the player picked, and the end: bonus, the two tie-break cards of a draw and
/// the reward.
/// </summary>
public class CasinoMiniGame01Module
{
	public enum GameProcedure
	{
		BEGIN = 0,
		START_ANIMATION,
		DEAL_CARD,
		ROUND_START,
		PLAYER_CONFIRM_CARD,
		ADD_SCORE,
		SHOW_RESULT,
		SELECT_ONE_IN_TWO,
		DRAW_RESULT,
	};

	/// <summary>
	/// The server's bonus id (a casino_game1_bonus row), None without bonus; draw while a drawn
	/// game waits for its tie-break.
	/// </summary>
	public enum BonusType
	{
		draw = -1,
		None = 0,
	};

	private static CasinoMiniGame01Module mModule;

	public GameProcedure gameProcedure = GameProcedure.BEGIN;
	public BonusType bonusType = BonusType.None;
	public int roundCount;
	public int playerScore;
	public int cpuScore;
	public CasinoGame01CardObj playerSelectedCard;

	private CasinoCardData[] drawCards;
	private List<CasinoRewardItem> rewardItems;

	public static CasinoMiniGame01Module getInstance()
	{
		if (mModule == null)
			mModule = new CasinoMiniGame01Module();
		return mModule;
	}

	public List<CasinoCardData> GetPlayerCardData()
	{
		return CasinoDataManager.getInstance().GetPlayerCardData();
	}

	public List<CasinoCardData> GetCpuCardData()
	{
		return CasinoDataManager.getInstance().GetCpuCardData();
	}

	public CasinoCardData[] GetDrawCard()
	{
		return drawCards;
	}

	public void SetDrawCard(CasinoCardData[] cards)
	{
		drawCards = cards;
	}

	public List<CasinoRewardItem> GetRewardItem()
	{
		return rewardItems;
	}

	public void SetRewardItem(List<CasinoRewardItem> items)
	{
		rewardItems = items;
	}

	public void Clean()
	{
		gameProcedure = GameProcedure.BEGIN;
		bonusType = BonusType.None;
		roundCount = 0;
		playerScore = 0;
		cpuScore = 0;
		playerSelectedCard = null;
		drawCards = null;
		rewardItems = null;
	}
}
