/*
 * Builds and serves in-memory lookup tables of battle skill, buff and refit data, each read from a
 * named table in the "ClientProto" bundle through Utils.loadDataFromBundleAndFileName. Nothing is
 * loaded when the singleton is created, so ReloadData must run before any getter; until then every
 * table is empty. The three static-data tables hold numeric and typed columns keyed by the row
 * key, and the four info tables hold localized names and descriptions. The info getters join the
 * two kinds of table by nameId. ChangeLanguage rebuilds only the localized tables and leaves the
 * parsed skill and buff numbers as they were.
 */
using System;
using System.Collections.Generic;

public class SkillManager
{
    /// <summary>
    /// Backing field for Instance; it stays null until Instance is first read.
    /// </summary>
    private static SkillManager mSkillManager;

    /// <summary>
    /// Passive skill rows keyed by the loader's row key, filled by initPassive and read by
    /// GetPassiveStaticDataById and getPassiveSkillInfo.
    /// </summary>
    private Dictionary<int, PassiveStaticData> mPassiveList = new Dictionary<int, PassiveStaticData>();

    private Dictionary<int, BuffStaticData> mBuffList = new Dictionary<int, BuffStaticData>();

    private Dictionary<int, ActiveSkillStaticData> mActiveList = new Dictionary<int, ActiveSkillStaticData>();

    /// <summary>
    /// Localized passive names keyed by the ID in column 0 of the info table, not by skill id;
    /// getPassiveSkillInfo reaches these through PassiveStaticData.nameId.
    /// </summary>
    private Dictionary<int,SkillInfoStaticData> mPassiveInfoList = new Dictionary<int,SkillInfoStaticData>();

    private Dictionary<int, SkillInfoStaticData> mActiveInfoList = new Dictionary<int,SkillInfoStaticData>();

    /// <summary>
    /// Localized buff names keyed by column-0 ID; getBuffInfo reaches these through
    /// BuffStaticData.nameId.
    /// </summary>
    private Dictionary<int, SkillInfoStaticData> mBuffInfoList = new Dictionary<int,SkillInfoStaticData>();

    /// <summary>
    /// Refit rows keyed by their column-0 ID; getRefitStaticDataByCardID searches the same table by
    /// cardId instead.
    /// </summary>
    private Dictionary<int, RefitStaticData> mRefitInfoList = new Dictionary<int, RefitStaticData>();

    public static SkillManager Instance
    {
        get
        {
            // The instance is created lazily on first access, and the constructor loads nothing,
            // so a caller must still call ReloadData.
            if (mSkillManager == null)
            {
                mSkillManager = new SkillManager();
            }
            return mSkillManager;
        }
    }

    /// <summary>
    /// Only the localized text columns depend on the current language, so only the four info tables
    /// are rebuilt here. The passive, active and buff tables keep their parsed values.
    /// </summary>
    public void ChangeLanguage()
    {
        mPassiveInfoList.Clear();
        mActiveInfoList.Clear();
        mBuffInfoList.Clear();
        mRefitInfoList.Clear();
        initBuffInfo();
        initRefitData();
        initPassiveInfo();
        initActiveInfo();
    }

    /// <summary>
    /// Fills all seven tables from the bundle. The getters that join an id to its localized text
    /// need both the static-data table and the matching info table, so call this before any lookup.
    /// </summary>
    public void ReloadData()
    {
        initPassive();
        initActive();
        initBuff();
        initPassiveInfo();
        initActiveInfo();
        initBuffInfo();
        initRefitData();
    }

