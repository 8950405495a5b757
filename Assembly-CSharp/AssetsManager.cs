/*
 * Loads the asset_list table from the ClientProto bundle into one list of CardAssetVO records,
 * held by a single lazily created shared instance. Call loadAssetFromCache before reading
 * cardAssetList, which is empty until then. Each call to loadAssetFromCache empties the list and
 * rebuilds it from the file.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Security;
using System.Security.Cryptography;
using System.Net.Sockets;

public class AssetsManager
{
	private List<CardAssetVO> mCurrAssets;

	private static AssetsManager mAssetsManager = null;
	
	private AssetsManager()
	{
		mCurrAssets = new List<CardAssetVO>();
	}

	public static AssetsManager sharedMgr
	{
		get
		{
			if(mAssetsManager == null)
			{
				mAssetsManager = new AssetsManager();
			}
			
			return mAssetsManager;	
		}
	}
	private  Dictionary<int,ArrayList> loadDataFromFileName(string filename)
	{
		Dictionary<int, ArrayList> list=new Dictionary<int, ArrayList>();

		TextAsset txtTmp = Globals.Instance.BundleManager.LoadResource<TextAsset>("ClientProto", filename, false );

		string[,] grid = CSVReader.SplitCsvGrid(txtTmp.ToString());

		// The grid is indexed [column, row] and row 0 is treated as the header. Because both loops
		// stop before the upper bound, the row and column at each upper bound are not read. A
		// repeated id throws from Add.
		for (int i = 1; i < grid.GetUpperBound(1); i++) 
		{ 
			int id=Convert.ToInt32(grid[0,i]);
			ArrayList L=new ArrayList();
			for (int j = 0; j < grid.GetUpperBound(0); j++) 
			{
				L.Add(grid[j,i]);
			}
			list.Add(id,L);
		}

		return list;
	}
	
	public void loadAssetFromCache()
	{
		if(mCurrAssets.Count>0)
		{
			mCurrAssets.Clear();
		}

			Dictionary<int, ArrayList> list=loadDataFromFileName("asset_list");
			foreach (int id in list.Keys) 
			{
				CardAssetVO assetDB=new CardAssetVO();
				ArrayList L=list[id];
				
				assetDB.Id=Convert.ToInt32((string)L[0]);
				assetDB.CardId=(string)L[1];
				assetDB.AssetName=(string)L[2];
				assetDB.UpdateVersion=Convert.ToInt32((string)L[3]);
				
				mCurrAssets.Add(assetDB);
			}
	}

	public List<CardAssetVO> cardAssetList 
	{ 
		get
		{  
			return mCurrAssets;
		} 
	}
}
