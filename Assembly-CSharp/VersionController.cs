using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The version list: the "Version" bundle holds the table "version_list" (id, name, version, desc),
/// one row a bundle to fetch. VersionDetailedInfo keeps the rows by id, in the table's order.
/// </summary>
public class VersionController
{
	public const string VERSION_LIST = "version_list";

	private static VersionController instance;

	public static VersionController getInstance()
	{
		if (instance == null) {
			instance = new VersionController();
		}
		return instance;
	}

	public Dictionary<int, VersionVO> VersionDetailedInfo { get; private set; }

	/// <summary>
	/// Reads the list out of the downloaded "Version" bundle and records the newest bundle version
	/// under BUND_VERSION, which the cached card downloads use.
	/// </summary>
	public void ParseVersionInfo(Dictionary<string, AssetBundle> bundles)
	{
		TextAsset txt = bundles[BundleManagerOnLine.BUND_VERSION].LoadAsset(VERSION_LIST, typeof(TextAsset)) as TextAsset;
		string[,] grid = CSVReader.SplitCsvGrid(txt.text);
		Dictionary<int, VersionVO> list = new Dictionary<int, VersionVO>();
		int newest = 0;
		for (int i = 1; i < grid.GetUpperBound(1); i++) {
			VersionVO vo = new VersionVO();
			vo.m_id = Convert.ToInt32(grid[0, i]);
			vo.Name = grid[1, i];
			vo.version = Convert.ToInt32(grid[2, i]);
			vo.desc = grid[3, i] ?? string.Empty;
			list.Add(vo.m_id, vo);
			newest = Math.Max(newest, vo.version);
		}
		VersionDetailedInfo = list;
		PlayerPrefs.SetString(BundleManager.BUND_VERSION, newest.ToString());
	}
}
