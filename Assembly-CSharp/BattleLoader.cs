/*
 * Preloads the assets a battle needs into BattleObjectPool, then builds the fight round and
 * announces that loading is done. LoadBattleAsset is the entry point: it sets up FightModel and
 * FightController for the selected mission mode and resets the pool cache. It then fills the pool
 * with the background, item icons, card textures, particle prefabs and NPC icons, in that order.
 * Particle ids from cards, skills and buffs are resolved through static data to prefab names, and
 * PushParticleToPool creates five instances of each name not already pooled. Textures are copied
 * with Texture2D.Instantiate before caching, so the pool receives new objects rather than the
 * loaded assets.
 */
using System.Collections.Generic;
using UnityEngine;

// 不需要常駐於scene
public class BattleLoader : IBattleLoader
{
	/// <summary>
	/// Shared instance handed out by getInstance; it is created on the first call and reused by
	/// every later call.
	/// </summary>
	private static BattleLoader me;

	/// <summary>
	/// Prefix for the background texture name; LoadBG appends the background id to it directly,
	/// with no separator.
	/// </summary>
	private readonly string BG_PATH = "battle_bg_0";
	/// <summary>
	/// The three 3D background item names stay empty until Load3DBG_Item assigns them for a
	/// recognised background type; they are also the keys those textures are cached under.
	/// </summary>
	public static string Bg3D_Item1 = string.Empty;
	public static string Bg3D_Item2 = string.Empty;
	public static string Bg3D_Item3 = string.Empty;
	/// <summary>
	/// These names serve as both the resource or bundle asset names and the pool keys the loaded
	/// objects are saved under.
	/// </summary>
	public static readonly string SkillStartParticle = "Com_Eff_Active_Skill";
	public static readonly string LINK_VFX = "Link_connect";
	public static readonly string HEAL_VFX = "buff_add_HP";
	public static readonly string CARD_COUPONS_ITEM = "card_coupons_icon";
	public static readonly string MEDIC_BAG = "Medicine_box";
	public static readonly string GOLD_ICON = "money_icon";
	public static readonly string TIME_LINE = "Timeline_Goal";
	public static readonly string BREAK_LINK = "break_link";
	public static readonly string MAP_PUZZLE = "map_puzzle_icon";
	public static readonly string CARD_GOLD = "cards_icon_gold";
	public static readonly string CARD_SILVER = "cards_icon_silver";
	public static readonly string CARD_COPPER = "cards_icon_copper";
	public static readonly string REVIVE_VFX = "buff_life_recover";

	/// <summary>
	/// Lazy singleton: the first caller creates the loader and all later callers get the same
	/// object.
	/// </summary>
	public static BattleLoader getInstance()
	{
		if(me == null)
		{
			me = new BattleLoader();
		}
		return me;
	}

