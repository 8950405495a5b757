/*
 * Loads map records from the route_list table once, on first access to shareMgr, and returns them
 * by map id, or null for an id that was not loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class MapManager
{
    private static MapManager mMapManager;
    Dictionary<int, MapData> mapLists = new Dictionary<int, MapData>();

    public MapManager()
    {
    }

    public static MapManager shareMgr
    {
        get
        {
            if (mMapManager == null)
            {
                mMapManager = new MapManager();
                mMapManager.loadMapData();
            }
            return mMapManager;
        }
    } 

    public void loadMapData()
    {

        Dictionary<int, ArrayList> map = Utils.loadDataFromBundleAndFileName("ClientProto", "route_list");
        foreach (int key in map.Keys)
        {
            ArrayList dt = map[key];
            int mapID = System.Convert.ToInt32(dt[0]);
            string fileName = (string)dt[1];
            int flagPointCount = System.Convert.ToInt32(dt[2]);
            // Column 3 is skipped; column 4 holds the zoom rate, and the flag points start at
            // column 5.
            float zoomRate = System.Convert.ToSingle(dt[4]);

            MapData data = new MapData();
            data.ID = mapID;
            data.Filename = fileName;
            data.ZoomRate = zoomRate;

            // Points are stored as x,y pairs: with flagPointCount 2, i takes 0 and 2, reading
            // columns 5 and 6, then 7 and 8.
            for (int i = 0; i < flagPointCount * 2; i = i + 2)
            {
                float posX = System.Convert.ToSingle(dt[5 + i]);
                float posY = System.Convert.ToSingle(dt[5 + i + 1]);
                data.addFlagPoint(new Vector2(posX, posY));
            }

            // Add throws on a repeated map id, which aborts the rest of the load.
            mapLists.Add(mapID, data);
        }
    }

    public MapData getMapDataByID(int mapID)
    {
        if (mapLists.ContainsKey(mapID))
        {
            return mapLists[mapID];
        }
        return null;
    }
}
