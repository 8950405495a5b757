/*
 * Keeps campaign events loaded from two bundled tables into per-category lists, and answers which
 * events and rates apply to a mode, chapter or shop item at a given time. reloadData must run
 * before queries, since an unloaded category yields no events and a rate of 1. getEventRate goes
 * through getEventByConditions, which picks the subclass checkCondition by category. A lazily
 * created singleton also holds the last server time, and a static helper turns a campaign type
 * into a localized title.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class FensalixCampaginMgr
{
    /// <summary>
    /// Values run from None = 0 to kDrawCardRateUp = 20, with kTotalCampaginType = 21 as the count;
    /// battle table rows carry these numbers as raw ints.
    /// </summary>
    public enum FensalixCampaginType
    {
        None = 0,                               //0
        kPlayerExpUp,                           //經驗值提升(Exp)
        kCardExpUp,                             //卡片經驗值提昇(CardExp)
        kFixDamageReduce,                       //消耗箱減少(Box)
        kDropMoneyUp,                           //掉金錢(Money)
        kDropMoneyRateUp,                       //掉金錢機率(MoneyRate)
        kDropAllItemQuantityUp,                 //掉每個種類道具個數(Item)
        kDropAllItemRateUp,                     //掉每個種類道具機率(ItemRate)
        kDropFirstItemQuantityUp,               //掉屬性相性加乘道具個數(ItemAttach)
        kDropFirstItemRateUp,                   //掉屬性相性機率(ItemRateAttach)
        kDropMapQuantityUp,                     //掉箱子個數(Map)
        kDropMapRateUp,                         //掉箱子機率(MapRate)
        kRaidFixDamageReduce,                   //獸神化消耗箱減少
        kRaidExpUp,                             //獸神化獲得經驗值
        kRaidDropItemQuantityUp,                //獸神化掉落獎勵個數
        kRaidDropItemRateUp,                    //獸神化掉落獎勵機率
        kCasinoRewardQuantityUp,                //轉蛋獎勵點數提升
        kUpgradeExpUp,                                      //強化合体經驗值
        kRepairCostReduce,                              //掉修復金價格減免
        kLimitShopDiscountUp,                               //掉限定商店折扣
        kDrawCardRateUp,				//抽卡機率提昇(卡片屬性有關)

        kTotalCampaginType,
    }
    
    /// <summary>
    /// kGachaEvent has no loader and no query case, so it never yields events.
    /// </summary>
    public enum FensalixCampaignCatagory
    {
        None =  0,
        kBattleEvent = 1,
        kShopEvent = 2,
        kGachaEvent = 3,
        
        kTotalCampaignCatagory,
    }
    
    static FensalixCampaginMgr mFensalixCampaginMgr = null;
    /// <summary>
    /// Each reload replaces a category's whole list, so reloading does not pile up duplicates.
    /// </summary>
    Dictionary<FensalixCampaignCatagory, List<FensalixEvent>> mCampaign = new Dictionary<FensalixCampaignCatagory, List<FensalixEvent>>();
    
    /// <summary>
    /// Local device time until setServerTime is called.
    /// </summary>
    DateTime lastServerTime = System.DateTime.Now;
    
    public FensalixCampaginMgr()
    {
    }
    
    /// <summary>
    /// Created on first call and shared afterwards.
    /// </summary>
    public static FensalixCampaginMgr getInstance()
    {
        if(mFensalixCampaginMgr == null)
        {
            mFensalixCampaginMgr = new FensalixCampaginMgr();
        }
        return mFensalixCampaginMgr;
    }
   
    public void setServerTime(string time)
    {
       // Convert.ToDateTime parses with the current culture and throws FormatException on an
       // unparsable string, leaving the previous value in place.
       lastServerTime = System.Convert.ToDateTime(time);
       Debug.Log("lastServerTime" + lastServerTime.ToLongTimeString());
    }
    
    public DateTime getLastServerTime()
    {
        return lastServerTime;
    }
    
    //Event reloadData
    public void reloadData()
    {
        // Each loader assigns its list only after every row converts, so a bad row keeps the old
        // list; a failing battle load also skips the shop reload.
        initBattleEventTable();
        initShopEventTable();
    }
    
    void initShopEventTable()
    {
        List<FensalixEvent> list = new List<FensalixEvent>();

        // Each row is UID, shop item id, discount, start date, end date, in that column order.
        Dictionary<int, System.Collections.ArrayList> cdsShopEventTable = Utils.loadDataFromBundleAndFileName("ClientProto", "limit_shop_discount_table");
        foreach (int key in cdsShopEventTable.Keys)
        {
            System.Collections.ArrayList data = cdsShopEventTable[key];
            int UID = System.Convert.ToInt32(data[0]);
            int shopItemId = System.Convert.ToInt32(data[1]);
            float discount = System.Convert.ToSingle(data[2]);
            DateTime _startDate = System.Convert.ToDateTime(data[3]);
            DateTime _endDate = System.Convert.ToDateTime(data[4]);
            
            ShopEvent se = new ShopEvent();
            se.UID = ""+ UID;
            // Every shop row becomes a limit-shop-discount event with mode 1, so shop queries must
            // pass mode 1 to match.
            se.EventTypeID = (int)FensalixCampaginType.kLimitShopDiscountUp;
            se.addValue("Event:mode", 1);
            se.addValue("Event:ItemID", shopItemId);
            se.EventRate = discount;
            se.StartDate = _startDate;
            se.EndDate = _endDate;
            
            list.Add(se);
        }
        
        this.mCampaign[FensalixCampaignCatagory.kShopEvent] = list;
    }
    
    void initBattleEventTable()
    {
        List<FensalixEvent> list = new List<FensalixEvent>();

        // Each row is UID, event type, mode, chapter id, rate, start date, end date; the type is
        // stored as read, with no check against the enum.
        Dictionary<int, System.Collections.ArrayList> cdsBattleEventTable = Utils.loadDataFromBundleAndFileName("ClientProto", "battle_event_multiplier_table");
        foreach (int key in cdsBattleEventTable.Keys)
        {
            System.Collections.ArrayList data = cdsBattleEventTable[key];
            int UID = System.Convert.ToInt32(data[0]);
            int _eventType = System.Convert.ToInt32(data[1]);
            int _eventMode = System.Convert.ToInt32(data[2]);
            int _eventChapterID = System.Convert.ToInt32(data[3]);
            float _eventRate = System.Convert.ToSingle(data[4]);
            DateTime _startDate = System.Convert.ToDateTime(data[5]);
            DateTime _endDate = System.Convert.ToDateTime(data[6]);
            
            BattleEvent be = new BattleEvent();
            be.UID = ""+ UID;
            be.EventTypeID = _eventType;
            be.addValue("Event:mode", _eventMode);
            be.addValue("Event:chapterID", _eventChapterID);
            be.EventRate = _eventRate;
            be.StartDate = _startDate;
            be.EndDate = _endDate;
            list.Add(be);
        }
        
        this.mCampaign[FensalixCampaignCatagory.kBattleEvent] = list;
    }
    
    
    //Event
    public List<FensalixEvent> getEventByConditions(params object[] param)
    {
        List<FensalixEvent> outlist = new List<FensalixEvent>();
        
        // param[0] is the category; for both handled categories param[1] and param[2] must be
        // boxed ints and param[3] a boxed DateTime, or the unboxing casts throw
        // InvalidCastException.
        FensalixCampaignCatagory cata = (FensalixCampaignCatagory)param[0];
        // A category with no loaded list, as before reloadData, gives an empty list.
        if(this.mCampaign.ContainsKey(cata))
        {
            List<FensalixEvent> list = this.mCampaign[cata];
            switch(cata)
            {
            case FensalixCampaignCatagory.kBattleEvent:
            {
                int _eventMode = (int)param[1];
                int _eventChapterID = (int)param[2];
                DateTime _time = (DateTime)param[3];
                foreach (FensalixEvent e in list)
                {
                    // Events stay in table order and every match is returned, not only the first.
                    if(((BattleEvent)e).checkCondition(_eventMode, _eventChapterID, _time))
                        outlist.Add(e);
                }
                break;
            }
            case FensalixCampaignCatagory.kShopEvent:
            {
                int _eventMode = (int)param[1];
                int _eventItemID = (int)param[2];
                DateTime _time = (DateTime)param[3];
                foreach (FensalixEvent e in list)
                {
                    if(((ShopEvent)e).checkCondition(_eventMode, _eventItemID, _time))
                        outlist.Add(e);
                }
                break;
            }
            }
        }
        
        return outlist;
    }
    /// <summary>
    /// Returns the rate of the first filtered event whose type equals campaignType, or 1.0 when
    /// none does. Example: a shop row for item 301 with discount 0.8 active now gives
    /// getEventRate(kLimitShopDiscountUp, kShopEvent, 1, 301, now) = 0.8; item 302 or mode 2 gives
    /// 1.0.
    /// </summary>
    public float getEventRate(FensalixCampaginType campaignType, params object[] param)
    {
        // param needs at least four entries or indexing throws IndexOutOfRangeException; extra
        // entries are ignored.
        List<FensalixEvent> outlist = getEventByConditions(param[0], param[1], param[2], param[3]);
        foreach(FensalixEvent e in outlist)
        {
            if((int)campaignType == e.EventTypeID) return (float)e.EventRate;
        }
        return 1.0f;
    }
    
     /// <summary>
     /// Maps a campaign type number to a localization key and formats it through MultiLanguage. The
     /// all-item and first-item drop types share one key for quantity and one for rate. None or an
     /// unlisted number leaves the key empty.
     /// </summary>
     public static string getCampaignTitle(int type)
    {
        string title = string.Empty;
        switch (type)
        {
            case (int)FensalixCampaginType.kPlayerExpUp:
                title = "gmpcampagin/title/player_exp_up";
               break;
            case (int)FensalixCampaginType.kCardExpUp:
                title = "gmpcampagin/title/card_exp_up";
                break;
            case (int)FensalixCampaginType.kFixDamageReduce:
                title = "gmpcampagin/title/fix_damage_deduct";
                break;
            case (int)FensalixCampaginType.kDropMoneyUp:
                title = "gmpcampagin/title/money_dropcnt_up";
                break;
            case (int)FensalixCampaginType.kDropMoneyRateUp:
                title = "gmpcampagin/title/money_droprate_up";
                break;
            case (int)FensalixCampaginType.kDropAllItemQuantityUp:
            case (int)FensalixCampaginType.kDropFirstItemQuantityUp:
                title = "gmpcampagin/title/item_dropcnt_up";
                break;
            case (int)FensalixCampaginType.kDropAllItemRateUp:
            case (int)FensalixCampaginType.kDropFirstItemRateUp:
                title = "gmpcampagin/title/item_droprate_up";
                break;
            case (int)FensalixCampaginType.kDropMapQuantityUp:
                title = "gmpcampagin/title/map_dropcnt_up";
                break;
            case (int)FensalixCampaginType.kDropMapRateUp:
                title = "gmpcampagin/title/map_droprate_up";
                break;
            case (int)FensalixCampaginType.kRaidFixDamageReduce:
                title = "gmpcampagin/title/raid_damage_deduct";
                break;
            case (int)FensalixCampaginType.kRaidExpUp:
                title = "gmpcampagin/title/raid_exp_up";
                break;
            case (int)FensalixCampaginType.kRaidDropItemQuantityUp:
                title = "gmpcampagin/title/raid_dropcnt_up";
                break;
            case (int)FensalixCampaginType.kRaidDropItemRateUp:
                title = "gmpcampagin/title/raid_droprate_up";
                break;
            case (int)FensalixCampaginType.kCasinoRewardQuantityUp:
                title = "gmpcampagin/title/casinso_reward_up";
                break;
            case (int)FensalixCampaginType.kUpgradeExpUp:
                title = "gmpcampagin/title/training_exp_up";
                break;
            case (int)FensalixCampaginType.kRepairCostReduce:
                title = "gmpcampagin/title/repair_deduct";
                break;
             case (int)FensalixCampaginType.kLimitShopDiscountUp:
                title = "gmpcampagin/title/shop_discount";
                break;
             case (int)FensalixCampaginType.kDrawCardRateUp:
                title = "gmpcampagin/title/draw_rate_up";
                break;
        }
        return MultiLanguage.Format(title);
    } 
}
