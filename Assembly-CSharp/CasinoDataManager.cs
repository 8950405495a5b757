using System.Collections.Generic;

/// <summary>
/// Casino state kept between its pages: the plays left today per mini game (3002, 3004, 4012),
/// the game and level chosen, the cards the player put in, and the cards of the game started
/// (3012): the pool shown at the start and both hands.
/// </summary>
public class CasinoDataManager
{
	public enum GamesName
	{
		GAME_01 = 1,
	};

	private static CasinoDataManager mCasinoDataManager;

	private Dictionary<int, int> playCounts = new Dictionary<int, int>();
	private GamesName currentGame = GamesName.GAME_01;
	private int currentSelectLv = 1;
	private List<string> selectCardID = new List<string>();
	private List<CasinoCardData> cardPool = new List<CasinoCardData>();
	private List<CasinoCardData> playerCardData = new List<CasinoCardData>();
	private List<CasinoCardData> cpuCardData = new List<CasinoCardData>();

	public static CasinoDataManager getInstance()
	{
		if (mCasinoDataManager == null)
			mCasinoDataManager = new CasinoDataManager();
		return mCasinoDataManager;
	}

	public void SetCurrentGame(GamesName game)
	{
		currentGame = game;
	}

	public int GetCurrentGameIdx()
	{
		return (int)currentGame;
	}

	/// <summary>
	/// The prefab of the game's start page in the casino bundle, "Game01" for game 1.
	/// </summary>
	public string GetCurrentGameName()
	{
		return string.Format("Game{0:D2}", (int)currentGame);
	}

	/// <summary>
	/// 1 copper, 2 silver, 3 gold.
	/// </summary>
	public void SetCurrentSelectLv(int lv)
	{
		currentSelectLv = lv;
	}

	public int GetCurrentSelectLv()
	{
		return currentSelectLv;
	}

	public void SetGamePlayCount(int gameId, int count)
	{
		playCounts[gameId] = count;
	}

	/// <summary>
	/// Plays left today; 0 for a game the server has not told.
	/// </summary>
	public int GetGamePlayCount(int gameId)
	{
		int n;
		return playCounts.TryGetValue(gameId, out n) ? n : 0;
	}

	public void SetSelectCardID(List<string> ids)
	{
		selectCardID = new List<string>(ids);
	}

	public List<string> GetSelectCardID()
	{
		return selectCardID;
	}

	public void SetCardPool(List<CasinoCardData> cards)
	{
		cardPool = new List<CasinoCardData>(cards);
	}

	public List<CasinoCardData> GetCardPool()
	{
		return cardPool;
	}

	public CasinoCardData GetCardPoolItemByIdx(int idx)
	{
		return cardPool[idx];
	}

	public void SetPlayerCardData(List<CasinoCardData> cards)
	{
		playerCardData = new List<CasinoCardData>(cards);
	}

	public List<CasinoCardData> GetPlayerCardData()
	{
		return playerCardData;
	}

	public void SetCpuCardData(List<CasinoCardData> cards)
	{
		cpuCardData = new List<CasinoCardData>(cards);
	}

	public List<CasinoCardData> GetCpuCardData()
	{
		return cpuCardData;
	}
}
