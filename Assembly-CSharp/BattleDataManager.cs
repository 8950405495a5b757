/*
 * Holds the battle tuning tables behind one lazily created shared instance. Each table is read
 * from a CSV file in the ClientProto bundle and stored in a dictionary keyed by row id. ReloadData
 * fills every table and CleanAll empties them. A reload must follow a clean, because every loader
 * uses Add and loading into a filled dictionary throws on the first repeated id. While the army
 * type table loads, its damage columns are also scanned to set the type balance levels that the
 * getters return.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Security;
using System.Security.Cryptography;
using System.Net.Sockets;

public class BattleDataManager
{
	private static BattleDataManager me;
	private Dictionary<int,CpuAiLogicData> m_aiList = new Dictionary<int, CpuAiLogicData>();
	private Dictionary<int,LinkAttackData> m_LinkAtkList = new Dictionary<int, LinkAttackData>();
	private Dictionary<int,PositionBalanceData> m_PositionBalanceList = new Dictionary<int, PositionBalanceData>();
	private Dictionary<int,ArmyTypebalanceData> m_TypeBalanceList = new Dictionary<int, ArmyTypebalanceData>();
	private Dictionary<int,BattleGameConfigData> m_BattleGameConfigList = new Dictionary<int, BattleGameConfigData>();
    private Dictionary<int, BattleBgTypeData> m_BattleBgTypeList = new Dictionary<int, BattleBgTypeData>();
	/// <summary>
	/// The values run 0 to 5 in this order, and getBattleBgType casts the type column of
	/// battle_background_type straight to this enum.
	/// </summary>
	public enum BattleBgType //战斗场景类型枚举
	{
		none,
		TOWN,
		SEA,
		BASE,
		PLAIN,
		FOREST
	};
	public enum BattleWeatherType
	{
		NONE,
		RAIN
	}
    /// <summary>
    /// These are damage levels found by FindOutDamageLevel_Core while the army type table loads; 0
    /// means a level has not been found yet.
    /// </summary>
    private float typeBalanceHighest = 0f;
    private float typeBalanceHigh = 0f;
    private float typeBalanceNormal = 0f;
    private float typeBalanceLowest = 0f;

	public BattleDataManager()
	{
	}
	public static BattleDataManager getInstance{
		get{
			if( me == null ) {
				me = new BattleDataManager();
			}
			return me;
		}
	}

	//语言转换时，清空缓存
	public void CleanAll()
	{
		m_aiList.Clear();
		m_LinkAtkList.Clear();
		m_PositionBalanceList.Clear();
		m_TypeBalanceList.Clear();
		m_BattleGameConfigList.Clear();
        m_BattleBgTypeList.Clear();
		// Skill data is cleared through SkillManager along with the tables, so ReloadData rebuilds
		// both.
		SkillManager.Instance.ChangeLanguage(); //清空技能数据
	}

	public void ReloadData()
	{
		// Skill data reloads first through SkillManager, then the six tables follow, each loader
		// reading only its own file.
		SkillManager.Instance.ReloadData();
		initAiLogicData();
		initLinkAttackData();
		initPositionBalanceData();
		initArmyTypebalanceData();
		initAngerSettingData();
        initBattleBgType();
	}
    private void initBattleBgType()
    {
        Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","battle_background_type");
        foreach (int id in list.Keys)
        {
            BattleBgTypeData data = new BattleBgTypeData();
            data.ID = id;
            // Column 1 holds the integer that getBattleBgType later casts to BattleBgType.
            data.type = Convert.ToInt32(FindList(list, 1, id));
            m_BattleBgTypeList.Add(id, data);
        }
    }
	private void initAiLogicData()
	{
		Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","Battle_cpu_ai_logic");
		
		foreach(int id in list.Keys)
		{
			CpuAiLogicData data = new CpuAiLogicData();
			data.id = id;
			// The table stores percentages, so a cell of 35 becomes 0.35, and a cell that FindList
			// turns into "-1" becomes -0.01.
			data.skill = (Convert.ToSingle(FindList(list,1,id)))/100;
			data.normalAttack = (Convert.ToSingle(FindList(list,2,id)))/100;
			data.linkAttack = (Convert.ToSingle(FindList(list,3,id)))/100;
			data.movePos = (Convert.ToSingle(FindList(list,4,id)))/100;
			data.targetStyle = (Convert.ToString(FindList(list,5,id)));
			data.targetStyleInput = (Convert.ToSingle(FindList(list,6,id)))/100;
			
			m_aiList.Add(id,data);
		}
	}
	private void initLinkAttackData()
	{
		Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","Battle_link_attack");
		
		foreach(int id in list.Keys)
		{
			LinkAttackData data = new LinkAttackData();
			data.id = id;
			data.linkedMemberCount = Convert.ToInt32(FindList(list,1,id));
			data.damageMin = Convert.ToSingle(FindList(list,2,id));
			data.damageMax = Convert.ToSingle(FindList(list,3,id));
			data.attackAim = Convert.ToSingle(FindList(list,4,id));
			data.linkSingle = Convert.ToSingle(FindList(list,5,id));
			data.linkLast = Convert.ToSingle(FindList(list,6,id));
			
			m_LinkAtkList.Add(id,data);
		}
	}
	private void initPositionBalanceData()
	{
		Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","Battle_position_balance");
		
		foreach(int id in list.Keys)
		{
			PositionBalanceData data = new PositionBalanceData();
			data.id = id;
			data.offset = Convert.ToInt32(FindList(list,1,id));
			data.powerAdd = Convert.ToSingle(FindList(list,2,id));
			data.hitRateAdd = Convert.ToSingle(FindList(list,3,id));

			m_PositionBalanceList.Add(id,data);
		}
	}
	private void initArmyTypebalanceData()
	{
		Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","Battle_Army_Type_balance");
		
		foreach(int id in list.Keys)
		{
			ArmyTypebalanceData data = new ArmyTypebalanceData();
			data.id = id;
			data.armyType = Convert.ToString(FindList(list,1,id));
			data.noneAtk = Convert.ToSingle(FindList(list,2,id));
			data.noneAim= Convert.ToSingle(FindList(list,3,id));
            data.noneDamage = Convert.ToSingle(FindList(list, 4, id));
			data.infantryAtk = Convert.ToSingle(FindList(list,5,id));
			data.infantryAim= Convert.ToSingle(FindList(list,6,id));
            data.infantryDamage = Convert.ToSingle(FindList(list, 7, id));
			data.vehicleAtk = Convert.ToSingle(FindList(list,8,id));
			data.vehicleAim= Convert.ToSingle(FindList(list,9,id));
            data.vehicleDamage = Convert.ToSingle(FindList(list, 10, id));
			data.tankAtk = Convert.ToSingle(FindList(list,11,id));
			data.tankAim= Convert.ToSingle(FindList(list,12,id));
            data.tankDamage = Convert.ToSingle(FindList(list, 13, id));
			data.cannonAtk = Convert.ToSingle(FindList(list,14,id));
			data.cannonAim= Convert.ToSingle(FindList(list,15,id));
            data.cannonDamage = Convert.ToSingle(FindList(list, 16, id));
			data.aircraftAtk = Convert.ToSingle(FindList(list,17,id));
			data.aircraftAim= Convert.ToSingle(FindList(list,18,id));
            data.aircraftDamage = Convert.ToSingle(FindList(list, 19, id));
			data.shipAtk = Convert.ToSingle(FindList(list,20,id));
			data.shipAim= Convert.ToSingle(FindList(list,21,id));
            data.shipDamage = Convert.ToSingle(FindList(list, 22, id));

			m_TypeBalanceList.Add(id,data);
            // Runs after the row is stored and feeds that row's seven damage values into the level
            // scan.
            FindOutDamageLevel(data);
		}
	}
    /// <summary>
    /// Sorts one damage value into a level. Zero is ignored, any negative value overwrites the
    /// lowest level, a value above the current highest replaces it, and any other positive value
    /// becomes the high level. For example, 0.2, -0.1, 0.5, 0.3 sets highest to 0.2 then 0.5,
    /// lowest to -0.1 and high to 0.3, and the guard then stops all further updates. A repeat of
    /// the highest value sets high equal to it, which keeps the guard open.
    /// </summary>
    private void FindOutDamageLevel_Core(float d)
    {
        if (typeBalanceLowest != 0 && typeBalanceHigh != 0 && typeBalanceHighest != 0 && typeBalanceHighest > typeBalanceHigh)
        {
            return;
        }
        if(d == 0)
        {
            return;
        }
        if (d < 0)
        {
            typeBalanceLowest = d;
            return;
        }
        if (d > typeBalanceHighest)
        {
            typeBalanceHighest = d;
            return;
        }
        typeBalanceHigh = d;
        return;
    }
    /// <summary>
    /// Checks the same stop condition once per row, then scans the damage columns in a fixed order
    /// from none to ship. Rows arrive in the dictionary's enumeration order, which decides which
    /// later values overwrite earlier ones.
    /// </summary>
    private void FindOutDamageLevel(ArmyTypebalanceData data)
    {

        if (typeBalanceLowest != 0 && typeBalanceHigh != 0 && typeBalanceHighest != 0 && typeBalanceHighest > typeBalanceHigh)
        {
            return;
        }
        FindOutDamageLevel_Core(data.noneDamage);
        FindOutDamageLevel_Core(data.infantryDamage);
        FindOutDamageLevel_Core(data.vehicleDamage);
        FindOutDamageLevel_Core(data.tankDamage);
        FindOutDamageLevel_Core(data.cannonDamage);
        FindOutDamageLevel_Core(data.aircraftDamage);
        FindOutDamageLevel_Core(data.shipDamage);
    }
	private void initAngerSettingData()
	{
		// Configuration rows are read as integers from columns 1 to 13, keyed by id like the other
		// tables.
		Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto","Battle_game_config");
		
		foreach(int id in list.Keys)
		{
			BattleGameConfigData data = new BattleGameConfigData();
			data.ID = id;
			data.norAtkToCaptain = Convert.ToInt32(FindList(list,1,id));
			data.norAtkToWeapon = Convert.ToInt32(FindList(list,2,id));
			data.groupAtkToOne = Convert.ToInt32(FindList(list,3,id));
			data.norAtkFromOne = Convert.ToInt32(FindList(list,4,id));
			data.skillAtkFromOne = Convert.ToInt32(FindList(list,5,id));
			data.groupAtkFrom = Convert.ToInt32(FindList(list,6,id));
			data.maxPropertyLimit = Convert.ToInt32(FindList(list,7,id));
			data.damageOnNormalAtk = Convert.ToInt32(FindList(list,8,id));
			data.damageOnLinkAtk = Convert.ToInt32(FindList(list,9,id));
			data.damageOnSkill = Convert.ToInt32(FindList(list,10,id));
			data.damageLock = Convert.ToInt32(FindList(list,11,id));
			data.healDamageMinus = Convert.ToInt32(FindList(list,12,id));
			data.damageRate = Convert.ToInt32(FindList(list,13,id));
			
			m_BattleGameConfigList.Add(id,data);
		}
	}

    public float getTypeBalanceHighest()
    {
        return typeBalanceHighest;
    }
    public float getTypeBalanceHigh()
    {
        return typeBalanceHigh;
    }
    public float getTypeBalanceNormal()
    {
        return typeBalanceNormal;
    }
    public float getTypeBalanceLowest()
    {
        return typeBalanceLowest;
    }
    /// <summary>
    /// Lookups by id throw KeyNotFoundException when the table has no row with that id.
    /// </summary>
    public BattleGameConfigData getBattleGameConfigDataByID(int id)
    {
        return m_BattleGameConfigList[id];
    }
	public CpuAiLogicData getCpuAiLogicDataByID(int id)
	{
		return m_aiList[id];
	}
	public LinkAttackData getLinkAttackDataByID(int id)
	{
		return m_LinkAtkList[id];
	}
	/// <summary>
	/// Scans all rows in enumeration order and returns the first whose linkedMemberCount matches,
	/// or null if none does.
	/// </summary>
	public LinkAttackData getLinkAttackDataByMemberCount(int memberCount)
	{
		foreach(int id in m_LinkAtkList.Keys)
		{
			if(m_LinkAtkList[id].linkedMemberCount==memberCount)
			{
				return m_LinkAtkList[id];
			}
		}
		return null;
	}
	public PositionBalanceData getPositionBalanceDataByID(int id)
	{
		return m_PositionBalanceList[id];
	}
	/// <summary>
	/// Uses the same scan on offset, so callers must handle a null result.
	/// </summary>
	public PositionBalanceData getPositionBalanceDataByOffset(int offset)
	{
		foreach(int id in m_PositionBalanceList.Keys)
		{
			if(m_PositionBalanceList[id].offset==offset)
			{
				return m_PositionBalanceList[id];
			}
		}
		return null;
	}
	public ArmyTypebalanceData getArmyTypebalanceDataByID(int id)
	{
		return m_TypeBalanceList[id];
	}
	/// <summary>
	/// Returns cell i of row key, giving the string "-1" in place of a null cell or one matching
	/// the string.Empty comparison. An absent key throws KeyNotFoundException, and an index beyond
	/// the row throws ArgumentOutOfRangeException.
	/// </summary>
	public object FindList(Dictionary<int, ArrayList> list,int i,int key)
	{
		return list[key][i] == null || list[key][i] == string.Empty  ? "-1" : list[key][i];
	}
    public BattleBgType getBattleBgType(int BgID)
    {
        if (m_BattleBgTypeList.ContainsKey(BgID))
        {
            // The stored int is cast without a range check, so 2 gives SEA and a number outside 0
            // to 5 gives an unnamed enum value. An unknown BgID falls back to none.
            return (BattleBgType)m_BattleBgTypeList[BgID].type;
        }
        return BattleBgType.none;
    }
}
