using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Game rule numbers of table game_setting (id, name, value), by SettingType (the id); a setting
/// the table lacks reads 0.
/// </summary>
public class GameSettingManager
{
	public enum SettingType
	{
		/// <summary>Battles a day.</summary>
		PVP_CHALLENGE_MAX_COUNT = 1,
		/// <summary>Money for refilling the battles.</summary>
		PVP_REFILL_BATTLE_COUNT_COST = 2,
		/// <summary>Milliseconds between challenges.</summary>
		PVP_CHALLENGE_CD = 3,
		/// <summary>Percent of exp a material of the main card's army type gives.</summary>
		SAME_TYPE_UPGRADE_MULTIPLIER = 4,
	};

	private static GameSettingManager mGameSettingManager;

	private Dictionary<int, GameSettingData> settings = new Dictionary<int, GameSettingData>();

	public static GameSettingManager getInstance()
	{
		if (mGameSettingManager == null)
		{
			mGameSettingManager = new GameSettingManager();
			mGameSettingManager.load();
		}
		return mGameSettingManager;
	}

	private void load()
	{
		Dictionary<int, ArrayList> table = Utils.loadDataFromBundleAndFileName("ClientProto", "game_setting");
		foreach (int key in table.Keys)
		{
			GameSettingData data = new GameSettingData();
			data.id = key;
			data.value = Convert.ToSingle(table[key][2], System.Globalization.CultureInfo.InvariantCulture);
			settings[key] = data;
		}
	}

	public GameSettingData GetGameSettingData(SettingType type)
	{
		GameSettingData data;
		if (settings.TryGetValue((int)type, out data))
			return data;
		data = new GameSettingData();
		data.id = (int)type;
		return data;
	}
}
