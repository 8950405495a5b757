/*
 * Plain record that ties a numeric id and a card id string to an asset name and its update
 * version, all as get/set properties with no checks.
 */
using UnityEngine;

public class CardAssetVO {
	int id;
	string cardId;
	string assetName;
	int updateVersion;

	public CardAssetVO(){
	}

	public int Id {
		get {
			return id;
		}
		set {
			id = value;
		}
	}

	public string AssetName {
		get {
			return assetName;
		}
		set {
			assetName = value;
		}
	}

	public int UpdateVersion {
		get {
			return updateVersion;
		}
		set {
			updateVersion = value;
		}
	}

	public string CardId {
		get {
			return cardId;
		}
		set {
			cardId = value;
		}
	}
}
