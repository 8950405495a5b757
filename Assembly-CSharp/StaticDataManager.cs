using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The static card, evolution, upgrade, particle and player-level tables of the "ClientProto"
/// bundle, with the card names and infos in the current language, and the card level curve.
/// A card's total exp grows with the square of its level: 0 at level 1 and MaxExp at level 99;
/// a card's own max level caps it.
/// </summary>
public class StaticDataManager
{
	private const int CURVE_MAX_LEVEL = 99;

	private static StaticDataManager mManager;

	private Dictionary<int, CardStaticData> mCardList = new Dictionary<int, CardStaticData>();
	private Dictionary<int, EvoStaticData> mEvolList = new Dictionary<int, EvoStaticData>();
	private Dictionary<int, UpgradeStaticData> mUpgradeList = new Dictionary<int, UpgradeStaticData>();
	private Dictionary<int, ParticleVfxStaticData> mParticleList = new Dictionary<int, ParticleVfxStaticData>();
	private Dictionary<int, PlayerInfoStaticData> mPlayerInfoList = new Dictionary<int, PlayerInfoStaticData>();
	private Dictionary<int, string> mNameTexts = new Dictionary<int, string>();
	private Dictionary<int, string> mInfoTexts = new Dictionary<int, string>();

	public static StaticDataManager shareManager {
		get {
			if (mManager == null)
				mManager = new StaticDataManager();
			return mManager;
		}
	}

	/// <summary>
	/// Reads every table again (the texts in the current language), then the card assets list, the
	/// battle tables, the enemies and treasure missions and the story rewards.
	/// </summary>
	public void reloadDataAndResource()
	{
		mNameTexts = loadTexts("Card_name_text");
		mInfoTexts = loadTexts("Card_info_text");
		loadCards();
		loadEvolutions();
		loadUpgrades();
		loadParticles();
		loadPlayerInfos();

		AssetsManager.sharedMgr.loadAssetFromCache();
		BattleDataManager.getInstance.CleanAll();
		BattleDataManager.getInstance.ReloadData();
		EnemyManager.shareManager.reloadData();
		EnemyManager.shareManager.loadTreasureEnemyTable();
		MissionManager.shareManager.loadTreasureMissionData();
		RewardingDataManager.shareManager.CleanAll();
		RewardingDataManager.shareManager.reloadData();
		CasinoStaticDataManager.getInctance().CleanAll();
		CasinoStaticDataManager.getInctance().InitCasinoTable();
	}

	private static Dictionary<int, ArrayList> load(string fileName)
	{
		return Utils.loadDataFromBundleAndFileName("ClientProto", fileName);
	}

	private static int toInt(ArrayList row, int i)
	{
		return string.IsNullOrEmpty((string)row[i]) ? -1 : Convert.ToInt32(row[i]);
	}

	private static float toFloat(ArrayList row, int i)
	{
		return string.IsNullOrEmpty((string)row[i]) ? -1 : Convert.ToSingle(row[i]);
	}

	/// <summary>
	/// Text rows: id, then the text in each MWlanguage (Tz, Ch, En).
	/// </summary>
	private static Dictionary<int, string> loadTexts(string fileName)
	{
		Dictionary<int, string> texts = new Dictionary<int, string>();
		Dictionary<int, ArrayList> table = load(fileName);
		int column = 1 + (int)MultiLanguage.getCurrentLanguage;
		foreach (int id in table.Keys)
			texts.Add(id, (string)table[id][column]);
		return texts;
	}