	/// <summary>
	/// Callers get a fully filled pool and a created fight round before LOAD_ASSETS_COMPLETED
	/// fires. The steps run in a fixed order: model and controller setup, then cache reset, then
	/// loading, then round creation, then the event.
	/// </summary>
	public void LoadBattleAsset(List<SelfFaculty> pSelfList, List<RivalFaculty> pRvialList, ulong seed, int battleId)
	{
		// Only non-PVP modes have a selected mission, so the mission id is read from it here,
		// while PVP uses a fixed id of 1.
		if (MissionManager.shareManager.SelectedMissionMode != MissionManager.MissionType.MISSION_PVP)
		{
			FightModel.getInstance().InitMissionIdAndBattleNum(MissionManager.shareManager.getSelectedMission().ID, battleId);
		}
		else
		{
			FightModel.getInstance().InitMissionIdAndBattleNum( 1, battleId);
		}

		// The controller is set up for the current mode before any assets are loaded or the round
		// is created.
		FightController.getInstance().Init(MissionManager.shareManager.SelectedMissionMode);
		// Resets the cache before any SaveToCache call below, so everything this method stores
		// lands in the freshly initialised cache.
		BattleObjectPool.getInstance().InitCache();

		LoadBG();

		LoadItemIcon();

		// Card textures load before particles; both walk the same two team lists.
		LoadCard(pSelfList, pRvialList);
		LoadParticle(pSelfList, pRvialList);

		FightEventCenter.FightLoadCompleteContent content = new FightEventCenter.FightLoadCompleteContent();
		content.npcList = new List<NPCFaculty>();
		// NPCs come only from the selected mission, so in PVP the list stays empty and LoadNpc
		// does nothing.
		if (MissionManager.shareManager.SelectedMissionMode != MissionManager.MissionType.MISSION_PVP)
		{
			// An EnemyNPCID of zero or below means the mission has no enemy NPC. When there is
			// one, its skill, name, speed and icon file are copied from the NPC data into an
			// enemy-side entry.
			if (MissionManager.shareManager.getSelectedMission().EnemyNPCID > 0)
			{
				NPCFaculty npcF = new NPCFaculty();
				npcF.npcType = NPCFaculty.NPCType.Enemy;
				npcF.skillID = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().EnemyNPCID).npcSkillid;
				npcF.myName = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().EnemyNPCID).npcName;
				npcF.Speed = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().EnemyNPCID).npcSpeedinBattle;
				npcF.iconFile = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().EnemyNPCID).npcIconfile;
				content.npcList.Add(npcF);
			}
			// Same rule for the player-side NPC: it is added only when NPCID is above zero. If
			// both ids are set, the list holds the enemy first and then the self NPC.
			if (MissionManager.shareManager.getSelectedMission().NPCID > 0)
			{
				NPCFaculty npcS = new NPCFaculty();
				npcS.npcType = NPCFaculty.NPCType.Self;
				npcS.skillID = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().NPCID).npcSkillid;
				npcS.myName = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().NPCID).npcName;
				npcS.Speed = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().NPCID).npcSpeedinBattle;
				npcS.iconFile = NPCManager.sharedMgr.getNpcData(MissionManager.shareManager.getSelectedMission().NPCID).npcIconfile;
				content.npcList.Add(npcS);
			}
		}
		// Runs after the list is built so each NPC's icon and active-skill particles are in the
		// pool before the round is created.
		LoadNpc(content.npcList);

		content.selfTeam = pSelfList;
		content.rivalTeam = pRvialList;
		content.seed = seed;

		// The round is built from the same lists and seed that go into the event content, so
		// listeners see exactly what the round was created with.
		FightController.getInstance().CreateFightRound(content.selfTeam, content.rivalTeam, content.npcList, seed);

		// Listeners receive both teams, the NPC list and the seed once every asset above is
		// cached.
		FightEventCenter.DispatchFightTriggerEvent(FightEventCenter.LOAD_ASSETS_COMPLETED, content);

		Debug.Log("~~~~~~~~~~~~~~~~~~~~ LOAD_ASSETS_COMPLETED ~~~~~~~~~~~~~~~~~~~~~~~~~~~~");
	}

	/// <summary>
	/// Collects every particle a battle can show: each card's attack effect, plus its passive,
	/// active and attached skills and any buff those skills carry. After that it pools a fixed set
	/// of common effects.
	/// </summary>
	private void LoadParticle(List<SelfFaculty> pSelfList, List<RivalFaculty> pRvialList)
	{
		// Player cards always take their attack effect from card static data, whatever the mission
		// mode.
		foreach (var item in pSelfList)
		{
			int id = StaticDataManager.shareManager.getCardStaticDataByID(item.CardTypeId).AttackEffect;
			DoSaveParticle(id);

			// A passive with no static data is skipped. When one is found, both its deactivate and
			// activate effects are pooled.
			int skillId = item.PassiveId;
			PassiveStaticData passiveData = SkillManager.Instance.GetPassiveStaticDataById(skillId);
			if (passiveData != null)
			{
				DoSaveParticle(passiveData.deactiveEffect);
				DoSaveParticle(passiveData.activeEffect);

				// A buffId of -1 means no buff; otherwise the buff's start, ongoing and end
				// effects are all pooled.
				if (passiveData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).endVfxId);
				}
			}

			skillId = item.SkillId;
			ActiveSkillStaticData activeSkillData = SkillManager.Instance.GetActiveStaticDataById(skillId);
			if (activeSkillData != null)
			{
				DoSaveParticle(activeSkillData.activeVfx);

				if (activeSkillData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).endVfxId);
				}
			}

			// The attached skill is looked up as a passive and handled exactly like the first
			// passive.
			skillId = item.AttachSkill;
			passiveData = SkillManager.Instance.GetPassiveStaticDataById(skillId);
			if (passiveData != null)
			{
				DoSaveParticle(passiveData.deactiveEffect);
				DoSaveParticle(passiveData.activeEffect);

				if (passiveData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).endVfxId);
				}
			}
		}

		// Rival cards follow the same skill and buff walk as player cards, but their attack effect
		// comes from different data depending on the mission mode.
		foreach (var item in pRvialList)
		{
			// Stays -1 for any mode not listed below, and DoSaveParticle then skips it.
			int id = -1;
			if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_STORY)
			{
				// Story enemies are looked up by an integer id, so CardID must parse as an int
				// here; the daily and treasure lookups take the string as is.
				id = EnemyManager.shareManager.getStoryEnemyById(int.Parse(item.CardID)).attackEffect;
			}
			else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
			{
				id = EnemyManager.shareManager.getWeeklyEnemyById(item.CardID).attackEffect;
			}
			else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
			{
				id = EnemyManager.shareManager.getTreasureEnemyById(item.CardID).attackEffect;
			}
			else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PVP)
			{
				id = StaticDataManager.shareManager.getCardStaticDataByID(item.CardTypeId).AttackEffect;
			}
			// PVP rivals are real cards, so their attack effect comes from card static data as for
			// the player's own team.
			DoSaveParticle(id);

			PassiveStaticData passiveData = SkillManager.Instance.GetPassiveStaticDataById(item.PassiveId);
			if (passiveData != null)
			{
				DoSaveParticle(passiveData.activeEffect);
				DoSaveParticle(passiveData.deactiveEffect);

				if (passiveData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).endVfxId);
				}
			}

			ActiveSkillStaticData activeSkillData = SkillManager.Instance.GetActiveStaticDataById(item.SkillId);
			if (activeSkillData != null)
			{
				DoSaveParticle(activeSkillData.activeVfx);

				if (activeSkillData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(activeSkillData.buffId).endVfxId);
				}
			}

			passiveData = SkillManager.Instance.GetPassiveStaticDataById(item.AttachSkill);
			if (passiveData != null)
			{
				DoSaveParticle(passiveData.deactiveEffect);
				DoSaveParticle(passiveData.activeEffect);

				if (passiveData.buffId != -1)
				{
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).startVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).happeningVfxId);
					DoSaveParticle(SkillManager.Instance.GetBuffStaticDataById(passiveData.buffId).endVfxId);
				}
			}
		}

		// Common battle effects are pooled directly with fixed counts: one skill-start effect, two
		// link, three heal, two timeline, three break-link and three revive. Unlike
		// PushParticleToPool, these loads do not check the pool first and only look in Resources.
		List<GameObject> SKILL_START = new List<GameObject>();
		SKILL_START.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + SkillStartParticle))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(SkillStartParticle, SKILL_START);

		// Each extra copy is a separate instance, so that many of this effect are available at
		// once from the pool.
		List<GameObject> LINK_LIST = new List<GameObject>();
		LINK_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + LINK_VFX))));
		LINK_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + LINK_VFX))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(LINK_VFX, LINK_LIST);

		List<GameObject> HEAL_LIST = new List<GameObject>();
		HEAL_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + HEAL_VFX))));
		HEAL_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + HEAL_VFX))));
		HEAL_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + HEAL_VFX))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(HEAL_VFX, HEAL_LIST);

		List<GameObject> TIME_LINE_LIST = new List<GameObject>();
		TIME_LINE_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + TIME_LINE))));
		TIME_LINE_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + TIME_LINE))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(TIME_LINE, TIME_LINE_LIST);

		List<GameObject> BREAK_LINK_LIST = new List<GameObject>();
		BREAK_LINK_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + BREAK_LINK))));
		BREAK_LINK_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + BREAK_LINK))));
		BREAK_LINK_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + BREAK_LINK))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(BREAK_LINK, BREAK_LINK_LIST);

		List<GameObject> REVIVE_LIST = new List<GameObject>();
		REVIVE_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + REVIVE_VFX))));
		REVIVE_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + REVIVE_VFX))));
		REVIVE_LIST.Add(GameObject.Instantiate((GameObject)(Resources.Load("Particle/" + REVIVE_VFX))));
		BattleObjectPool.getInstance().SaveToCacheOfParticle(REVIVE_VFX, REVIVE_LIST);
	}

	/// <summary>
	/// Turns one particle id into up to four prefab names: start, middle, end and an additional
	/// end. Each name is handed to PushParticleToPool, which drops empty names and ones already
	/// pooled.
	/// </summary>
	private void DoSaveParticle(int id)
	{
		// Both -1 and 0 mean no particle; neither is looked up in static data.
		if (id != -1 && id != 0)
		{
			Debug.Log("Saved particle id: " + id);
			// The static data is fetched again for each of the four names. For example, an entry
			// with only a start name set pools that one prefab, and the other three names are
			// filtered out downstream.
			PushParticleToPool(StaticDataManager.shareManager.getParticleStaticDataByID(id).startParticleName);
			PushParticleToPool(StaticDataManager.shareManager.getParticleStaticDataByID(id).midParticleName);
			PushParticleToPool(StaticDataManager.shareManager.getParticleStaticDataByID(id).endParticleName);
			PushParticleToPool(StaticDataManager.shareManager.getParticleStaticDataByID(id).additionalEndParticle);
		}
	}

	/// <summary>
	/// Creates five instances of one particle prefab and saves them as a list under its name,
	/// unless the pool already has that name.
	/// </summary>
	private void PushParticleToPool(string key)
	{
		string particleName = key;

		// Static data uses "-1", null or an empty string for a missing particle name, and all
		// three are ignored.
		if (particleName != "-1" && particleName != null && particleName != string.Empty)
		{
			Debug.Log("particleName " + particleName);
			// Returning early here means shared effects, such as a buff used by several cards, are
			// instantiated only once per battle.
			if (BattleObjectPool.getInstance().CheckParticleExist(particleName)) { return; }

			List<GameObject> particleItem = new List<GameObject>();
			particleItem.Clear();

			GameObject tempObj;
			// Five instances are made per name. The prefab is looked up again on each pass, first
			// in Resources and then in the battle bundle.
			for (int i = 0; i < 5; ++i)
			{
				// Resources under "Particle/" are tried first, and the battle bundle is the
				// fallback for names not found there.
				GameObject resourcePrefab = Resources.Load<GameObject>("Particle/" + particleName);
				if (resourcePrefab == null)
				{
					// The bundle path is the prefab prefix joined with the battle module name, and
					// the asset is looked up by the particle name.
					tempObj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], particleName));
				}
				else
				{
					tempObj = GameObject.Instantiate(resourcePrefab);

				}
				// A failed instantiate is only logged; the null entry is still added, so the
				// pooled list can hold nulls.
				if (tempObj == null) { Debug.LogError("tempObj = null"); }
				particleItem.Add(tempObj);
			}
			BattleObjectPool.getInstance().SaveToCacheOfParticle(particleName, particleItem);
		}
	}

	/// <summary>
	/// For each NPC, caches a copy of its icon texture under getNameWithType and pools its active
	/// skill's particle effects.
	/// </summary>
	private void LoadNpc(List<NPCFaculty> pNpcList)
	{
		foreach (var item in pNpcList)
		{
			// NPC icons are read from the battle bundle by the iconFile copied from the NPC data
			// in LoadBattleAsset.
			var data = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], item.iconFile);
			var newData = Texture2D.Instantiate(data);
			BattleObjectPool.getInstance().SaveToCacheOfCard(item.getNameWithType(), newData);

			ActiveSkillStaticData activeSkillData = SkillManager.Instance.GetActiveStaticDataById(item.skillID);
			// The skill data is used here without a null check, unlike the card skill lookups in
			// LoadParticle.
			DoSaveParticle(activeSkillData.activeVfx);
		}
	}

	/// <summary>
	/// Both teams are handled the same way. Each card gets three textures (battle icon, half
	/// portrait and icon), each copied and cached under the card type id followed by the texture
	/// kind.
	/// </summary>
	private void LoadCard(List<SelfFaculty> pSelfList, List<RivalFaculty> pRvialList)
	{
		foreach (var item in pSelfList)
		{
			// The card type id is turned into a string and used to fetch the battle-icon texture
			// from the card bundle.
			var data = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_BATTLE_ICON);
			var newData = Texture2D.Instantiate(data);	//複製一個新東西

			var data2 = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_HALF);
			var new2Data = Texture2D.Instantiate(data2);	//複製一個新東西

			var data3 = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_ICON);
			var new3Data = Texture2D.Instantiate(data3);	//複製一個新東西

			// Keys are the type id with the kind appended, with no separator. For example, type
			// 1005 with a kind value of K is cached as "1005K".
			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_BATTLE_ICON), newData);
			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_HALF), new2Data);
			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_ICON), new3Data);
		}

		// A card type that appears more than once, in either team, is loaded and saved again for
		// each occurrence under the same key.
		foreach (var item in pRvialList)
		{
			var data = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_BATTLE_ICON);
			var newData = Texture2D.Instantiate(data);	//複製一個新東西

			var data2 = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_HALF);
			var new2Data = Texture2D.Instantiate(data2);	//複製一個新東西

			var data3 = CardBundleManager.instance.getCardTexture(string.Format("{0}", item.CardTypeId), GameDefine.CARD_ICON);
			var new3Data = Texture2D.Instantiate(data3);	//複製一個新東西

			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_BATTLE_ICON), newData);
			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_HALF), new2Data);
			BattleObjectPool.getInstance().SaveToCacheOfCard(string.Format("{0}{1}", item.CardTypeId, GameDefine.CARD_ICON), new3Data);
		}
	}

	/// <summary>
	/// Chooses the background id, loads that texture from the battle bundle, and caches a copy as
	/// the single background.
	/// </summary>
	private void LoadBG()
	{
		int nBgId;
		// PVP has no selected mission, so it always uses background 1.
		if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PVP)
		{
			nBgId = 1;
		}
		else
		{
			nBgId = MissionManager.shareManager.getSelectedMission().BgID;
		}

		// The asset name is BG_PATH with the id appended. For example, id 3 gives "battle_bg_03"
		// and id 12 gives "battle_bg_012".
		var BG = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], BG_PATH + nBgId.ToString());
		var BGTex = Texture2D.Instantiate(BG);	//複製一個新東西
		BattleObjectPool.getInstance().SaveToCacheOfBG(BGTex);
	}

	/// <summary>
	/// Picks three 3D scenery item names from FightModel's background type, stores them in the
	/// static Bg3D fields, then loads, copies and caches each one under its name. For any other
	/// background type, nothing is loaded and the fields keep their previous values.
	/// </summary>
	private void Load3DBG_Item()
	{
		// The background type is read from FightModel, so it must be set there before this runs.
		if (FightModel.getInstance().bgType == BattleDataManager.BattleBgType.TOWN)
		{
			Bg3D_Item1 = "ruins";
			Bg3D_Item2 = "tank";
			Bg3D_Item3 = "truck";
			var Item1 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item1);
			var Item1_Tex = Texture2D.Instantiate(Item1);
			var Item2 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item2);
			var Item2_Tex = Texture2D.Instantiate(Item2);
			var Item3 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item3);
			var Item3_Tex = Texture2D.Instantiate(Item3);

			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item1, Item1_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item2, Item2_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item3, Item3_Tex);
		}
		else if (FightModel.getInstance().bgType == BattleDataManager.BattleBgType.BASE)
		{
			Bg3D_Item1 = "car";
			Bg3D_Item2 = "hole";
			Bg3D_Item3 = "watch_tower";
			var Item1 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item1);
			var Item1_Tex = Texture2D.Instantiate(Item1);
			var Item2 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item2);
			var Item2_Tex = Texture2D.Instantiate(Item2);
			var Item3 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item3);
			var Item3_Tex = Texture2D.Instantiate(Item3);

			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item1, Item1_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item2, Item2_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item3, Item3_Tex);
		}
		else if (FightModel.getInstance().bgType == BattleDataManager.BattleBgType.SEA)
		{
			Bg3D_Item1 = "Sea_shipwreck_1";
			Bg3D_Item2 = "Sea_shipwreck_2";
			Bg3D_Item3 = "Sea_shipwreck_3";
			var Item1 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item1);
			var Item1_Tex = Texture2D.Instantiate(Item1);
			var Item2 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item2);
			var Item2_Tex = Texture2D.Instantiate(Item2);
			var Item3 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item3);
			var Item3_Tex = Texture2D.Instantiate(Item3);

			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item1, Item1_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item2, Item2_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item3, Item3_Tex);
		}
		else if (FightModel.getInstance().bgType == BattleDataManager.BattleBgType.FOREST)
		{
			Bg3D_Item1 = "forest_aircraft";
			Bg3D_Item2 = "forest_fence";
			Bg3D_Item3 = "forest_tank";
			var Item1 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item1);
			var Item1_Tex = Texture2D.Instantiate(Item1);
			var Item2 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item2);
			var Item2_Tex = Texture2D.Instantiate(Item2);
			var Item3 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item3);
			var Item3_Tex = Texture2D.Instantiate(Item3);

			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item1, Item1_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item2, Item2_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item3, Item3_Tex);
		}
		else if (FightModel.getInstance().bgType == BattleDataManager.BattleBgType.PLAIN)
		{
			// Plain reuses item names from the town and forest sets; the cache keys are the names,
			// so they match the textures the other branches store under the same names.
			Bg3D_Item1 = "tank";
			Bg3D_Item2 = "hole";
			Bg3D_Item3 = "forest_tank";
			var Item1 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item1);
			var Item1_Tex = Texture2D.Instantiate(Item1);
			var Item2 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item2);
			var Item2_Tex = Texture2D.Instantiate(Item2);
			var Item3 = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.BATTLE], Bg3D_Item3);
			var Item3_Tex = Texture2D.Instantiate(Item3);

			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item1, Item1_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item2, Item2_Tex);
			BattleObjectPool.getInstance().SaveToCacheOfItem(Bg3D_Item3, Item3_Tex);
		}
	}

	/// <summary>
	/// Loads the seven reward and item icons used in battle, copies each one, and caches them under
	/// their name constants.
	/// </summary>
	private void LoadItemIcon()
	{
		var TempCouponItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], CARD_COUPONS_ITEM);
		var couponTex = Texture2D.Instantiate(TempCouponItem);

		// The medicine box is the only icon taken from Resources under "cardFight/"; the other six
		// come from the common bundle.
		var TempMedicBagItem = Resources.Load<Texture2D>("cardFight/" + MEDIC_BAG);
		var medicBagTex = Texture2D.Instantiate(TempMedicBagItem);

		var TempGoldItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], GOLD_ICON);
		var goldTex = Texture2D.Instantiate(TempGoldItem);

		var TempCopperItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], CARD_COPPER);
		var copperTex = Texture2D.Instantiate(TempCopperItem);

		var TempSilverItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], CARD_SILVER);
		var silverTex = Texture2D.Instantiate(TempSilverItem);

		var TempCardGoldItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], CARD_GOLD);
		var cardGoldTex = Texture2D.Instantiate(TempCardGoldItem);

		var TempPuzzleItem = Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.COMMON], MAP_PUZZLE);
		var puzzleTex = Texture2D.Instantiate(TempPuzzleItem);

		// Icons are cached only after all seven have been loaded and copied, each under the same
		// constant used to load it.
		BattleObjectPool.getInstance().SaveToCacheOfItem(CARD_COUPONS_ITEM, couponTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(MEDIC_BAG, medicBagTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(GOLD_ICON, goldTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(CARD_COPPER, copperTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(CARD_SILVER, silverTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(CARD_GOLD, cardGoldTex);
		BattleObjectPool.getInstance().SaveToCacheOfItem(MAP_PUZZLE, puzzleTex);
	}
}
