/*
 * Holds shared constants, enums and static settings for the card client, plus a few static helpers
 * that pick asset-bundle and version URLs from the current bundle mode. Most members are
 * compile-time constants or readonly values. Several are mutable statics that any code can change
 * at runtime, such as m_bundleType, m_serverType, LOCAL_SERVER_NAME, connections and the repair
 * timer. GetUrlBase, GetVersionUrl and IsUseStream read m_bundleType on every call, so their
 * answers change once Globals.Awake switches it from BUNDLE_NONE to BUNDLE_SERVER. In server mode
 * the URLs come from WebComm's fields rather than from constants here.
 */
using UnityEngine;
using System;

public class GameDefine
{
    //define command for the cardList to handle the command between card UI
    public const int KEY_INSERT_CARDLIST_COMMAND = 1;
    /// <summary>
    /// The four command codes run 1 to 4 with no gaps, so a new command needs an int not yet taken
    /// in this group.
    /// </summary>
    public const int KEY_DELETE_CARDLIST_COMMAND = 2;
    public const int KEY_REFRESH_CARDLIST_COMMAND = 3;
    public const int KEY_REFRESH_UPDATE_COMMAND = 4;

    //update the player card attribute on playmode
    public const int KEY_UPDATE_CARD_ATTRIBUTE_ID = 1;
    /// <summary>
    /// Attribute codes are not contiguous: 3, 7, 9 and 10 have no name here, so they can't serve as
    /// array indices, and a new attribute must avoid the taken values.
    /// </summary>
    public const int KEY_UPDATE_CARD_ATTRIBUTE_CARD_ID = 2;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_ANGER = 4;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_DAMAGE = 5;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_ATTACK_SKILL = 6;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_PASSIVE_SKILL = 8;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_EXP = 11;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_HP1 = 12;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_ATTACK1 = 13;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_COOL_DOWN1 = 14;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_HIT_RATE1 = 15;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_DODGE1 = 16;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_CARD_ATTACH_SKILL = 17;
    public const int KEY_UPDATE_CARD_ATTRIBUTE_CARD_LOCK = 18;

    public const string KEY_SUBCONTENT_UI = "SubUI";
    /// <summary>
    /// The Evol and Load keys use a scope, colon, name form, while SubUI and NextUI are bare names.
    /// </summary>
    public const string KEY_EVOL_BEFORE_CONTENT_UI = "Evol:EvolBeforeMainCardID";
    public const string KEY_EVOL_AFTER_CONTENT_UI = "Evol:EvolAfterCardID";
    public const string KEY_NEXTCONTENT_UI = "NextUI";
    public const string KEY_STORYSCRIPT_LOAD_ID = "Load:ScriptID";
    public const string KEY_CASINO_STARTGAME = "Casino:StartGamePage";
    public const int MIN_ADJUST_LEVEL = -5;
    public const int GOLD_COUPLE_ID = 8;
    public const int SLIVER_COUPLE_ID = 7;
    public const int BROWZN_COUPLE_ID = 6;
    public const int MAX_TEAM_MEMBER = 4;
    /// <summary>
    /// These are plain ints, 1 and 0, not a bool or enum, so they compare against other int result
    /// codes.
    /// </summary>
    public const int SUCCESS = 1;
    public const int FAILED = 0;
    /// <summary>
    /// Seven resource paths indexed 0 to 6; entries 0 and 6 hold the same path, and the five
    /// between them are the type icons.
    /// </summary>
    public static readonly string[] ARMY_LIST = { "cardAccessory/card_army_icon_none", "cardAccessory/card_type_fire", "cardAccessory/card_type_wind", "cardAccessory/card_type_water", "cardAccessory/card_type_light", "cardAccessory/card_type_dark", "cardAccessory/card_army_icon_none"};
    
    /// <summary>
    /// The icon file numbers run backwards, so index 0 holds kindicon_4 and index 3 holds
    /// kindicon_1.
    /// </summary>
    public static readonly string[] CATAGORY_LIST = { "common/uiv2/kindicon_4",
                                                    "common/uiv2/kindicon_3",
                                                    "common/uiv2/kindicon_2",
                                                    "common/uiv2/kindicon_1"};