    /// <summary>
    /// Rows are laid out as an ID, then a name and description pair for each language. The language
    /// index selects the pair: with language value 1, the name is read from column 1+1*2 = 3 and
    /// the description from column 4.
    /// </summary>
    private void initBuffInfo()
    {
        mBuffInfoList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_buff_info");
        foreach (int key in dic.Keys)
        {
            SkillInfoStaticData data = new SkillInfoStaticData();
            // A null or empty ID cell becomes -1. Because Dictionary.Add throws on a repeated key,
            // two rows with blank IDs, or any two rows with the same ID, make the load throw an
            // ArgumentException.
            data.ID = dic[key][0] == null || (string)dic[key][0] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][0]);
            // A missing or empty translation falls back to the placeholder "----" rather than
            // leaving the name null.
            data.Name = dic[key][1+(int)MultiLanguage.getCurrentLanguage*2] == null || (string)dic[key][1+(int)MultiLanguage.getCurrentLanguage*2] == String.Empty ? "----" : (string)dic[key][1+(int)MultiLanguage.getCurrentLanguage*2];
            data.Desc = dic[key][2+(int)MultiLanguage.getCurrentLanguage*2] == null || (string)dic[key][2+(int)MultiLanguage.getCurrentLanguage*2] == String.Empty ? "----" : (string)dic[key][2+(int)MultiLanguage.getCurrentLanguage*2];
			mBuffInfoList.Add(data.ID, data);
		}
    }

    /// <summary>
    /// Every column of the refit table is parsed as an integer, and a blank cell becomes -1.
    /// cardName and cardDesc are therefore numeric values, not text.
    /// </summary>
    private void initRefitData()
    {
        mRefitInfoList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Card_data_Refit_Effect");
        foreach (int key in dic.Keys)
        {
            RefitStaticData data = new RefitStaticData();
            data.ID = dic[key][0] == null || (string)dic[key][0] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][0]);
            data.cardId = dic[key][1] == null || (string)dic[key][1] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][1]);
            data.cardName = dic[key][2] == null || (string)dic[key][2] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][2]);
            data.cardDesc = dic[key][3] == null || (string)dic[key][3] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][3]);
            // IDs must be unique across the table; a duplicate or a second blank ID (-1) makes Add
            // throw.
            mRefitInfoList.Add(data.ID, data);
        }
    }

    /// <summary>
    /// Uses the same column layout and "----" fallback as initBuffInfo, applied to the passive
    /// skill info table.
    /// </summary>
    private void initPassiveInfo()
    {
        mPassiveInfoList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_Skills_Passive_info");
        foreach (int key in dic.Keys)
        {
            SkillInfoStaticData data = new SkillInfoStaticData();
            data.ID = dic[key][0] == null || (string)dic[key][0] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][0]);
            data.Name = dic[key][1+(int)MultiLanguage.getCurrentLanguage*2] == null || (string)dic[key][1+(int)MultiLanguage.getCurrentLanguage*2] == String.Empty ? "----" : (string)dic[key][1 + (int)MultiLanguage.getCurrentLanguage * 2];
            data.Desc = dic[key][2+(int)MultiLanguage.getCurrentLanguage*2] == null || (string)dic[key][2+(int)MultiLanguage.getCurrentLanguage*2] == String.Empty ? "----" : (string)dic[key][2 + (int)MultiLanguage.getCurrentLanguage * 2];
            // Duplicate or blank IDs throw here as well, and the exception stops the rest of the
            // load.
            mPassiveInfoList.Add(data.ID, data);
        }
    }

    /// <summary>
    /// Uses the same layout as the other info loaders, applied to the active skill info table. Its
    /// keys are the values that ActiveSkillStaticData.nameId refers to.
    /// </summary>
    private void initActiveInfo()
    {
        mActiveInfoList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_Skills_Active_info");
        foreach (int key in dic.Keys)
        {
            SkillInfoStaticData data = new SkillInfoStaticData();
			data.ID = dic[key][0] == null || (string)dic[key][0] == String.Empty ? -1 : Convert.ToInt32((string)dic[key][0]);
			data.Name = dic[key][1 + (int)MultiLanguage.getCurrentLanguage * 2] == null || (string)dic[key][1 + (int)MultiLanguage.getCurrentLanguage * 2] == String.Empty ? "----" : (string)dic[key][1 + (int)MultiLanguage.getCurrentLanguage * 2];
			data.Desc = dic[key][2 + (int)MultiLanguage.getCurrentLanguage * 2] == null || (string)dic[key][2 + (int)MultiLanguage.getCurrentLanguage * 2] == String.Empty ? "----" : (string)dic[key][2 + (int)MultiLanguage.getCurrentLanguage * 2];
			mActiveInfoList.Add(data.ID, data);
        }
    }

    /// <summary>
    /// The dictionary key itself becomes the skill id, and columns 1 to 23 are read in order
    /// through BattleDataManager.FindList.
    /// </summary>
    private void initPassive()
    {
        mPassiveList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_Skills_Passive");
        foreach (int key in dic.Keys)
        {
            PassiveStaticData data = new PassiveStaticData();
            data.id = key;
            // Convert.ToInt32 on a null object yields 0, but text that is not a number throws a
            // FormatException, and the exception aborts the whole load.
            data.nameId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 1, key));
            data.lv = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 2, key));
            data.descriptionId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 3, key));
            data.buffId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 4, key));
            data.activeEffect = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 5, key));
            data.deactiveEffect = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 6, key));
            data.propertyType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 7, key));
            data.propertyAbs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 8, key));
            // The percentage columns are parsed with Convert.ToSingle, so they can hold fractional
            // values. The Abs columns use Convert.ToInt32 and must be whole numbers.
            data.propertyPer = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 9, key));
            data.behaviourAttackType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 10, key));
            data.behaviourAttackAbs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 11, key));
            data.behaviourAttackPer = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 12, key));
            data.behaviourHurtType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 13, key));
            data.behaviourHurtAbs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 14, key));
            data.behaviourHurtPer = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 15, key));
            data.extraParmType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 16, key));
            data.extraParamAbs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 17, key));
            data.extraParamPer = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 18, key));
            data.triggerFirstPos = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 19, key));
            data.condition1 = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 20, key));
            data.condition2 = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 21, key));
            data.target = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 22, key));
            data.triggeringTime = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 23, key));
            // The keys come from the loaded dictionary, so they are already distinct and Add
            // cannot hit a duplicate.
            mPassiveList.Add(key, data);
        }
    }

    /// <summary>
    /// Reads columns 1 to 51 of each buff row into scalar fields and into the resistance, stopRule,
    /// stopAffect and handle arrays. BuffStaticData must already allocate these arrays at the sizes
    /// written here.
    /// </summary>
    private void initBuff()
    {
        mBuffList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_buff");
        foreach (int key in dic.Keys)
        {
            BuffStaticData data = new BuffStaticData();
            data.id = key;
            data.nameId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 1, key));
            data.lv = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 2, key));
            data.type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 3, key));
            data.descriptionId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 4, key));
            data.durationType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 5, key));
            data.duration = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 6, key));
            data.spacing = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 7, key));
            data.rate = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 8, key));
            data.input1_Type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 9, key));
            data.input1_Abs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 10, key));
            data.input1_Per = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 11, key));
            data.input2_Type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 12, key));
            data.input2_Abs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 13, key));
            data.input2_Per = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 14, key));
            data.input3_Type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 15, key));
            data.input3_Abs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 16, key));
            data.input3_Per = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 17, key));
            // Resistances are stored as percentages in the table and scaled to fractions here; for
            // example, a cell of 25 becomes 0.25f. Six slots are written, so resistance needs at
            // least six elements.
            data.resistance[0] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 18, key)) / 100f;
            data.resistance[1] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 19, key)) / 100f;
            data.resistance[2] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 20, key)) / 100f;
            data.resistance[3] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 21, key)) / 100f;
            data.resistance[4] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 22, key)) / 100f;
            data.resistance[5] = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 23, key)) / 100f;
            // Columns 24 to 29 alternate between a rule and its effect, and they fill three slots
            // each in stopRule and stopAffect, so both arrays need at least three elements.
            data.stopRule[0] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 24, key));
            data.stopAffect[0] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 25, key));
            data.stopRule[1] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 26, key));
            data.stopAffect[1] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 27, key));
            data.stopRule[2] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 28, key));
            data.stopAffect[2] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 29, key));
            data.startVfxId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 30, key));
            data.happeningVfxId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 31, key));
            data.endVfxId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 32, key));
            // Columns 33 to 47 map one-to-one onto handle[0] to handle[14], so handle needs at
            // least fifteen elements.
            data.handle[0] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 33, key));
            data.handle[1] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 34, key));
            data.handle[2] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 35, key));
            data.handle[3] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 36, key));
            data.handle[4] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 37, key));
            data.handle[5] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 38, key));
            data.handle[6] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 39, key));
            data.handle[7] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 40, key));
            data.handle[8] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 41, key));
            data.handle[9] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 42, key));
            data.handle[10] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 43, key));
			data.handle[11] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 44, key));
			data.handle[12] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 45, key));
			data.handle[13] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 46, key));
			data.handle[14] = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 47, key));
            data.iconPosId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 48, key));
            // The icon texture name is the only text column, so it is kept as a string via
            // Convert.ToString rather than parsed as a number.
            data.iconTexName = Convert.ToString(BattleDataManager.getInstance.FindList(dic, 49, key));
            data.category = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 50, key));
			data.targetType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 51, key));
            mBuffList.Add(key, data);
        }
    }

    /// <summary>
    /// Reads columns 1 to 23 of each active skill row. The float columns (basicAttack, the Per
    /// inputs, extraValue and both possibilities) accept fractional values, and the rest must be
    /// whole numbers.
    /// </summary>
    private void initActive()
    {
        mActiveList.Clear();
        Dictionary<int, System.Collections.ArrayList> dic = Utils.loadDataFromBundleAndFileName("ClientProto", "Battle_Skills_Active");
        foreach (int key in dic.Keys)
        {
            ActiveSkillStaticData data = new ActiveSkillStaticData();
            data.id = key;
            data.nameId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 1, key));
            data.lv = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 2, key));
            data.descriptionId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 3, key));
            data.targetType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 4, key));
            data.basicAttack = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 5, key));
            data.absAttack = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 6, key));
            data.skillAc = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 7, key));
            data.input1_Type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 8, key));
            data.input1_Abs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 9, key));
            data.input1_Per = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 10, key));
            data.input2_Type = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 11, key));
            data.input2_Abs = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 12, key));
            data.input2_Per = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 13, key));
            data.extraConditions = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 14, key));
            data.extraValue = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 15, key));
            data.buffId = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 16, key));
            data.buffTargetType = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 17, key));
            data.buffPossibility = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 18, key));
            data.activeVfx = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 19, key));
            data.spHandleConditions = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 20, key));
            data.spHandle = Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 21, key));
            data.spHandlePossibilty = Convert.ToSingle(BattleDataManager.getInstance.FindList(dic, 22, key));
			data.shakeCam = System.Convert.ToInt32(BattleDataManager.getInstance.FindList(dic, 23, key));
            mActiveList.Add(key, data);
        }
    }

    /// <summary>
    /// Returns null for an unknown id. getPassiveSkillInfo checks for this, but getBuffInfo does
    /// not.
    /// </summary>
    public PassiveStaticData GetPassiveStaticDataById(int id)
    {
        if (mPassiveList.ContainsKey(id)) return mPassiveList[id];
        return null;
    }

    /// <summary>
    /// Unlike the other id lookups, this one throws on an unknown id instead of returning null.
    /// </summary>
    public BuffStaticData GetBuffStaticDataById(int id)
    {
        if (mBuffList.ContainsKey(id)==false) throw new System.Exception("Key Not Found in mBuffList: " + id);
        return mBuffList[id];
    }

    /// <summary>
    /// Linear scan over every buff that returns the first one matching both level and category, or
    /// null when none matches. If several buffs match, the result depends on the dictionary's
    /// enumeration order.
    /// </summary>
    public BuffStaticData GetBuffStaticDataByLv_Category(int lv, int category)
    {
        foreach (int key in mBuffList.Keys)
            if (mBuffList[key].category == category && mBuffList[key].lv == lv) return mBuffList[key];
        return null;
    }

    public ActiveSkillStaticData GetActiveStaticDataById(int id)
    {
        if (mActiveList.ContainsKey(id)) return mActiveList[id];
        return null;
    }

    /// <summary>
    /// Two-step join from active skill id to static data, then from its nameId to the active info
    /// table. For example, skill 10 with nameId 500 returns mActiveInfoList[500]. When either step
    /// misses, this returns a new empty SkillInfoStaticData rather than null, so callers do not
    /// need a null check.
    /// </summary>
    public SkillInfoStaticData getActiveSkillInfo(int id)
    {
        ActiveSkillStaticData d= GetActiveStaticDataById(id);
        if (d != null && mActiveInfoList.ContainsKey(d.nameId))
            return mActiveInfoList[d.nameId];
        return new SkillInfoStaticData();
    }

    /// <summary>
    /// Uses the same two-step join as getActiveSkillInfo, through the passive tables. It also
    /// returns an empty object instead of null on a miss.
    /// </summary>
    public SkillInfoStaticData getPassiveSkillInfo(int id)
    {
        PassiveStaticData d = GetPassiveStaticDataById(id);
        if (d != null && mPassiveInfoList.ContainsKey(d.nameId))
            return mPassiveInfoList[d.nameId];
        return new SkillInfoStaticData();
    }

    /// <summary>
    /// Takes a passive skill id, not a buff id, and follows passive to buffId, then to the buff
    /// row, then to its nameId in the buff info table. The passive id must exist, because d is not
    /// null-checked. The buff it names must also exist, because GetBuffStaticDataById throws
    /// otherwise.
    /// </summary>
    public SkillInfoStaticData getBuffInfo(int id)
    {
        PassiveStaticData d = GetPassiveStaticDataById(id);
        BuffStaticData bs = GetBuffStaticDataById(d.buffId);
        if (mBuffInfoList.ContainsKey(bs.nameId))
            return mBuffInfoList[bs.nameId];
        // Only the final name lookup can return null; the earlier steps throw when their row is
        // missing.
        return null;
    }

    /// <summary>
    /// Looks up by the refit row's own ID and returns null when it is absent.
    /// </summary>
    public RefitStaticData getRefitStaticData(int refitID)
    {
        if (mRefitInfoList.ContainsKey(refitID))
            return mRefitInfoList[refitID];
        return null;
    }

    /// <summary>
    /// Linear scan by card id that returns the first refit row whose cardId matches, or null when
    /// none does. Rows whose card cell was blank carry cardId -1, so passing -1 can match one of
    /// them.
    /// </summary>
    public RefitStaticData getRefitStaticDataByCardID(int cardID)
    {
        foreach (int key in mRefitInfoList.Keys)
        {
            RefitStaticData data = mRefitInfoList[key];
            if (data.cardId == cardID)
                return data;
        }
        return null;
    }
}