	private void loadCards()
	{
		mCardList.Clear();
		Dictionary<int, ArrayList> table = load("Card_data");
		foreach (int id in table.Keys) {
			ArrayList row = table[id];
			CardStaticData data = new CardStaticData();
			data.cardID = id;
			data.NameId = toInt(row, 1);
			data.InfoId = toInt(row, 2);
			data.CardName = getNameTextByNameId(data.NameId);
			data.CardInfo = getInfoTextByInfoId(data.InfoId);
			data.StarLevel = toInt(row, 3);
			data.Country = toInt(row, 4);
			data.Category = toInt(row, 5);
			data.ArmyType1 = toInt(row, 6);
			data.ArmyType2 = toInt(row, 7);
			data.MaxAnger = toInt(row, 8);
			data.AttackSkill1 = toInt(row, 9);
			data.AttackSkill2 = toInt(row, 10);
			data.PassiveSkill1 = toInt(row, 11);
			data.PassiveSkill2 = toInt(row, 12);
			data.FilterType = toInt(row, 13);
			data.AttackEffect = toInt(row, 14);
			data.MinLevel = toInt(row, 15);
			data.MaxLevel = toInt(row, 16);
			data.MaxExp = toInt(row, 17);
			data.MinHp = toInt(row, 18);
			data.MaxHp = toInt(row, 19);
			data.MinAttack = toInt(row, 20);
			data.MaxAttack = toInt(row, 21);
			data.MinCd = toInt(row, 22);
			data.MaxCd = toInt(row, 23);
			data.MinAc = toInt(row, 24);
			data.MaxAc = toInt(row, 25);
			data.MinDodge = toInt(row, 26);
			data.MaxDodge = toInt(row, 27);
			data.MaxCost = toInt(row, 28);
			data.DefaultDamage = toInt(row, 29);
			data.SellRatio = toInt(row, 30);
			data.InitalSellPrice = toInt(row, 31);
			data.RepairCost = toFloat(row, 32);
			data.FullRepairCost = toInt(row, 33);
			data.CardBgName = (string)row[34];
			data.EffectID = toInt(row, 35);
			data.aiID = toInt(row, 36);
			mCardList.Add(id, data);
		}
	}

	/// <summary>
	/// Rows: card id, the card it evolves into, the price (0 when it cannot evolve), then the
	/// material card ids; empty material cells are skipped.
	/// </summary>
	private void loadEvolutions()
	{
		mEvolList.Clear();
		Dictionary<int, ArrayList> table = load("Card_evolution");
		foreach (int id in table.Keys) {
			ArrayList row = table[id];
			EvoStaticData data = new EvoStaticData();
			data.ID = id;
			data.EvolID = toInt(row, 1);
			data.EvolPrice = toInt(row, 2);
			for (int i = 3; i < row.Count; i++) {
				if (!string.IsNullOrEmpty((string)row[i]))
					data.addEvoMaterialsID(Convert.ToInt32(row[i]));
			}
			mEvolList.Add(id, data);
		}
	}

	private void loadUpgrades()
	{
		mUpgradeList.Clear();
		Dictionary<int, ArrayList> table = load("Card_upgrade");
		foreach (int id in table.Keys) {
			UpgradeStaticData data = new UpgradeStaticData();
			data.ID = id;
			data.BaseEXP = toFloat(table[id], 1);
			data.EachLvEXP = toFloat(table[id], 2);
			mUpgradeList.Add(id, data);
		}
	}

	private void loadParticles()
	{
		mParticleList.Clear();
		Dictionary<int, ArrayList> table = load("Battle_particle_vfx");
		foreach (int id in table.Keys) {
			ArrayList row = table[id];
			ParticleVfxStaticData data = new ParticleVfxStaticData();
			data.id = id;
			data.type = toInt(row, 1);
			data.startParticleName = (string)BattleDataManager.getInstance.FindList(table, 2, id);
			data.midParticleName = (string)BattleDataManager.getInstance.FindList(table, 3, id);
			data.endParticleName = (string)BattleDataManager.getInstance.FindList(table, 4, id);
			data.additionalEndParticle = (string)BattleDataManager.getInstance.FindList(table, 5, id);
			data.emitCount = toInt(row, 6);
			data.rate = toInt(row, 7);
			data.TimeMin = toFloat(row, 8);
			data.TimeMax = toFloat(row, 9);
			data.SFX1 = toInt(row, 10);
			data.SFX2 = toInt(row, 11);
			data.SFX3 = toInt(row, 12);
			mParticleList.Add(id, data);
		}
	}

	private void loadPlayerInfos()
	{
		mPlayerInfoList.Clear();
		Dictionary<int, ArrayList> table = load("Player_level");
		foreach (int level in table.Keys) {
			PlayerInfoStaticData data = new PlayerInfoStaticData();
			data.Level = level;
			data.ExpToNext = toInt(table[level], 1);
			data.MaxCard = toInt(table[level], 2);
			data.RepairPointMax = toInt(table[level], 3);
			mPlayerInfoList.Add(level, data);
		}
	}

