/*
 * Loads enemy and stage tables for the story, weekly and treasure modes from the ClientProto
 * bundle and answers lookups on them through a lazily created shared EnemyManager. Each
 * enemy-table loader fills an id-to-EnemyData Hashtable and then calls its stage loader. The stage
 * loader turns each plan row into a StageData and files it in an EnemyWave per mission, keyed by
 * battle number. Stage rows take their win-condition text from conditionList at load time, so
 * loadConditionList must run before any stage loader, as reloadData does; ChangeLanguage later
 * rewrites that text for story and weekly stages. Before grouping, treasure stages are also linked
 * into branches through their nextPoint columns.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds the enemy and stage data for every mode; callers reach it through shareManager. Every
/// collection starts empty, so the load methods must run before any getter returns data.
/// </summary>
public class EnemyManager
{
    /// <summary>
    /// Backing instance for shareManager, created on first access and kept from then on.
    /// </summary>
    private static EnemyManager mEnermyManager;
    /// <summary>
    /// Story waves, one EnemyWave per MissionID; lookups scan the list and take the first match,
    /// and no method here clears it.
    /// </summary>
    private List<EnemyWave> enemyWaveList = new List<EnemyWave>();
    /// <summary>
    /// Filled only by loadStoryEnemyGroup and read by getStoryEnemyGroupById, keyed by the row key
    /// of the group table.
    /// </summary>
    private Dictionary<int, EnemyGroupData> enemyGroupList = new Dictionary<int, EnemyGroupData>();
    /// <summary>
    /// Story EnemyData keyed by the string id from column 0; the int getters format their argument
    /// into that string form.
    /// </summary>
    private Hashtable enemyList = new Hashtable();
    /// <summary>
    /// Weekly counterpart of enemyList, cleared and refilled by loadWeeklyEnemyTable.
    /// </summary>
    private Hashtable weeklyEnemyList = new Hashtable();
    /// <summary>
    /// Weekly waves, built the same way as enemyWaveList and likewise never cleared.
    /// </summary>
    private List<EnemyWave> weeklyEnemyWaveList = new List<EnemyWave>();
    /// <summary>
    /// Holds two kinds of entry: EnemyData under string ids from the treasure enemy table, and
    /// StageData under int stage ids from the treasure plan. Boxed keys of the two types never
    /// compare equal, so getTreasureEnemyById, which always passes a string, only reaches
    /// EnemyData.
    /// </summary>
    private Hashtable treasureEnemyList = new Hashtable();
	/// <summary>
	/// One treasure EnemyWave per MissionID, keyed by boxed int; replaced as a whole each time
	/// loadTreasureStageTable runs.
	/// </summary>
	private Hashtable treasureEnemyWaveList = new Hashtable();
    /// <summary>
    /// Win-condition rows keyed by condition id; each row holds one text per language at the column
    /// equal to the language value plus one, e.g. language value 2 reads column 3. It starts empty,
    /// so stage loaders that index it throw KeyNotFoundException until loadConditionList has run.
    /// </summary>
    private Dictionary<int, ArrayList> conditionList = new Dictionary<int, ArrayList>();

    public EnemyManager()
    {
    }

    public static EnemyManager shareManager
    {
        get
        {
            // The first read constructs the instance; later reads return that same object.
            if (mEnermyManager == null)
            {
                mEnermyManager = new EnemyManager();
            }
            return mEnermyManager;
        }
    }

    /// it seem old now 
    private void loadStoryEnemyGroup()
    {
        // For each row key, columns 1 to 19 are copied into the matching cardId slots and slot 0
        // is left untouched. Dictionary.Add throws on a key already in enemyGroupList, so a second
        // call on the same instance fails.
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "storymode_enemy_group");
        foreach (int key in result.Keys)
        {
            EnemyGroupData groupData = new EnemyGroupData();
            groupData.id = key;

            for (int i = 1; i < 20; i++)
            {
                groupData.cardId[i] = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(result, i, key));
            }
            enemyGroupList.Add(key, groupData);
        }
    }

    // load win_condition table from bundle 
    // This table is for onLanguageChanging
    public void loadConditionList()
    {
        // Replaces the whole table reference rather than merging, so every language column of
        // every condition comes from this one read.
        conditionList = Utils.loadDataFromBundleAndFileName("ClientProto", "win_condition");
    }

    // Load enemy list for story mode 
    public void loadEnemyTable()
    {
        // Clearing first lets the enemy table be reloaded, because Hashtable.Add throws on a
        // duplicate id; the story waves filled by loadStagePoolTable are not cleared.
        enemyList.Clear();
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "storymode_enemy_list");
        foreach (int key in result.Keys)
        {
            Debug.Log("key" + key);
            ArrayList list = result[key];
            // Columns 0 and 1 are cast directly to string and columns 2 to 26 go through
            // Convert.ToInt32. A row with fewer than 27 cells therefore throws
            // ArgumentOutOfRangeException, and a non-numeric cell throws FormatException.
            string id = (string)list[0];
            string cardImageID = (string)list[1];
            int AIID = System.Convert.ToInt32(list[2]);
            int level = System.Convert.ToInt32(list[3]);
            int hp = System.Convert.ToInt32(list[4]);
            int attack = System.Convert.ToInt32(list[5]);
            int cd = System.Convert.ToInt32(list[6]);
            int ac = System.Convert.ToInt32(list[7]);
            int dodge = System.Convert.ToInt32(list[8]);
            int anger = System.Convert.ToInt32(list[9]);
            int activeSkill = System.Convert.ToInt32(list[10]);
            int passiveSkill = System.Convert.ToInt32(list[11]);
            int attachSkill = System.Convert.ToInt32(list[12]);
            int dropItemId1 = System.Convert.ToInt32(list[13]);
            int dropItemRate1 = System.Convert.ToInt32(list[14]);
            int dropItemId2 = System.Convert.ToInt32(list[15]);
            int dropItemRate2 = System.Convert.ToInt32(list[16]);
            int dropItemId3 = System.Convert.ToInt32(list[17]);
            int dropItemRate3 = System.Convert.ToInt32(list[18]);
            int cardNameId = System.Convert.ToInt32(list[19]);
            int category = System.Convert.ToInt32(list[20]);
            int armyType1 = System.Convert.ToInt32(list[21]);
            int armyType2 = System.Convert.ToInt32(list[22]);
            int star = System.Convert.ToInt32(list[23]);
            int infoTextId = System.Convert.ToInt32(list[24]);
            int attackEffect = System.Convert.ToInt32(list[25]);
            int starMax = System.Convert.ToInt32(list[26]);

            EnemyData enemy = new EnemyData();
            enemy.Id = id;
            enemy.CardImageID = cardImageID;
            enemy.AIID = AIID;
            enemy.ActiveSkillID = activeSkill;
            enemy.PassiveSkillID = passiveSkill;
            enemy.AttachSkill = attachSkill;
            enemy.Anger = anger;
            enemy.Cd = cd;
            enemy.Ac = ac;
            enemy.Dodge = dodge;
            enemy.Attack = attack;
            enemy.Level = level;
            enemy.Hp = hp;
            enemy.dropItemId1 = dropItemId1;
            enemy.dropItemRate1 = dropItemRate1;
            enemy.dropItemId2 = dropItemId2;
            enemy.dropItemRate2 = dropItemRate2;
            enemy.dropItemId3 = dropItemId3;
            enemy.dropItemRate3 = dropItemRate3;
            enemy.cardNameId = cardNameId;
            enemy.category = category;
            enemy.armyType1 = armyType1;
            enemy.armyType2 = armyType2;
            enemy.star = star;
            enemy.infoTextId = infoTextId;
            enemy.attackEffect = attackEffect;
            enemy.starMax = starMax;

            enemyList.Add(id, enemy);
        }
        // Chained here so that a story reload also rereads the plan; stages keep only enemy ids
        // per slot, and createEnemy resolves those ids against enemyList.
        loadStagePoolTable();
    }

    // Load stage table for story mode 
    public void loadStagePoolTable()
    {
        // Reads the story plan rows. Column 9 is both stored as winConditionId and used to pick
        // the current-language text, and columns 10 to 23 are drop and reward settings.
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "storymode_stage_enemy_plan");
        foreach (int key in result.Keys)
        {
            EnemyWave wave = new EnemyWave();

            ArrayList list = result[key];
            int id = System.Convert.ToInt32(list[0]);
            int MissionID = System.Convert.ToInt32(list[1]);
            int battleNo = System.Convert.ToInt32(list[2]);
            int enemyCount = System.Convert.ToInt32(list[3]);
            int pos1Enermy = System.Convert.ToInt32(list[4]);
            int pos2Enermy = System.Convert.ToInt32(list[5]);
            int pos3Enermy = System.Convert.ToInt32(list[6]);
            int pos4Enermy = System.Convert.ToInt32(list[7]);
            int pos5Enermy = System.Convert.ToInt32(list[8]);
            int winConditionId = System.Convert.ToInt32(list[9]);
            // Resolved once, in the language active at load time; ChangeLanguage later overwrites
            // it using the stored winConditionId.
            string winCondition = (string)conditionList[System.Convert.ToInt32(list[9])][(int)MultiLanguage.getCurrentLanguage + 1];
            float rateAidBoxOnHit = System.Convert.ToSingle(list[10]);
            float rateAidBoxWhenDie = System.Convert.ToSingle(list[11]);
            int countAidBoxOnce = System.Convert.ToInt32(list[12]);
            int countAidBoxRecover = System.Convert.ToInt32(list[13]);
            float rateMoneyOnHit = System.Convert.ToSingle(list[14]);
            int countMoneyOnHit = System.Convert.ToInt32(list[15]);
            float rateMoneyWhenDie = System.Convert.ToSingle(list[16]);
            int countMoneyWhenDie = System.Convert.ToInt32(list[17]);
            float dropRateRevise1 = System.Convert.ToSingle(list[18]);
            float dropRateRevise2 = System.Convert.ToSingle(list[19]);
            float dropRateRevise3 = System.Convert.ToSingle(list[20]);
            int dropCardLv = System.Convert.ToInt32(list[21]);
            float dropRateMap = System.Convert.ToSingle(list[22]);//[手動]==>[掉圖率]
            int dropMapId = System.Convert.ToInt32(list[23]); //[手動]==>[指定掉圖ID]
            StageData data = new StageData(id, battleNo, enemyCount, pos1Enermy, pos2Enermy, pos3Enermy, pos4Enermy, pos5Enermy, winCondition);
            data.winConditionId = winConditionId;
            // The rate setters on StageData divide by 100, so a cell of 25 is stored as 0.25; the
            // count setters and dropRateRevise setters keep the value as read.
            data.rateAidBoxOnHit = rateAidBoxOnHit;
            data.rateAidBoxWhenDie = rateAidBoxWhenDie;
            data.countAidBoxOnce = countAidBoxOnce;
            data.countAidBoxRecover = countAidBoxRecover;
            data.rateMoneyOnHit = rateMoneyOnHit;
            data.countMoneyOnHit = countMoneyOnHit;
            data.rateMoneyWhenDie = rateMoneyWhenDie;
            data.countMoneyWhenDie = countMoneyWhenDie;
            data.dropRateRevise1 = dropRateRevise1;
            data.dropRateRevise2 = dropRateRevise2;
            data.dropRateRevise3 = dropRateRevise3;
            data.dropCardLv = dropCardLv;
            data.dropRateMap = dropRateMap;
            data.dropMapId = dropMapId;

            bool isContansWave = false;
            // Find-or-create by MissionID: rows (mission 10, battle 1), (10, 2) and (11, 1) yield
            // two waves, with mission 10 holding battles 1 and 2. When a match is found, the
            // EnemyWave created at the top of this iteration is discarded.
            foreach (EnemyWave w in enemyWaveList)
            {
                if (w.MissionID == MissionID)
                {
                    isContansWave = true;
                    wave = w;
                    break;
                }
            }
            if (!isContansWave)
            {
                enemyWaveList.Add(wave);
                wave.MissionID = MissionID;
            }
            // AddStageData ignores a battle number already present, so on a second load into the
            // same waves the StageData from the first load stays in place.
            wave.AddStageData(battleNo, data);
        }
    }

    /// <summary>
    /// Weekly counterpart of loadEnemyTable: it uses the same 27-column layout, fills
    /// weeklyEnemyList, and then loads the weekly plan.
    /// </summary>
    public void loadWeeklyEnemyTable()
    {
        weeklyEnemyList.Clear();
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "weekly_mission_enemy_list");
        foreach (int key in result.Keys)
        {
            ArrayList list = result[key];
            string id = (string)list[0];
            string cardImageID = (string)list[1];
            int AIID = System.Convert.ToInt32(list[2]);
            int level = System.Convert.ToInt32(list[3]);
            int hp = System.Convert.ToInt32(list[4]);
            int attack = System.Convert.ToInt32(list[5]);
            int cd = System.Convert.ToInt32(list[6]);
            int ac = System.Convert.ToInt32(list[7]);
            int dodge = System.Convert.ToInt32(list[8]);
            int anger = System.Convert.ToInt32(list[9]);
            int activeSkill = System.Convert.ToInt32(list[10]);
            int passiveSkill = System.Convert.ToInt32(list[11]);
            int attachSkill = System.Convert.ToInt32(list[12]);
            int dropItemId1 = System.Convert.ToInt32(list[13]);
            int dropItemRate1 = System.Convert.ToInt32(list[14]);
            int dropItemId2 = System.Convert.ToInt32(list[15]);
            int dropItemRate2 = System.Convert.ToInt32(list[16]);
            int dropItemId3 = System.Convert.ToInt32(list[17]);
            int dropItemRate3 = System.Convert.ToInt32(list[18]);
            int cardNameId = System.Convert.ToInt32(list[19]);
            int category = System.Convert.ToInt32(list[20]);
            int armyType1 = System.Convert.ToInt32(list[21]);
            int armyType2 = System.Convert.ToInt32(list[22]);
            int star = System.Convert.ToInt32(list[23]);
            int infoTextId = System.Convert.ToInt32(list[24]);
            int attackEffect = System.Convert.ToInt32(list[25]);
            int starMax = System.Convert.ToInt32(list[26]);

            EnemyData enemy = new EnemyData();
            enemy.Id = id;
            enemy.CardImageID = cardImageID;
            enemy.AIID = AIID;
            enemy.ActiveSkillID = activeSkill;
            enemy.PassiveSkillID = passiveSkill;
            enemy.AttachSkill = attachSkill;
            enemy.Anger = anger;
            enemy.Cd = cd;
            enemy.Ac = ac;
            enemy.Dodge = dodge;
            enemy.Attack = attack;
            enemy.Level = level;
            enemy.Hp = hp;
            enemy.dropItemId1 = dropItemId1;
            enemy.dropItemRate1 = dropItemRate1;
            enemy.dropItemId2 = dropItemId2;
            enemy.dropItemRate2 = dropItemRate2;
            enemy.dropItemId3 = dropItemId3;
            enemy.dropItemRate3 = dropItemRate3;
            enemy.cardNameId = cardNameId;
            enemy.category = category;
            enemy.armyType1 = armyType1;
            enemy.armyType2 = armyType2;
            enemy.star = star;
            enemy.infoTextId = infoTextId;
            enemy.attackEffect = attackEffect;
            enemy.starMax = starMax;

            // Hashtable.Add throws on an id repeated within the table; the Clear above covers ids
            // left over from an earlier load.
            weeklyEnemyList.Add(id, enemy);
        }
        loadWeeklyStagePoolTable();
    }

    /// <summary>
    /// Uses the same column layout and find-or-create grouping as loadStagePoolTable, but fills
    /// weeklyEnemyWaveList; it depends on conditionList in the same way.
    /// </summary>
    public void loadWeeklyStagePoolTable()
    {
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "weekly_mission_enemy_plan");
        foreach (int key in result.Keys)
        {
            EnemyWave wave = new EnemyWave();

            ArrayList list = result[key];
            int id = System.Convert.ToInt32(list[0]);
            int MissionID = System.Convert.ToInt32(list[1]);
            int battleNo = System.Convert.ToInt32(list[2]);
            int enemyCount = System.Convert.ToInt32(list[3]);
            int pos1Enermy = System.Convert.ToInt32(list[4]);
            int pos2Enermy = System.Convert.ToInt32(list[5]);
            int pos3Enermy = System.Convert.ToInt32(list[6]);
            int pos4Enermy = System.Convert.ToInt32(list[7]);
            int pos5Enermy = System.Convert.ToInt32(list[8]);
            int winConditionId = System.Convert.ToInt32(list[9]);
            string winCondition = (string)conditionList[System.Convert.ToInt32(list[9])][(int)MultiLanguage.getCurrentLanguage + 1];
            float rateAidBoxOnHit = System.Convert.ToSingle(list[10]);
            float rateAidBoxWhenDie = System.Convert.ToSingle(list[11]);
            int countAidBoxOnce = System.Convert.ToInt32(list[12]);
            int countAidBoxRecover = System.Convert.ToInt32(list[13]);
            float rateMoneyOnHit = System.Convert.ToSingle(list[14]);
            int countMoneyOnHit = System.Convert.ToInt32(list[15]);
            float rateMoneyWhenDie = System.Convert.ToSingle(list[16]);
            int countMoneyWhenDie = System.Convert.ToInt32(list[17]);
            float dropRateRevise1 = System.Convert.ToSingle(list[18]);
            float dropRateRevise2 = System.Convert.ToSingle(list[19]);
            float dropRateRevise3 = System.Convert.ToSingle(list[20]);
            int dropCardLv = System.Convert.ToInt32(list[21]);
            float dropRateMap = System.Convert.ToSingle(list[22]);//[手動]==>[掉圖率]
            int dropMapId = System.Convert.ToInt32(list[23]); //[手動]==>[指定掉圖ID]
            StageData data = new StageData(id, battleNo, enemyCount, pos1Enermy, pos2Enermy, pos3Enermy, pos4Enermy, pos5Enermy, winCondition);
            data.winConditionId = winConditionId;
            data.rateAidBoxOnHit = rateAidBoxOnHit;
            data.rateAidBoxWhenDie = rateAidBoxWhenDie;
            data.countAidBoxOnce = countAidBoxOnce;
            data.countAidBoxRecover = countAidBoxRecover;
            data.rateMoneyOnHit = rateMoneyOnHit;
            data.countMoneyOnHit = countMoneyOnHit;
            data.rateMoneyWhenDie = rateMoneyWhenDie;
            data.countMoneyWhenDie = countMoneyWhenDie;
            data.dropRateRevise1 = dropRateRevise1;
            data.dropRateRevise2 = dropRateRevise2;
            data.dropRateRevise3 = dropRateRevise3;
            data.dropCardLv = dropCardLv;
            data.dropRateMap = dropRateMap;
            data.dropMapId = dropMapId;

            bool isContansWave = false;
            foreach (EnemyWave w in weeklyEnemyWaveList)
            {
                if (w.MissionID == MissionID)
                {
                    isContansWave = true;
                    wave = w;
                    break;
                }
            }
            if (!isContansWave)
            {
                weeklyEnemyWaveList.Add(wave);
                wave.MissionID = MissionID;
            }

            wave.AddStageData(battleNo, data);
        }
    }

    /// <summary>
    /// Treasure counterpart of loadEnemyTable. The Clear also drops the StageData entries that
    /// loadTreasureStageTable put in the same table, which is why the stage table is reloaded right
    /// after.
    /// </summary>
    public void loadTreasureEnemyTable()
    {
        treasureEnemyList.Clear();
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "TreasureMode_enemy_list");
        foreach (int key in result.Keys)
        {
            ArrayList list = result[key];
            string id = (string)list[0];
            string cardImageID = (string)list[1];
            int AIID = System.Convert.ToInt32(list[2]);
            int level = System.Convert.ToInt32(list[3]);
            int hp = System.Convert.ToInt32(list[4]);
            int attack = System.Convert.ToInt32(list[5]);
            int cd = System.Convert.ToInt32(list[6]);
            int ac = System.Convert.ToInt32(list[7]);
            int dodge = System.Convert.ToInt32(list[8]);
            int anger = System.Convert.ToInt32(list[9]);
            int activeSkill = System.Convert.ToInt32(list[10]);
            int passiveSkill = System.Convert.ToInt32(list[11]);
            int attachSkill = System.Convert.ToInt32(list[12]);
            int dropItemId1 = System.Convert.ToInt32(list[13]);
            int dropItemRate1 = System.Convert.ToInt32(list[14]);
            int dropItemId2 = System.Convert.ToInt32(list[15]);
            int dropItemRate2 = System.Convert.ToInt32(list[16]);
            int dropItemId3 = System.Convert.ToInt32(list[17]);
            int dropItemRate3 = System.Convert.ToInt32(list[18]);
            int cardNameId = System.Convert.ToInt32(list[19]);
            int category = System.Convert.ToInt32(list[20]);
            int armyType1 = System.Convert.ToInt32(list[21]);
            int armyType2 = System.Convert.ToInt32(list[22]);
            int star = System.Convert.ToInt32(list[23]);
            int infoTextId = System.Convert.ToInt32(list[24]);
            int attackEffect = System.Convert.ToInt32(list[25]);
            int starMax = System.Convert.ToInt32(list[26]);

            EnemyData enemy = new EnemyData();
            enemy.Id = id;
            enemy.CardImageID = cardImageID;
            enemy.AIID = AIID;
            enemy.ActiveSkillID = activeSkill;
            enemy.PassiveSkillID = passiveSkill;
            enemy.Anger = anger;
            enemy.Cd = cd;
            enemy.Ac = ac;
            enemy.Dodge = dodge;
            enemy.Attack = attack;
            enemy.Level = level;
            enemy.Hp = hp;
            enemy.AttachSkill = attachSkill;
            enemy.dropItemId1 = dropItemId1;
            enemy.dropItemId2 = dropItemId2;
            enemy.dropItemId3 = dropItemId3;
            enemy.dropItemRate1 = dropItemRate1;
            enemy.dropItemRate2 = dropItemRate2;
            enemy.dropItemRate3 = dropItemRate3;
            enemy.cardNameId = cardNameId;
            enemy.category = category;
            enemy.armyType1 = armyType1;
            enemy.armyType2 = armyType2;
            enemy.star = star;
            enemy.infoTextId = infoTextId;
            enemy.attackEffect = attackEffect;
            enemy.starMax = starMax;

            treasureEnemyList.Add(id, enemy);
        }
        loadTreasureStageTable();
    }

    /// <summary>
    /// Builds treasure StageData from 26 columns, the last two being nextPoint links. Each stage
    /// goes into treasureEnemyList by stage id and into stageDataList, and the list is then linked
    /// and grouped by mission.
    /// </summary>
    public void loadTreasureStageTable()
    {
        List<StageData> stageDataList = new List<StageData>();

        for (int i = 0; i < 1; i++) // load file once
        {
            Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "TreasureMode_enemy_plan");
            foreach (int key in result.Keys)
            {
                ArrayList list = result[key];
                int id = System.Convert.ToInt32(list[0]);
                int MissionID = System.Convert.ToInt32(list[1]);
                int battleNo = System.Convert.ToInt32(list[2]);
                int enemyCount = System.Convert.ToInt32(list[3]);
                int pos1Enermy = System.Convert.ToInt32(list[4]);
                int pos2Enermy = System.Convert.ToInt32(list[5]);
                int pos3Enermy = System.Convert.ToInt32(list[6]);
                int pos4Enermy = System.Convert.ToInt32(list[7]);
                int pos5Enermy = System.Convert.ToInt32(list[8]);
                int winConditionId = System.Convert.ToInt32(list[9]);
                string winCondition = (string)conditionList[System.Convert.ToInt32(list[9])][(int)MultiLanguage.getCurrentLanguage + 1];
                float rateAidBoxOnHit = System.Convert.ToSingle(list[10]);
                float rateAidBoxWhenDie = System.Convert.ToSingle(list[11]);
                int countAidBoxOnce = System.Convert.ToInt32(list[12]);
                int countAidBoxRecover = System.Convert.ToInt32(list[13]);
                float rateMoneyOnHit = System.Convert.ToSingle(list[14]);
                int countMoneyOnHit = System.Convert.ToInt32(list[15]);
                float rateMoneyWhenDie = System.Convert.ToSingle(list[16]);
                int countMoneyWhenDie = System.Convert.ToInt32(list[17]);
                float dropRateRevise1 = System.Convert.ToSingle(list[18]);
                float dropRateRevise2 = System.Convert.ToSingle(list[19]);
                float dropRateRevise3 = System.Convert.ToSingle(list[20]);
                int dropCardLv = System.Convert.ToInt32(list[21]);
                float dropRateMap = System.Convert.ToSingle(list[22]);//[手動]==>[掉圖率]
                int dropMapId = System.Convert.ToInt32(list[23]); //[手動]==>[指定掉圖ID]
                int nextPoint1 = System.Convert.ToInt32(list[24]);
                int nextPoint2 = System.Convert.ToInt32(list[25]);

                StageData data = new StageData(id, battleNo, enemyCount, pos1Enermy, pos2Enermy, pos3Enermy, pos4Enermy, pos5Enermy, winCondition);
                data.winConditionId = winConditionId;
                // Only treasure stages get MissionID set; story and weekly StageData keep 0, and
                // GroupStageData uses this value to pick the wave.
                data.MissionID = MissionID;
                data.rateAidBoxOnHit = rateAidBoxOnHit;
                data.rateAidBoxWhenDie = rateAidBoxWhenDie;
                data.countAidBoxOnce = countAidBoxOnce;
                data.countAidBoxRecover = countAidBoxRecover;
                data.rateMoneyOnHit = rateMoneyOnHit;
                data.countMoneyOnHit = countMoneyOnHit;
                data.rateMoneyWhenDie = rateMoneyWhenDie;
                data.countMoneyWhenDie = countMoneyWhenDie;
                data.dropRateRevise1 = dropRateRevise1;
                data.dropRateRevise2 = dropRateRevise2;
                data.dropRateRevise3 = dropRateRevise3;
                data.dropCardLv = dropCardLv;
                data.dropRateMap = dropRateMap;
                data.dropMapId = dropMapId;
                data.nextPoint_1 = nextPoint1;
                data.nextPoint_2 = nextPoint2;

                // The int key does not collide with the string-keyed EnemyData; Add throws on a
                // repeated stage id.
                treasureEnemyList.Add(id, data);

                // List position matters: nextPoint values are resolved as 1-based indexes into
                // this list, in the order result.Keys was enumerated, not as stage ids.
                stageDataList.Add(data); // for group data
            }
        }

        // 將同任務與同場次的資料recursive整理成StageData list形態存放 每組BattleData皆有自己BattleNo 若某任務場次有三個隨機關卡則BattleNo為 4,5,6
        Hashtable result2 = GroupStageData(stageDataList);
        // The previous grouping is dropped rather than merged, so waves from an earlier load do
        // not linger.
        treasureEnemyWaveList = result2;
    }

    /// <summary>
    /// Links each stage to its nextPoint children and files stages into one EnemyWave per
    /// MissionID, keyed by BattleNo. The Hashtable key is the boxed MissionID, which is what
    /// getTreasureEnemyWaveByID looks up.
    /// </summary>
    public Hashtable GroupStageData(List<StageData> list)
    {
        Hashtable hash = new Hashtable();

        // The ChildStageCount check runs before this iteration's recursiveSetChild. It therefore
        // only skips a stage whose two children were already linked while recursing from an
        // earlier stage in the list; a forked stage that comes first still shows zero children and
        // is grouped. Stages reached earlier as children are still grouped under their own battle
        // number.
        foreach (StageData s in list)
        {
            // 如果自己是叉路 從「子關卡」開始印
            if (s.ChildStageCount >= 2)
                continue;
            // 先把全部的子關卡先印一遍
            recursiveSetChild(s, list);
            // 設定Hashtable 將每一場任務的所有場次會遇到的SatgeData存一起 key是MissionID
            int missionId = s.MissionID;
            EnemyWave enemyWave = null;
            // Find-or-create: the first stage seen for a mission creates its wave, and later
            // stages of that mission reuse it.
            if (hash.ContainsKey(missionId))
            {
                enemyWave = (EnemyWave)hash[missionId];
            }
            else
            {
                enemyWave = new EnemyWave();
                enemyWave.MissionID = missionId;
                hash.Add(missionId, enemyWave);
            }

            // If two stages of one mission share a BattleNo, the first one reached in list order
            // is kept and AddStageData drops the rest.
            enemyWave.AddStageData(s.BattleNo, s);
        }

        return hash;
    }

    public void recursivePrintSelf(StageData start)
    {
        if (start != null)
        {
            for (int i = 0; i < start.ChildStageCount; i++)
            {
                recursivePrintSelf(start.getChildStageIndex(i));
            }
        }
    }

    /// <summary>
    /// Depth-first linking: nextPoint_1 is linked before nextPoint_2, so child index 0 is the
    /// nextPoint_1 stage when both are set. addChildStage skips duplicates, but there is no visited
    /// check, so the links must not form a cycle or the recursion does not end. Shared subtrees are
    /// walked again each time they are reached.
    /// </summary>
    public void recursiveSetChild(StageData self, List<StageData> stageList)
    {
        if (self != null)
        {
            if (self.nextPoint_1 != 0)
            {
                // Example: a nextPoint_1 of 3 picks stageList[2], the third stage added. A value
                // of 0 means no link, and a value above the list count throws
                // ArgumentOutOfRangeException.
                StageData stage1 = stageList[self.nextPoint_1 - 1];
                self.addChildStage(stage1);
                recursiveSetChild(stage1, stageList);
            }
            if (self.nextPoint_2 != 0)
            {
                StageData stage2 = stageList[self.nextPoint_2 - 1];
                self.addChildStage(stage2);
                recursiveSetChild(stage2, stageList);
            }
        }
    }

    /// get EnemyData by id 
    public EnemyData getStoryEnemyById(int enemyID)
    {
        // The int is formatted to its string key, e.g. 1203 becomes "1203"; Hashtable returns null
        // for an absent key, so an unknown id yields null.
        return (EnemyData)enemyList[string.Format("{0}", enemyID)];
    }

    public EnemyData getStoryEnemyById(string enemyID)
    {
        // The string is used as given, so "01203" and "1203" are different keys.
        return (EnemyData)enemyList[enemyID];
    }

    public EnemyData getTreasureEnemyById(int enemyID)
    {
        // Because the id is formatted to a string, only treasure EnemyData entries are reachable,
        // never the int-keyed StageData in the same table.
        return (EnemyData)treasureEnemyList[string.Format("{0}", enemyID)];
    }

    public EnemyData getTreasureEnemyById(string enemyID)
    {
        return (EnemyData)treasureEnemyList[enemyID];
    }

    public EnemyData getWeeklyEnemyById(int enemyID)
    {
        // Returns null for an id not in the weekly table, like the story getters.
        return (EnemyData)weeklyEnemyList[string.Format("{0}", enemyID)];
    }

    public EnemyData getWeeklyEnemyById(string enemyID)
    {
        return (EnemyData)weeklyEnemyList[enemyID];
    }

    public EnemyGroupData getStoryEnemyGroupById(int missionId)
    {
        // The Dictionary indexer throws KeyNotFoundException for an unknown id, unlike the
        // Hashtable getters, which return null.
        return enemyGroupList[missionId];
    }

    /// get StageData data by missionID and battle number 
    public StageData getStageDataByMissionIdAndbattleId(int missionID, int battleId)
    {
        // Returns from the first wave whose MissionID matches even if that wave lacks the battle.
        // The result is then null, just as when no wave matches.
        foreach (EnemyWave wave in enemyWaveList)
        {
            if (wave.MissionID == missionID)
            {
                return wave.getStageData(battleId);
            }
        }
        return null;
    }

    public StageData getWeeklyStageByMissionIdAndbattleId(int missionID, int battleId)
    {
        // Same first-match rule as the story lookup, over the weekly waves.
        foreach (EnemyWave wave in weeklyEnemyWaveList)
        {
            if (wave.MissionID == missionID)
            {
                return wave.getStageData(battleId);
            }
        }
        return null;
    }

    /// get EnemyWave data by missionID 
    public EnemyWave getEnemyWaveByID(int missionID)
    {
        // Linear scan over story waves; returns null when the mission is absent.
        foreach (EnemyWave wave in enemyWaveList)
        {
            if (wave.MissionID == missionID)
            {
                return wave;
            }
        }
        return null;
    }

    public EnemyWave getWeeklyWaveByID(int missionID)
    {
        foreach (EnemyWave wave in weeklyEnemyWaveList)
        {
            if (wave.MissionID == missionID)
            {
                return wave;
            }
        }
        return null;
    }

    public EnemyWave getTreasureEnemyWaveByID(int planID)
    {
        // ContainsKey guards the cast; the argument is matched against the MissionID keys set by
        // GroupStageData.
        if (treasureEnemyWaveList.ContainsKey(planID))
        {
            return (EnemyWave)treasureEnemyWaveList[planID];
        }
        return null;
    }

    /// <summary>
    /// Builds a CharacterLogic for each occupied slot of a story stage. stage is 0-based while
    /// battle numbers start at 1, so stage 0 reads battle 1. The stage's own ids only mark which of
    /// the five slots are occupied; the enemy placed there comes from ids, taken in slot order.
    /// Example: slots 101,0,205,0,0 with ids 7,9 put enemy 7 at position 0 and enemy 9 at position
    /// 2.
    /// </summary>
    public List<CharacterLogic> createEnemyListByMission(int missionID, int stage, List<int> ids)
    {
        List<CharacterLogic> result = new List<CharacterLogic>();
        // An unknown mission gives null here and the next line throws NullReferenceException; a
        // missing battle throws the same way inside the loop.
        EnemyWave wave = getEnemyWaveByID(missionID);
        StageData sourey = wave.getStageData(stage + 1);
        int index = 0;
        for (int i = 0; i < 5; i++)
        {
            int id = sourey.enemyIDByPos(i);
            if (id != 0)
            {
                Debug.Log("Max" + ids.Count + "index " + index);
                // ids needs at least as many entries as there are occupied slots, or this throws
                // ArgumentOutOfRangeException; extra entries are ignored.
                int enermyId = ids[index];
                // Every enemy here is created with player index 1 and its slot number as position.
                CharacterLogic enemyLogic = createEnemy(enermyId, 1, i);
                result.Add(enemyLogic);
                index++;
            }
        }
        return result;
    }

    /// create CharacterLogic by id 
    public CharacterLogic createEnemy(int enemyID, int playerIndex, int position)
    {
        // Reads only the story enemy table; an unknown id passes null EnemyData on to setData.
        CharacterLogic logic = new CharacterLogic();
        EnemyData enemy = (EnemyData)enemyList[string.Format("{0}", enemyID)];
        logic.setData(playerIndex, position, enemy);
        return logic;
    }

    /// return win condition by index
    public string getWinCondition(int idx)
    {
        // Unknown ids give an empty string instead of throwing; a known id whose row lacks the
        // current language column throws ArgumentOutOfRangeException.
        if (conditionList.ContainsKey(idx))
        {
            return (string)conditionList[idx][(int)MultiLanguage.getCurrentLanguage + 1];
        }
        else
        {
            return string.Empty;
        }
    }

    /// Update languate data by onLanguageChanging 
    public void ChangeLanguage()
    {
        // Story Table
        Dictionary<int, ArrayList> result = Utils.loadDataFromBundleAndFileName("ClientProto", "storymode_stage_enemy_plan");
        // The plan file is reread only to recover each row's MissionID and battle number. The new
        // text comes from conditionList through the winConditionId stored on the existing
        // StageData, so conditionList must already contain every id in use.
        foreach (int key in result.Keys)
        {
            ArrayList list = result[key];
            int MissionID = System.Convert.ToInt32(list[1]);
            int battleNo = System.Convert.ToInt32(list[2]);

            foreach (EnemyWave w in enemyWaveList)
            {
                if (w.MissionID == MissionID)
                {
                    // getStageData returns null when a wave lacks that battle, which would throw
                    // here. Treasure stages are not visited, so they keep their load-time text.
                    var text = (string)conditionList[w.getStageData(battleNo).winConditionId][(int)MultiLanguage.getCurrentLanguage + 1];
                    w.getStageData(battleNo).winCondition = text;
                    break;
                }
            }
        }

        // Weekly Table
        Dictionary<int, ArrayList> result2 = Utils.loadDataFromBundleAndFileName("ClientProto", "weekly_mission_enemy_plan");
        // Same refresh pass, applied to the weekly waves.
        foreach (int key in result2.Keys)
        {
            ArrayList list = result2[key];
            int MissionID = System.Convert.ToInt32(list[1]);
            int battleNo = System.Convert.ToInt32(list[2]);

            foreach (EnemyWave w in weeklyEnemyWaveList)
            {
                if (w.MissionID == MissionID)
                {
                    var text = (string)conditionList[w.getStageData(battleNo).winConditionId][(int)MultiLanguage.getCurrentLanguage + 1];
                    w.getStageData(battleNo).winCondition = text;
                    break;
                }
            }
        }
    }

    public void reloadData()
    {
        // Order matters: conditionList is loaded first because each enemy loader chains into a
        // stage loader that indexes it. Treasure tables are not reloaded here, and the story and
        // weekly wave lists are not cleared, so their StageData from the first load are kept.
        loadConditionList();
        loadEnemyTable();
        loadWeeklyEnemyTable();
    }
}

/// <summary>
/// Collects the StageData of one mission, one per battle number.
/// </summary>
public class EnemyWave // Wave ==> Mission
{
    private int _missionID;
    private int _waveLength;
    public int MissionID
    {
        set { _missionID = value; }
        get { return _missionID; }
    }
    public int WaveLength
    {
        // Counts stored battles, not the highest battle number: battles 4, 5 and 6 give 3.
        get { return _waves.Count; }
    }
    /// <summary>
    /// Key is BattleNo; each key and each StageData object appears at most once.
    /// </summary>
    private Dictionary<int, StageData> _waves = new Dictionary<int, StageData>(); // key = battle number ==> Stage data 

    public EnemyWave()
    {
    }

    public StageData getStageData(int battleId)
    {
        // Returns null for a missing battle, so callers must check before use.
        if (_waves.ContainsKey(battleId))
        {
            return _waves[battleId];
        }
        else
        {
            return null;
        }
    }

    public void AddStageData(int battleId, StageData data)
    {
        // First write wins: a battle number already present, or a StageData object already stored
        // under another battle number, is ignored without error. ContainsValue scans every entry.
        if (!_waves.ContainsKey(battleId) && !_waves.ContainsValue(data))
        {
            _waves.Add(battleId, data);
        }
    }
}

/// <summary>
/// One battle's five enemy slots, win-condition text, drop and reward settings and, in treasure
/// mode, links to the stages that follow it.
/// </summary>
public class StageData
{
    private int _id;
    private int _battleNo;
    private int _enemyCount;
    private string _winCondition;
    private int _winConditionId;
    private int _missionId;
    private float _rateAidBoxOnHit;
    private float _rateAidBoxWhenDie;
    private int _countAidBoxOnce;
    private int _countAidBoxRecover;
    private float _rateMoneyOnHit;
    private int _countMoneyOnHit;
    private float _rateMoneyWhenDie;
    private int _countMoneyWhenDie;
    private float _dropRateRevise1;
    private float _dropRateRevise2;
    private float _dropRateRevise3;
    private int _dropCardLv;
    private float _dropRateMap;
    private int _dropMapId;
    /// <summary>
    /// 1-based positions into the treasure loader's stage list, with 0 meaning no link; set only by
    /// loadTreasureStageTable.
    /// </summary>
    public int nextPoint_1;
    public int nextPoint_2;
    /// <summary>
    /// Maps slot index 0 to 4 to an enemy id; 0 marks an empty slot, as read by
    /// createEnemyListByMission.
    /// </summary>
    private Hashtable _waveEnemyPos = new Hashtable();
    /// <summary>
    /// Filled by recursiveSetChild in link order, without duplicates.
    /// </summary>
    private List<StageData> childsStage = new List<StageData>();

    /// <summary>
    /// enemyCount is stored as given and is not checked against the number of nonzero slots.
    /// </summary>
    public StageData(int id, int battleNo, int ememyCount, int pos1Enermy, int pos2Enermy
        , int pos3Enermy, int pos4Enermy, int pos5Enermy, string winCondition)
    {

        _id = id;
        _battleNo = battleNo;
        _enemyCount = ememyCount;
        _waveEnemyPos.Add(0, pos1Enermy);
        _waveEnemyPos.Add(1, pos2Enermy);
        _waveEnemyPos.Add(2, pos3Enermy);
        _waveEnemyPos.Add(3, pos4Enermy);
        _waveEnemyPos.Add(4, pos5Enermy);
        _winCondition = winCondition;
    }

    public int winConditionId
    {
        set { _winConditionId = value; }
        get { return _winConditionId; }
    }

    public string winCondition
    {
        set { _winCondition = value; }
        get { return _winCondition; }
    }

    public int BattleNo
    {
        get { return _battleNo; }
    }

    public void addChildStage(StageData data)
    {
        // List.Contains compares by reference here, since StageData defines no Equals, so a branch
        // walked again does not add the same child twice.
        if (!childsStage.Contains(data))
        {
            childsStage.Add(data);
        }
    }

    public StageData getChildStageIndex(int idx)
    {
        // An index at or above the count gives null; a negative index passes this check and throws
        // ArgumentOutOfRangeException.
        if (childsStage.Count > idx)
        {
            return childsStage[idx];
        }
        else
        {
            return null;
        }
    }

    public bool containsChildStage(StageData data)
    {
        return childsStage.Contains(data);
    }

    public int ChildStageCount
    {
        get { return childsStage.Count; }
    }

    public int enemyIDByPos(int pos)
    {
        // A position outside 0 to 4 finds no entry, and unboxing that null to int throws
        // NullReferenceException.
        return (int)_waveEnemyPos[pos];
    }

    public int EnemyCount
    {
        get { return _enemyCount; }
    }

    public int MissionID
    {
        set { _missionId = value; }
        get { return _missionId; }
    }

    public int StageID
    {
        set { _id = value; }
        get { return _id; }
    }

    // drop rate re-verse 
    public float rateMoneyOnHit
    {
        // Stores the table percentage as a fraction, so 25 becomes 0.25 and the getter returns the
        // fraction; assigning a value read back from this property divides it again.
        set { _rateMoneyOnHit = value / 100f; }
        get { return _rateMoneyOnHit; }
    }

    // drop rate re-verse 
    public int countMoneyOnHit
    {
        set { _countMoneyOnHit = value; }
        get { return _countMoneyOnHit; }
    }

    // drop rate re-verse 
    public float rateAidBoxOnHit
    {
        // Divided by 100 on set, like rateMoneyOnHit.
        set { _rateAidBoxOnHit = value / 100f; }
        get { return _rateAidBoxOnHit; }
    }

    // drop rate re-verse 
    public float rateAidBoxWhenDie
    {
        // Divided by 100 on set, like rateMoneyOnHit.
        set { _rateAidBoxWhenDie = value / 100f; }
        get { return _rateAidBoxWhenDie; }
    }

    // drop rate re-verse 
    public int countAidBoxOnce
    {
        set { _countAidBoxOnce = value; }
        get { return _countAidBoxOnce; }
    }

    // drop rate re-verse 
    public int countAidBoxRecover
    {
        set { _countAidBoxRecover = value; }
        get { return _countAidBoxRecover; }
    }

    // drop rate re-verse 
    public float rateMoneyWhenDie
    {
        // Divided by 100 on set, like rateMoneyOnHit.
        set { _rateMoneyWhenDie = value / 100f; }
        get { return _rateMoneyWhenDie; }
    }

    // drop rate re-verse 
    public int countMoneyWhenDie
    {
        set { _countMoneyWhenDie = value; }
        get { return _countMoneyWhenDie; }
    }

    // drop rate re-verse 
    public float dropRateRevise1
    {
        // Stored unscaled, unlike the rate properties, which divide by 100.
        set { _dropRateRevise1 = value; }
        get { return _dropRateRevise1; }
    }

    // drop rate re-verse 
    public float dropRateRevise2
    {
        set { _dropRateRevise2 = value; }
        get { return _dropRateRevise2; }
    }
    // drop rate re-verse 
    public float dropRateRevise3
    {
        set { _dropRateRevise3 = value; }
        get { return _dropRateRevise3; }
    }

    // drop rate re-verse 
    public int dropCardLv
    {
        set { _dropCardLv = value; }
        get { return _dropCardLv; }
    }

    // drop rate re-verse 
    public float dropRateMap
    {
        // Divided by 100 on set, so a table value of 5 reads back as 0.05.
        set { _dropRateMap = value / 100f; }
        get { return _dropRateMap; }
    }

    // drop rate re-verse 
    public int dropMapId
    {
        set { _dropMapId = value; }
        get { return _dropMapId; }
    }
}
