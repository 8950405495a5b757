/*
 * Builds the item catalogue from two ClientProto tables and serves item data and icon sprites by
 * item id. reloadData first loads a name table that maps a name key to its text in the current
 * language. It then reads the item list and resolves each row's name through that table, so the
 * name table has to be loaded first. shareManager creates the instance and loads it on first
 * access, and CleanAll empties the item and name maps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class ItemManager
{
    private static ItemManager mItemManager;
    private Dictionary<int, ItemData> itemList = new Dictionary<int, ItemData>();
    private Dictionary<string, string> itemNameList = new Dictionary<string, string>();
    private Dictionary<int, StoryRewardingStaticData> storyRewardList = new Dictionary<int, StoryRewardingStaticData>();

    public ItemManager()
    { 
    }

    public static ItemManager shareManager
    {
        get
        {
            if (mItemManager == null)
            {
                mItemManager = new ItemManager();
                mItemManager.reloadData();
            }
            return mItemManager;
        }
    }

    public void CleanAll()
    {
        itemList.Clear();
        itemNameList.Clear();
    }

    public void reloadData()
    {
        Dictionary<int, ArrayList> itemNameMaps = Utils.loadDataFromBundleAndFileName("ClientProto", "rewarding_items_name");
        foreach (int key in itemNameMaps.Keys)
        {

            ArrayList dt = itemNameMaps[key];
            string hkName = (string)dt[0];
            string trdName = "";
            // Column 0 is the lookup key; Ch reads column 2, En column 3 and Tz column 1, and any
            // other language leaves the text empty.
            if (MultiLanguage.getCurrentLanguage == MWlanguage.Ch)
            {
                trdName = (string)dt[2];
            }
            else if (MultiLanguage.getCurrentLanguage == MWlanguage.En)
            {
                trdName=(string)dt[3];
            }
            else if (MultiLanguage.getCurrentLanguage == MWlanguage.Tz)
            {
                trdName = (string)dt[1];			
            }
            // Add throws on a repeated key, so calling reloadData a second time without CleanAll
            // fails here.
            itemNameList.Add(hkName, trdName);

        }
   
        Dictionary<int, ArrayList> itemMaps = Utils.loadDataFromBundleAndFileName("ClientProto", "rewarding_items_list");
        foreach (int key in itemMaps.Keys)
        {

            ArrayList dt = itemMaps[key];
            int itemId = System.Convert.ToInt32(dt[0]);
            // Throws KeyNotFoundException when the item's name key is missing from the name table.
            string name = itemNameList[(string)dt[1]];
            string desc = "";
            int refId = System.Convert.ToInt32(dt[2]);
            int type = System.Convert.ToInt32(dt[3]);
            string filename = (string)dt[4];

            // The arguments are passed by position, not by parameter name. Here refId fills the
            // refId slot and type fills the last one, named type.
            ItemData data = createItemData(itemId, name, desc, refId, filename, type);

            addItemData(data);

        }
    }

    public ItemData getItemDataByID(int itemid)
    {
        if (itemList.ContainsKey(itemid))
        {
            return itemList[itemid];
        }
        return null;
    }

    /// <summary>
    /// Returns false and keeps the existing entry on a repeated id, so the first row with a given
    /// id wins.
    /// </summary>
    public bool addItemData(ItemData data)
    {
        if (!itemList.ContainsKey(data.ItemID))
        {
            itemList.Add(data.ItemID, data);
            return true;
        }
        return false;
    }

    public static ItemData createItemData(int itemid, string itemname, string desc,int refId ,string filename,int type)
    {
        ItemData data = new ItemData(itemid, itemname, desc,refId, filename, type);
        return data;
    }

    public static Sprite getItemSpriteByItemID ( int itemid )
    {
        ItemData data = ItemManager.shareManager.getItemDataByID(itemid);
        if(data != null)
        {
            // The sprite is loaded from the first wrap-up module bundle, with the item's Filename
            // as the asset name; an unknown item id returns null before any load.
            Sprite tSprite = Globals.Instance.BundleManager.LoadResource<Sprite>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], data.Filename, false );
            return tSprite;
        }
        return null;
    }
}
