using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Holds candidate rivals in three rank tiers, which are public lists filled from outside. It
/// builds the displayed list by picking one random profile from each non-empty tier. It also tracks
/// when rivals were last renewed from the server, so callers can ask whether the current set has
/// expired.
/// </summary>
public class PVPRivalManager  {
	
	private static PVPRivalManager mPVPRivalManager = null ;
	
	public List<PVPRankProfile> lowRankList = new List<PVPRankProfile>() ;
	public List<PVPRankProfile> middleRankList = new List<PVPRankProfile>() ;
	public List<PVPRankProfile> highRankList = new List<PVPRankProfile>() ;
		
	private List<PVPRankProfile> curDatasource = new List<PVPRankProfile>();

	/// <summary>
	/// Starts far in the past, so the first checkRivalExpired call reports expired for any normal
	/// time value.
	/// </summary>
	private float lastRenewTime = -10000f;

	public PVPRivalManager() {
	}

	public static PVPRivalManager sharedManager {
	  get {
	  if (mPVPRivalManager==null)
	  {
        mPVPRivalManager = new PVPRivalManager();
	  }
		
	  return mPVPRivalManager;
	  }
	}
	
	/// <summary>
	/// With forceRenew, asks the server for new rivals, records the time, and returns the previous
	/// list, since the reply arrives later. Without it, picks a new random rival from each tier on
	/// every call. Either way, callers get a copy and cannot change curDatasource.
	/// </summary>
	public List<PVPRankProfile> getPVPRivalList(float time, bool forceRenew = false) {
		if (forceRenew) {
			NetSender.Instance.sendRandomRivalRequest( 1 );
			lastRenewTime = time;
		} else {
		  curDatasource = renewList();
		}
		return new List<PVPRankProfile>(curDatasource);
	}
	
	/// <summary>
	/// PVP_CHALLENGE_CD divided by 1000 gives the expiry window. A setting of 30000 gives 30, so a
	/// renewal at time 100 expires after time 130. An empty current list always counts as expired.
	/// </summary>
	public bool checkRivalExpired(float time) {
	  float rivalTimer = GameSettingManager.getInstance().GetGameSettingData(GameSettingManager.SettingType.PVP_CHALLENGE_CD).value / 1000f;
	  if (time - lastRenewTime > rivalTimer || curDatasource.Count == 0) {
		return true;
	  }

	  return false;
	}
	
	public void refreshRivalTimer(float t) {
	  lastRenewTime = t;
	}
	
	//////////////////////////
	public List<PVPRankProfile> renewList(){
		List<PVPRankProfile> tempDataSource = new List<PVPRankProfile>();
		PVPRankProfile  lowProfile = getLowRankRivalProfile();
		PVPRankProfile  middleProfile = getMiddleRankRivalProfile();
		PVPRankProfile  highProfile = getHighRankRivalProfile();
		
		if (lowProfile != null)
		{
			tempDataSource.Add( lowProfile );
		}

		if (middleProfile != null)
		{
			tempDataSource.Add( middleProfile);
		}
		
		if (highProfile != null)
		{
			tempDataSource.Add(highProfile);
		}

		return tempDataSource;
	}

	public PVPRankProfile getLowRankRivalProfile()
	{
		if (lowRankList.Count > 0)
		{
			// Range with int arguments excludes the upper bound, so index stays within 0 to
			// Count-1.
			int index = UnityEngine.Random.Range(0, lowRankList.Count);
			return lowRankList[index];
		}
		return null;
	}

	public PVPRankProfile getMiddleRankRivalProfile()
	{
		if (middleRankList.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, middleRankList.Count);
			return middleRankList[index];
		}
		return null;
	}

	public PVPRankProfile getHighRankRivalProfile()
	{
		if (highRankList.Count > 0)
		{
			int index = UnityEngine.Random.Range(0, highRankList.Count);
			return highRankList[index];
		}
		return null;
	}
	
}
