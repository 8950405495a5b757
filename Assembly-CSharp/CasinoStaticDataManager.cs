/*
 * Loads the casino tables from the ClientProto bundle into four in-memory dictionaries keyed by
 * row id, and answers lookups for the shared casino settings and for game one's config, bonus and
 * reward rows. InitCasinoTable fills all four maps through the private Init methods. Each of those
 * turns columns 1 onward of every row into a typed record. CleanAll empties the maps again.
 * Lookups read only what has been loaded, so they return null or empty results until
 * InitCasinoTable has run, and the shared instance comes from getInctance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CasinoStaticDataManager
{
    /// <summary>
    /// Set on the first getInctance call and handed out on every later one.
    /// </summary>
    private static CasinoStaticDataManager instance;
    /// <summary>
    /// Each map is keyed by the row id of its own table; the shared config and game-one config maps
    /// are only ever read at id 1.
    /// </summary>
    Dictionary<int, Casino_Config> mShareConfig = new Dictionary<int, Casino_Config>();
    Dictionary<int, casino_game1_rewarding> mReward_Game01 = new Dictionary<int, casino_game1_rewarding>();
    Dictionary<int, Casino_game1_config> mConfig_Game01 = new Dictionary<int, Casino_game1_config>();
    Dictionary<int, Casino_game1_bonus> mBonus_Game01 = new Dictionary<int, Casino_game1_bonus>();

    public CasinoStaticDataManager() { }

    public static CasinoStaticDataManager getInctance()
    {
        if (instance == null)
        {
            instance = new CasinoStaticDataManager();
        }

        return instance;
    }

    /// <summary>
    /// Must run before InitCasinoTable is called again, because the Init methods use
    /// Dictionary.Add, which throws ArgumentException for any id already present.
    /// </summary>
    public void CleanAll()
    {
        mShareConfig.Clear();
        mReward_Game01.Clear();
        mConfig_Game01.Clear();
        mBonus_Game01.Clear();
    }

    /// <summary>
    /// Each load fills only its own map from its own table, so no step depends on another; an
    /// exception in one stops the loads after it.
    /// </summary>
    public void InitCasinoTable()
    {
        InitConfig_Share();
        InitBonus_GameOne();
        InitConfig_GameOne();
        InitReward_GameOne();
    }

    void InitConfig_Share()
    {
        // Each entry of the loaded map is one table row keyed by id; FindList is given a column
        // number and that id, and columns 1 onward hold the fields in the order assigned below.
        Dictionary<int, ArrayList> tTabledatadicArrayListMap = Utils.loadDataFromBundleAndFileName("ClientProto", "casino_config");
        foreach (int id in tTabledatadicArrayListMap.Keys)
        {
            Casino_Config tDataRow = new Casino_Config();
            tDataRow.ID = id;
            // Convert.ToInt32 gives 0 for a null cell and throws FormatException for text that is
            // not a whole number, so a malformed cell aborts the whole InitCasinoTable run.
            tDataRow.playcount = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 1, id));
            tDataRow.refillGold = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 2, id));
           
            mShareConfig.Add(id, tDataRow);
        }
    }

    void InitReward_GameOne()
    { 
        Dictionary<int, ArrayList> tTabledatadicArrayListMap = Utils.loadDataFromBundleAndFileName("ClientProto", "casino_game1_rewarding");
        foreach (int id in tTabledatadicArrayListMap.Keys)
        {
            casino_game1_rewarding tDataRow = new casino_game1_rewarding();
            tDataRow.ID = id;
            // Columns 1 and 2, level and point, are the pair that GetReward_GameOne and
            // GetAllRewardByLv_GameOne match on; columns 3 to 8 are three id and count pairs.
            tDataRow.game_lv = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 1, id));
            tDataRow.game_point = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 2, id));
            tDataRow.reward_item1_id = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 3, id));
            tDataRow.reward_item1_count = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 4, id));
            tDataRow.reward_item2_id = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 5, id));
            tDataRow.reward_item2_count = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 6, id));
            tDataRow.reward_item3_id = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 7, id));
            tDataRow.reward_item3_count = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 8, id));

            mReward_Game01.Add(id, tDataRow);
        }
    }

    void InitConfig_GameOne()
    {
        Dictionary<int, ArrayList> tTabledatadicArrayListMap = Utils.loadDataFromBundleAndFileName("ClientProto", "casino_game1_config");
        foreach (int id in tTabledatadicArrayListMap.Keys)
        {
            Casino_game1_config tDataRow = new Casino_game1_config();
            tDataRow.ID = id;
            tDataRow.lv1_use_cards = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 1, id));
            tDataRow.lv2_use_cards = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 2, id));
            tDataRow.lv3_use_cards = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 3, id));

            tDataRow.use_gold_exchange = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 4, id));

            tDataRow.lv1_dual_cardid = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 5, id));
            tDataRow.lv2_dual_cardid = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 6, id));
            tDataRow.lv3_dual_cardid = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 7, id));

            mConfig_Game01.Add(id, tDataRow);
        }
    }

    void InitBonus_GameOne()
    {
        Dictionary<int, ArrayList> tTabledatadicArrayListMap = Utils.loadDataFromBundleAndFileName("ClientProto", "casino_game1_bonus");
        foreach (int id in tTabledatadicArrayListMap.Keys)
        {
            Casino_game1_bonus tDataRow = new Casino_game1_bonus();
            tDataRow.ID = id;
            tDataRow.gamepoint = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 1, id));
            tDataRow.id_pair1 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 2, id));
            tDataRow.id_pair2 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 3, id));
            tDataRow.star_pair1 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 4, id));
            tDataRow.star_pair2 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 5, id));
            tDataRow.level_pair1 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 6, id));
            tDataRow.level_pair2 = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 7, id));
            tDataRow.level_straight = Convert.ToInt32(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 8, id));
            // The bonus column is cast straight to string rather than converted, so a cell held as
            // any other type throws InvalidCastException, while a null cell stays null.
            tDataRow.bonus = ( string)(BattleDataManager.getInstance.FindList(tTabledatadicArrayListMap, 9, id));

            mBonus_Game01.Add(id, tDataRow);
        }
    }

    /// <summary>
    /// Counts loaded bonus rows; 0 before InitCasinoTable or after CleanAll.
    /// </summary>
    public int GetBonusTotal()
    {
        return mBonus_Game01.Count;
    }

    public Casino_game1_bonus GetBonusById_GameOne(int ID)
    {
        if (mBonus_Game01.ContainsKey(ID))
        {
            return mBonus_Game01[ID];
        }
        return null;
    }

    /// <summary>
    /// Linear scan over all bonus rows; if several share the same gamepoint, which one comes back
    /// depends on dictionary enumeration order.
    /// </summary>
    public Casino_game1_bonus GetBonus_GameOne(int gamePoint)
    {
        foreach (Casino_game1_bonus item in mBonus_Game01.Values)
        {
            if (item.gamepoint == gamePoint)
            {
                return item;
            }
 
        }

        return null;
    }

    /// <summary>
    /// Only the row with id 1 is returned; null when the table had no row 1 or has not been loaded.
    /// </summary>
    public Casino_game1_config GetConfig_GameOne()
    {
        if (mConfig_Game01.ContainsKey(1))
        {
            return mConfig_Game01[1];
            
        }
        return null;
    }

    /// <summary>
    /// Builds a new map for one level keyed by game_point, e.g. rows (lv 2, point 10) and (lv 2,
    /// point 30) give keys 10 and 30. Two rows with the same level and point make Add throw
    /// ArgumentException.
    /// </summary>
    public Dictionary<int, casino_game1_rewarding> GetAllRewardByLv_GameOne(int gameLv)
    {
        Dictionary<int, casino_game1_rewarding> tDic = new Dictionary<int, casino_game1_rewarding>();
        foreach (casino_game1_rewarding item in mReward_Game01.Values)
        {
            if (item.game_lv == gameLv)
            {
                tDic.Add(item.game_point, item);
            }
        }

        return tDic;
    }

    /// <summary>
    /// Returns the first row matching both level and point, or null; unlike
    /// GetAllRewardByLv_GameOne, duplicate pairs do not throw here.
    /// </summary>
    public casino_game1_rewarding GetReward_GameOne(int gameLv, int gamePoint)
    {
        foreach (casino_game1_rewarding item in mReward_Game01.Values)
        {
            if (item.game_lv == gameLv && item.game_point == gamePoint)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Same id-1 rule as GetConfig_GameOne; null until the shared table has been loaded with a row
    /// 1.
    /// </summary>
    public Casino_Config GetConfig_Share()
    {
        if (mShareConfig.ContainsKey(1))
        {
            return mShareConfig[1];
        }
        return null;
    }
}
