using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The player's saved profile: string values by the KEY_PROFILE_ keys, kept in PlayerPrefs, plus
/// the live PlayerInfoData the server sends. Only the keys of GameDefine.keyProfileArray are saved;
/// the others last for the run.
/// </summary>
public class Profile
{
	private static Profile mProfile;

	private Dictionary<string, string> mProfileMap = new Dictionary<string, string>();

	public PlayerInfo PlayerInfoData;

	private Profile()
	{
		foreach (string key in GameDefine.keyProfileArray) {
			if (PlayerPrefs.HasKey(key))
				mProfileMap[key] = PlayerPrefs.GetString(key);
		}
	}

	public static Profile sharedProfile {
		get {
			if (mProfile == null)
				mProfile = new Profile();
			return mProfile;
		}
	}

	/// <summary>
	/// Null when the key is not set.
	/// </summary>
	public string getProfileByKey(string key)
	{
		string value;
		return mProfileMap.TryGetValue(key, out value) ? value : null;
	}

	/// <summary>
	/// Merges the values in; saveProfile writes them.
	/// </summary>
	public void setProfile(Dictionary<string, string> data)
	{
		foreach (KeyValuePair<string, string> kv in data)
			mProfileMap[kv.Key] = kv.Value;
	}

	public void saveProfile()
	{
		foreach (string key in GameDefine.keyProfileArray) {
			string value = getProfileByKey(key);
			if (value != null)
				PlayerPrefs.SetString(key, value);
			else
				PlayerPrefs.DeleteKey(key);
		}
		PlayerPrefs.Save();
	}

	public void deleteAllProfile()
	{
		mProfileMap.Clear();
		saveProfile();
	}

	/// <summary>
	/// True when an account uuid is kept.
	/// </summary>
	public bool hasProfile()
	{
		return getProfileByKey(GameDefine.KEY_PROFILE_UUID) != null;
	}

	/// <summary>
	/// True until anything has been kept on this device.
	/// </summary>
	public bool isFirstPlay()
	{
		return mProfileMap.Count == 0;
	}

	/// <summary>
	/// The kept login type; e-mail when none is kept.
	/// </summary>
	public GameDefine.LoginType loginType()
	{
		return (GameDefine.LoginType)Convert.ToInt32(getProfileByKey(GameDefine.KEY_PROFILE_LOGINTYPE));
	}
}
