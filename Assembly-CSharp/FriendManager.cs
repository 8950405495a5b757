/*
 * A single shared store for the friend, request, suggestion, search and battle-friend lists, which
 * also notifies listeners of friend results. A caller first marks the profile being acted on with
 * addTarget. The matching received* method then changes the lists only on success, forwards the
 * outcome to every registered IFriendDelegate and clears the target. The getters return the live
 * lists rather than copies.
 */
using UnityEngine;
using System.Collections.Generic;

public class FriendManager {
	// Subscriber
	private ISubscriber friendListHandler;
	private static FriendManager mFriendManager;

	/// <summary>
	/// Holds at most one profile, because addTarget clears it before adding.
	/// </summary>
	List<FriendProfile> targetList = new List<FriendProfile>();

	List<FriendProfile> selfFriendList = new List<FriendProfile>();
	List<FriendProfile> friendRequestList = new List<FriendProfile>();
	List<FriendProfile> suggestFriendList = new List<FriendProfile>();
	List<FriendProfile> searchFriendList = new List<FriendProfile> ();
	List<FriendProfile> battleFriendList = new List<FriendProfile> ();

	/// <summary>
	/// Kept free of duplicates by addDelegate; it is enumerated during every notification, so a
	/// delegate must not add or remove itself inside a callback.
	/// </summary>
	List<IFriendDelegate> delegates = new List<IFriendDelegate> ();


	public FriendManager () {
	}

	/// <summary>
	/// Created lazily on first access and reused afterwards.
	/// </summary>
	public static FriendManager shareFriendManager{
		get {
			if (mFriendManager == null) {
				mFriendManager = new FriendManager ();
			}
			return mFriendManager;
		}
	}