    /// <summary>
    /// Same length as CATAGORY_LIST, with texts in CardCatagory's Captain, Weapon, Item, Refit
    /// order; those enum values start at 1 while these indices start at 0.
    /// </summary>
    public static readonly string[] CATAGORY_LIST_TEXT = { "viewOption/text/captain",
                                                         "viewOption/text/weapon",
                                                         "viewOption/text/item",
                                                         "viewOption/text/refitParts"};
    
    public enum CardCatagory
    {
        Catagory_Invaild = 0,
        Catagory_Captain = 1,
        Catagory_Weapon = 2,
        Catagory_Item = 3,
        Catagory_Refit = 4,
        /// <summary>
        /// Total_Catagory is 5, one past Refit, and its count includes Catagory_Invaild, so it is a
        /// bound rather than a category.
        /// </summary>
        Total_Catagory = 5,
    };
    
    public enum SortType
    {
        SORT_STAR,
        SORT_LEVEL,
        SORT_HP,
        SORT_ATTK,
        SORT_CD,
        SORT_AC,
        SORT_EV,
        SORT_DAMAGE,
        SORT_SELL,
        
        /// <summary>
        /// TOTAL_SORT takes the next implicit value, 9, because SORT_STAR starts at 0 and SORT_SELL
        /// is 8; it equals the number of real sort types.
        /// </summary>
        TOTAL_SORT
    };
    
    public enum FilterType
    {
        FILTER_NONE,
        FILTER_COST,
        FILTER_TYPE,
        FILTER_CATAGORY,
        FILTER_EVOL,
        
        /// <summary>
        /// TOTAL_FILTER is 5, and FILTER_NONE is included in that count.
        /// </summary>
        TOTAL_FILTER
    };

    public enum MissionState
    {
        MissionNew = 0,
        /// <summary>
        /// MissionNotClear is an alias of MissionNew, both 0, so the two can't be told apart at
        /// runtime and ToString may give either name.
        /// </summary>
        MissionNotClear = MissionNew,
        /// <summary>
        /// Implicit numbering continues from the alias: MissionClear is 1, MissionLocked 2,
        /// MissionUnlocked 3 and TotalMissionState 4.
        /// </summary>
        MissionClear,
        MissionLocked,
        MissionUnlocked,
        TotalMissionState
    };
    
    
    /// <summary>
    /// Static but not readonly, so any code can replace the array or change one of its entries.
    /// </summary>
    public static string[] connections = new string[]{
        "127.0.0.1",
        "203.0.113.64",
        "203.0.113.123",
        "203.0.113.71",
        "203.0.113.21",
    };

    public const float MAX_SUN_SHINE_DURATION = 2.0f;
    
    /// <summary>
    /// 60000 milliseconds is one minute; being static but not readonly, it can be changed at
    /// runtime.
    /// </summary>
    public static int DEFAULT_REPAIR_TIMER_MILSECOND = 60000;
    
    /// <summary>
    /// These codes are static readonly rather than const, so they can't be used as case labels in a
    /// switch; their range of 1 to 10 is wider than ARMY_LIST's indices 0 to 6.
    /// </summary>
    public static readonly int CARD_ARMY_TYPE_NONE = 1;
    public static readonly int CARD_ARMY_TYPE_INFANTR = 2;
    public static readonly int CARD_ARMY_TYPE_VEHICLE = 3;
    public static readonly int CARD_ARMY_TYPE_TANK = 4;
    public static readonly int CARD_ARMY_TYPE_CANNON = 5;
    public static readonly int CARD_ARMY_TYPE_AIRCAFT = 6;
    public static readonly int CARD_ARMY_TYPE_BOAT = 7;
    /// <summary>
    /// The combined codes are separate values, not bit flags: 8 is not 2 | 3, which is 3.
    /// </summary>
    public static readonly int CARD_ARMY_TYPE_INFANTRY_AND_VEHICLE = 8;
    public static readonly int CARD_ARMY_TYPE_TANK_AND_CANNON = 9;
    public static readonly int CARD_ARMY_TYPE_AIRCAFT_AND_BOAT = 10;
    
    public static readonly int MAX_MAIL_COUNT = 100;
    /// <summary>
    /// The invalid marker is the string "-1", so it is compared with string fields, not with int
    /// codes.
    /// </summary>
    public static readonly string INVAILD_VALUE = "-1";
    
    
    public static readonly bool DEBUG = false;

