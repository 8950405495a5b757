using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Rules of mini game 1: five rounds, in each the player picks one of his cards (a tap raises it,
/// a second tap plays it) against the CPU card of that round; the higher level wins the round and
/// a point. After the fifth round the played order goes to the server (3013), which answers a
/// draw (3014: two cards for a pick-one-of-two tie-break, 3015) or the end (3017: won, bonus,
/// reward). The screen is the CasinoMiniGame01Display set on it.
/// </summary>
public class CasinoMiniGame01Control
{
	public enum CompareResultType
	{
		WIN = 0,
		LOSE,
		DRAW,
	};

	public const int ROUND_COUNT = 5;

	private static CasinoMiniGame01Control mControl;

	private CasinoMiniGame01Display display;
	/// <summary>
	/// The 1-based deal positions of the player's cards, in the order played.
	/// </summary>
	private List<int> cardOrder = new List<int>();

	public static CasinoMiniGame01Control getInstance()
	{
		if (mControl == null)
			mControl = new CasinoMiniGame01Control();
		return mControl;
	}

	private static CasinoMiniGame01Module module
	{
		get { return CasinoMiniGame01Module.getInstance(); }
	}

	public void SetDisplay(CasinoMiniGame01Display d)
	{
		display = d;
	}

	/// <summary>
	/// A first tap picks the card (the one picked before goes back down), a second tap on the
	/// picked card plays it; only while a round waits for the player.
	/// </summary>
	public void OnClickPlayerSelectCard(CasinoGame01CardObj cardObj)
	{
		if (module.gameProcedure != CasinoMiniGame01Module.GameProcedure.ROUND_START)
			return;
		if (module.playerSelectedCard == cardObj && cardObj.IsUsed())
		{
			module.gameProcedure = CasinoMiniGame01Module.GameProcedure.PLAYER_CONFIRM_CARD;
			cardOrder.Add(cardObj.oringinIndex + 1);
			if (display != null)
			{
				display.ChangeAllPlayerCardControl(false);
				display.MovePlayerCard();
			}
			return;
		}
		if (module.playerSelectedCard != null && module.playerSelectedCard != cardObj)
			module.playerSelectedCard.Reset();
		module.playerSelectedCard = cardObj;
	}

	private static CompareResultType Compare(CasinoCardData player, CasinoCardData cpu)
	{
		if (player.lv > cpu.lv)
			return CompareResultType.WIN;
		if (player.lv < cpu.lv)
			return CompareResultType.LOSE;
		return CompareResultType.DRAW;
	}

	/// <summary>
	/// The played card against this round's CPU card: the winner scores a point.
	/// </summary>
	public void CompareCards()
	{
		CasinoGame01CardObj playerObj = module.playerSelectedCard;
		CasinoGame01CardObj cpuObj = display.GetCpuCardOnTable()[module.roundCount - 1];
		CompareResultType result = Compare(playerObj.cardData, cpuObj.cardData);
		if (result == CompareResultType.WIN)
			module.playerScore++;
		else if (result == CompareResultType.LOSE)
			module.cpuScore++;
		module.playerSelectedCard = null;
		display.ShowResultOnTable(playerObj, cpuObj, result);
	}

	/// <summary>
	/// Starts the next round, or after the last one sends the played order.
	/// </summary>
	public void RoundStart()
	{
		if (module.roundCount >= ROUND_COUNT)
		{
			module.gameProcedure = CasinoMiniGame01Module.GameProcedure.SHOW_RESULT;
			NetSender.Instance.sendMiniGame1FinishRequest(new List<int>(cardOrder));
			return;
		}
		module.roundCount++;
		module.gameProcedure = CasinoMiniGame01Module.GameProcedure.ROUND_START;
		if (display != null)
		{
			display.ChangeAllPlayerCardControl(true);
			display.ReflashHint(string.Format(MultiLanguage.Format("casino/game1/please_select_card"), module.roundCount));
		}
	}

	/// <summary>
	/// A drawn game shows the two tie-break cards; otherwise the end push follows.
	/// </summary>
	public void RecevieFinish(bool isDraw, CasinoCardData[] drawCards)
	{
		if (!isDraw)
			return;
		module.SetDrawCard(drawCards);
		module.bonusType = CasinoMiniGame01Module.BonusType.draw;
		module.gameProcedure = CasinoMiniGame01Module.GameProcedure.DRAW_RESULT;
		if (display != null)
			display.ShowResult(CompareResultType.DRAW, null);
	}

	public void RecevieEndPush(bool isWin, int bonusType, List<CasinoRewardItem> rewardItems)
	{
		module.bonusType = (CasinoMiniGame01Module.BonusType)bonusType;
		module.SetRewardItem(rewardItems);
		if (module.gameProcedure != CasinoMiniGame01Module.GameProcedure.SELECT_ONE_IN_TWO)
			module.gameProcedure = CasinoMiniGame01Module.GameProcedure.SHOW_RESULT;
		if (display == null)
			return;
		List<RectTransform> bonusCards = null;
		if (module.bonusType != CasinoMiniGame01Module.BonusType.None)
		{
			bonusCards = new List<RectTransform>();
			foreach (CasinoGame01CardObj c in display.GetPlayerCardOnTable())
				bonusCards.Add(c.card);
		}
		display.ShowResult(isWin ? CompareResultType.WIN : CompareResultType.LOSE, bonusCards);
	}

	/// <summary>
	/// The picked card is swapped for card cardIndex (1-based) of the pool.
	/// </summary>
	public void RecevieExchangeCard(int cardIndex)
	{
		CasinoGame01CardObj selectedCard = module.playerSelectedCard;
		if (selectedCard == null)
			return;
		CasinoCardData newCard = CasinoDataManager.getInstance().GetCardPoolItemByIdx(cardIndex - 1);
		module.GetPlayerCardData()[selectedCard.oringinIndex] = newCard;
		selectedCard.cardData = newCard;
		if (display != null)
		{
			Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", newCard.cardID), GameDefine.CARD_HALF);
			display.AddCardFlipItween_Exchange(selectedCard.card, tex, true, newCard.lv, newCard.star, null, newCard.cardID);
			display.ReflashGold();
		}
		selectedCard.Reset();
		module.playerSelectedCard = null;
	}

	public void Clean()
	{
		display = null;
		cardOrder.Clear();
	}
}