	/// <summary>
	/// Appends five sample profiles to each of the own, request and suggestion lists without
	/// clearing them, so calling it twice doubles the entries; uuids "11397800" to "11397804"
	/// repeat across the three lists.
	/// </summary>
	public void debug() {
		for (int i = 0; i < 5; i++) {
			FriendProfile f = new FriendProfile ();
			f.cardLeaderCardID = i + 1;
			f.cardLeaderCardLv = 10;
			f.name = "name" + i;
			f.lv = i + 10;
			f.leaderCardPassiveSkillID = 1;
			f.leaderCardActiveSkillID = 1;

			f.uuid = "1139780" + i;
			f.lastLoginTime = string.Format("{0}",(long)(System.DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);


			selfFriendList.Add (f);
		}

		for (int i = 0; i < 5; i++) {
			FriendProfile f = new FriendProfile ();
			f.cardLeaderCardID = i + 1;
			f.cardLeaderCardLv = 10;
			f.name = "Requestname" + i;
			f.lv = i + 10;
			f.leaderCardPassiveSkillID = 1;
			f.leaderCardActiveSkillID = 1;
			f.uuid = "1139780" + i;
			f.lastLoginTime = string.Format("{0}",(long)(System.DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);

			friendRequestList.Add (f);
		}

		for (int i = 0; i < 5; i++) {
			FriendProfile f = new FriendProfile ();
			f.cardLeaderCardID = i + 1;
			f.cardLeaderCardLv = 10;
			f.name = "Suggestname" + i;
			f.lv = i + 10;
			f.leaderCardPassiveSkillID = 1;
			f.leaderCardActiveSkillID = 1;
			f.uuid = "1139780" + i;
			f.lastLoginTime = string.Format("{0}",(long)(System.DateTime.Now - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);

			suggestFriendList.Add (f);
		}
	}

	public List<FriendProfile> getFriendList() {
		return selfFriendList;
	}

	public List<FriendProfile> getRequestFriendList() {
		return friendRequestList;
	}

	public List<FriendProfile> getSuggestFriendList() {
		return suggestFriendList;
	}

	public List<FriendProfile> getSearchFriendList() {
		return searchFriendList;
	}

	public List<FriendProfile> getBattleFriendList() {
		return battleFriendList;
	}


	/// <summary>
	/// Linear search by uuid; returns null when nothing matches.
	/// </summary>
	public FriendProfile getBattleFriendByUUID(string uuid) {
		foreach (FriendProfile f in battleFriendList) {
			if (f.uuid.Equals (uuid)) {
				return f;
			}
		}
		return null;
	}

	public void addDelegate(IFriendDelegate d) {
		if (!delegates.Contains (d)) {
			delegates.Add (d); 
		}
	}

	public void removeDelegate(IFriendDelegate d) {
		if (delegates.Contains (d)) {
			delegates.Remove (d);
		}
	}

	/// <summary>
	/// Leaves the search list, the battle list and the registered delegates untouched.
	/// </summary>
	public void clearData() {
		targetList.Clear ();
		selfFriendList.Clear ();
		friendRequestList.Clear ();
		suggestFriendList.Clear ();

	}

	/// <summary>
	/// Only the own friend list is searched, comparing by uuid string.
	/// </summary>
	public bool containsFriend(string id) {
		foreach (FriendProfile f in selfFriendList) {
			if (f.uuid.Equals (id)) {
				return true;
			}
		}

		return false;
	}


	public void addBattleFriend(List<FriendProfile> fds) {
		battleFriendList.Clear ();
		battleFriendList.AddRange (fds);
	}

	/// <summary>
	/// Skips a profile whose uuid is already present; fd must be non-null because its uuid is read.
	/// </summary>
	public void addFriend(FriendProfile fd) {
		if (!containsFriend (fd.uuid)) {
			selfFriendList.Add (fd);
		}




	}

	public void addSuggestFriend(FriendProfile fd) {
		suggestFriendList.Add (fd);
	}

	public void addFriendRequestList(FriendProfile fd) {
		friendRequestList.Add (fd);
	}

	/// <summary>
	/// FriendProfile has no Equals override, so removal matches the same object reference, not the
	/// uuid.
	/// </summary>
	public void removeFriend(FriendProfile fd) {
		if (selfFriendList.Contains (fd)) {
			selfFriendList.Remove (fd);
		}
	}

	public void removeRequestFriend(FriendProfile fd) {
		if (friendRequestList.Contains (fd)) {
			friendRequestList.Remove (fd);
		}
	}

	public void removeSuggestFriend(FriendProfile fd) {
		if (suggestFriendList.Contains (fd)) {
			suggestFriendList.Remove (fd);
		}
	}


	public void pushReceivedFriendList(bool v, int type) {
		foreach (IFriendDelegate d in delegates) {
			d.onReceivedFriendList (v, type);
		}
	}

	public void addTarget(FriendProfile p) {
		targetList.Clear ();
		targetList.Add (p);
	}

	public void removeTarget(FriendProfile p) {
		if (targetList.Contains (p)) {
			targetList.Remove (p);
		}
	}

	public FriendProfile getTarget() {
		if (targetList.Count > 0) {
			return targetList [0];
		}

		return null;
	}

	/// <summary>
	/// On success the target leaves both the friend and request lists; on failure the lists stay
	/// unchanged. Delegates are told either way, and the target is cleared only afterwards because
	/// getTarget is read above.
	/// </summary>
	public void receivedRemoveFriend(bool v, int erroid) {

		if (v) {
			removeFriend (getTarget ());
			removeRequestFriend (getTarget ());
		}
		foreach (IFriendDelegate d in delegates) {
			d.onReceivedRemoveFriend (v, erroid);
		}
		targetList.Clear ();
	}

	public void receivedRejectFriend(bool v, int errorid) {

		if (v) {
			removeRequestFriend (getTarget());
		}
		foreach (IFriendDelegate d in delegates) {
			d.onReceivedRejectFriend (v, errorid);
		}

		targetList.Clear ();
	}

	/// <summary>
	/// On success addTarget must have been called earlier, since a null target reaches addFriend
	/// and its uuid is read.
	/// </summary>
	public void receivedAcceptFriend(bool v, int errorid) {

		if (v) {
			addFriend (getTarget());
			removeRequestFriend (getTarget ());
		}
		foreach (IFriendDelegate d in delegates) {
			d.onReceivedAcceptFriend (v, errorid);
		}

		targetList.Clear ();
	}

	public void receivedMakeFriendRequest(bool v, int errorid) {
		if (v) {
			removeSuggestFriend (getTarget ());
		}
		foreach (IFriendDelegate d in delegates) {
			d.onReceivedRequestFriend (v, errorid);
		}
		targetList.Clear ();
	}

	/// <summary>
	/// The search list is replaced by p even when v is false.
	/// </summary>
	public void receivedSearchFriend(bool v, int errorid, FriendProfile p) {
		searchFriendList.Clear ();
		searchFriendList.Add (p);

		foreach (IFriendDelegate d in delegates) {
			d.onReceivedSearchFriend (v, errorid,p);
		}
		targetList.Clear ();
	}

}