	private static T find<T>(Dictionary<int, T> list, int id) where T : class
	{
		T data;
		return list.TryGetValue(id, out data) ? data : null;
	}

	public CardStaticData getCardStaticDataByID(int id)
	{
		return find(mCardList, id);
	}

	public EvoStaticData getEvolStaticDataByID(int cardId)
	{
		return find(mEvolList, cardId);
	}

	public UpgradeStaticData getUpgradeStaticDataByID(int cardId)
	{
		return find(mUpgradeList, cardId);
	}

	public ParticleVfxStaticData getParticleStaticDataByID(int id)
	{
		return find(mParticleList, id);
	}

	public PlayerInfoStaticData getPlayerInfoStaticDataByID(int level)
	{
		return find(mPlayerInfoList, level);
	}

	public string getNameTextByNameId(int nameId)
	{
		return find(mNameTexts, nameId);
	}

	public string getInfoTextByInfoId(int infoId)
	{
		return find(mInfoTexts, infoId);
	}

	/// <summary>
	/// A new level 1 card of the table's default stats, both first skills on; given a level, the
	/// stats and exp of that level.
	/// </summary>
	public CardEntity createCardEntityByDefaultData(string uid, int cardId, int level = 1)
	{
		CardEntity card = new CardEntity(uid, getCardStaticDataByID(cardId), 1, 1, 0);
		if (level > 1) {
			card.Level = level;
			card.updateAttribute();
		}
		return card;
	}

	/// <summary>
	/// Total exp at which a level starts, the level capped at maxLevel: maxExp * ((level - 1) / 98)^2,
	/// rounded down.
	/// </summary>
	public static int getTotalExpByLevel(int level, int maxLevel, int maxExp)
	{
		int lv = Math.Max(1, Math.Min(level, Math.Min(maxLevel, CURVE_MAX_LEVEL)));
		long steps = CURVE_MAX_LEVEL - 1;
		return (int)((long)maxExp * (lv - 1) * (lv - 1) / (steps * steps));
	}

	/// <summary>
	/// Exp from the start of this level to the next; 0 at maxLevel.
	/// </summary>
	public static int getNextLevelExp(int level, int maxLevel, int maxExp)
	{
		if (level >= maxLevel)
			return 0;
		return getTotalExpByLevel(level + 1, maxLevel, maxExp) - getTotalExpByLevel(level, maxLevel, maxExp);
	}

	/// <summary>
	/// The highest level whose total exp the given exp reaches.
	/// </summary>
	public static int getLevelByExp(int exp, int maxExp)
	{
		int level = 1;
		while (level < CURVE_MAX_LEVEL && getTotalExpByLevel(level + 1, CURVE_MAX_LEVEL, maxExp) <= exp)
			level++;
		return level;
	}

	/// <summary>
	/// The card's stats at a level, from its table minimum at level 1 to its maximum at maxLevel,
	/// keyed 12 hp, 13 attack, 14 cd, 15 ac, 16 dodge.
	/// </summary>
	public static Dictionary<int, object> getAttributeByLevel(int cardId, int level, int maxLevel)
	{
		CardStaticData data = shareManager.getCardStaticDataByID(cardId);
		float t = maxLevel > 1 ? (float)(Math.Max(1, Math.Min(level, maxLevel)) - 1) / (maxLevel - 1) : 0;
		Dictionary<int, object> attributes = new Dictionary<int, object>();
		attributes.Add(12, lerp(data.MinHp, data.MaxHp, t));
		attributes.Add(13, lerp(data.MinAttack, data.MaxAttack, t));
		attributes.Add(14, lerp(data.MinCd, data.MaxCd, t));
		attributes.Add(15, lerp(data.MinAc, data.MaxAc, t));
		attributes.Add(16, lerp(data.MinDodge, data.MaxDodge, t));
		return attributes;
	}

	private static int lerp(int min, int max, float t)
	{
		return (int)Math.Round(min + (max - min) * t);
	}
}