    public static readonly string CARD_HALF = "_haft";
    public static readonly string CARD_ICON = "_icon";
    public static readonly string CARD_NAME = "_name";
    public static readonly string CARD_BATTLE_ICON = "_battle_icon";
    public static readonly string NOTICE_PLAYER_PROPERTY = "PlayerProperty";
    
    public static bool m_isShipping = true;
    
    
    public static string CopyRight = "Copyright©2015, VALLETIX Limited. All rights reserved.";
    
    /// <summary>
    /// Because of this default, IsUseStream returns false and GetUrlBase returns LOCAL_URL_BASE
    /// until Globals.Awake runs.
    /// </summary>
    public static BundleType                m_bundleType = BundleType.BUNDLE_NONE;
    public static ServerType                m_serverType = ServerType.SERVER_PRIVATE;
    /// <summary>
    /// Reads LOCAL_SERVER_NAME on each call, so it returns whatever was last assigned there, and an
    /// empty string until then.
    /// </summary>
    public static string MOBILE_SERVER_NAME
    {
        get
        {
            return LOCAL_SERVER_NAME;
        }
    }
    
    public const string LOCAL_URL_BASE = "file:///D:/WAR1937/client/mw/web/assetbundles/";
    public const string SERVER_URL_BASE = "http://127.0.0.1/resource/webplayer/assetbundles/";
    public static string LOCAL_SERVER_NAME = string.Empty;
    
    /// <summary>
    /// Reads WebComm's current value on each call instead of caching it, so it follows later
    /// changes to WebComm.
    /// </summary>
    public static string GetServer()
    {
        return WebComm.m_gameServer;
    }
    
    /// <summary>
    /// The game server's port of the web settings (WebComm), 7071 unless they name another.
    /// </summary>
    public static int GetPort()
    {
        return WebComm.m_gamePort;
    }

    public static bool IsUseStream()
    {
        // BundleType has three members, so this is false only for BUNDLE_NONE.
        return (m_bundleType == BundleType.BUNDLE_SERVER) || (m_bundleType == BundleType.BUNDLE_LOCAL);
    }
    
    /// <summary>
    /// In server mode a non-empty cache base wins; for example, an empty m_bundleCache falls back
    /// to m_bundleBase. BUNDLE_LOCAL and BUNDLE_NONE both get LOCAL_URL_BASE.
    /// </summary>
    public static string GetUrlBase()
    {
        if(m_bundleType == BundleType.BUNDLE_SERVER)
        {
            if(WebComm.m_bundleCache.Length > 0)
            {
                return WebComm.m_bundleCache;
            }
            return WebComm.m_bundleBase;
        }
        else
        {
            return LOCAL_URL_BASE;
        }
    }

    /// <summary>
    /// Only server mode yields a version URL; every other mode returns string.Empty, so callers can
    /// tell the cases apart by testing for emptiness.
    /// </summary>
    public static string GetVersionUrl()
    {
        string url = string.Empty;
        if(m_bundleType == BundleType.BUNDLE_SERVER)
        {
            url = WebComm.m_versionUrl;
        }
        else
        {
        }
        return url;
    }
    
    /// <summary>
    /// Implicit values make BUNDLE_SERVER 0, BUNDLE_LOCAL 1 and BUNDLE_NONE 2, so a
    /// zero-initialized BundleType means server mode, not disabled.
    /// </summary>
    public enum BundleType
    {
        BUNDLE_SERVER,              // From server
        BUNDLE_LOCAL,               // From Local
        BUNDLE_NONE,                // Disable
    };
    
    public enum ServerType
    {
        SERVER_PUBLIC,
        SERVER_PRIVATE,
    }
    
    /// <summary>
    /// The initializer can name constants declared below it because const values are fixed at
    /// compile time. It lists 13 keys and leaves out the player UUID, player level, player name,
    /// magic item, repair point, honor, supply and money keys.
    /// </summary>
    public static string[] keyProfileArray = 
    {
        KEY_PROFILE_UUID,
        KEY_PLAY_COUNT,
        KEY_PROFILE_PASSWORD,
        KEY_PROFILE_USERNAME,
        KEY_PROFILE_LOGINTYPE,
        KEY_PROFILE_FIRSTCARDTYPE,
        KEY_PROFILE_FILTER_COST,
        KEY_PROFILE_FILTER_EVOL,
        KEY_PROFILE_FILTER_TYPE,
        KEY_PROFILE_FILTER_CATAGORY,
        KEY_PROFILE_SORTING_FIELD,
        KEY_PROFILE_SORTING_ISASECDING,
        KEY_PROFILE_TUTORIAL_LAST_INDEX
    };
    
    /// <summary>
    /// Each key's string equals its constant name.
    /// </summary>
    public const string KEY_PROFILE_UUID = "KEY_PROFILE_UUID";
    public const string KEY_PROFILE_PLAYER_UUID = "KEY_PROFILE_PLAYER_UUID";
    public const string KEY_PLAY_COUNT = "KEY_PLAY_COUNT";
    public const string KEY_PROFILE_PASSWORD = "KEY_PROFILE_PASSWORD";
    public const string KEY_PROFILE_USERNAME = "KEY_PROFILE_USERNAME";
    public const string KEY_PROFILE_LOGINTYPE = "KEY_PROFILE_LOGINTYPE";
    public const string KEY_PROFILE_FIRSTCARDTYPE = "KEY_PROFILE_FIRSTCARDTYPE";
    public const string KEY_PROFILE_PLAYERLEVEL = "KEY_PROFILE_PLAYERLEVEL";
    public const string KEY_PROFILE_PLAYERNAME = "KEY_PROFILE_PLAYERNAME";
    public const string KEY_PROFILE_MAGICITEM = "KEY_PROFILE_MAGICITEM";
    public const string KEY_PROFILE_REPAIRPOINT = "KEY_PROFILE_REPAIRPOINT";
    public const string KEY_PROFILE_HONOR = "KEY_PROFILE_HONOR";
    public const string KEY_PROFILE_SUPPLY = "KEY_PROFILE_SUPPLY";
    public const string KEY_PROFILE_MONEY = "KEY_PROFILE_MONEY";
    public const string KEY_PROFILE_FILTER_COST = "KEY_PROFILE_FILTER_COST";
    public const string KEY_PROFILE_FILTER_EVOL = "KEY_PROFILE_FILTER_EVOL";
    public const string KEY_PROFILE_FILTER_TYPE = "KEY_PROFILE_FILTER_TYPE";
    public const string KEY_PROFILE_FILTER_CATAGORY = "KEY_PROFILE_FILTER_CATAGORY";
    public const string KEY_PROFILE_SORTING_FIELD = "KEY_PROFILE_SORTING_FIELD";
    public const string KEY_PROFILE_SORTING_ISASECDING = "KEY_PROFILE_SORTING_ISASECDING";
    public const string KEY_PROFILE_TUTORIAL_LAST_INDEX = "KEY_PROFILE_TUTORIAL_LAST_INDEX";

    /// <summary>
    /// Values run 0 to 2 in declaration order, so reordering the members would change their
    /// numbers.
    /// </summary>
    public enum LoginType
    {
        LOGINTYPE_EMAIL,
        LOGINTYPE_FACEBOOK,
        LOGINTYPE_QUICTPLAY,
    };

    /// <summary>
    /// Its only member, ARMY_TYPE_NONE, is 0, while CARD_ARMY_TYPE_NONE above is 1, so the two are
    /// not interchangeable.
    /// </summary>
    public enum ArmyType { ARMY_TYPE_NONE = 0 };

    public enum PropertyState
    {
        Attribute,
        Repair,
        Disable,
        /// <summary>
        /// TotalPropertyState is 3, the count of the states before it.
        /// </summary>
        TotalPropertyState,
    };

    //update the player data upon responed from server
    public enum updatePlayerProperty
    {
        /// <summary>
        /// Values are explicit, 1 to 14 with no gaps, so reordering the members keeps each number.
        /// </summary>
        gold = 1,
        honors = 2,
        repairpoints = 3,
        money = 4,
        resource = 5,
        exp = 6,
        lv = 7,
        username = 8,
        repairPointTimer = 9,
        story = 10,
        weekly = 11,
        treasure = 12,
        cardLimit = 13,
        casinoPlayCount = 14
    }

}
