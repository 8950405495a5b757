/*
 * Draws the treasure stage tree as MapNode and MapBridge children built from the enemy wave of the
 * selected mission. nodes maps each MapNode to its StageData, and bridges holds MapBridge objects
 * keyed "bridge{parentID}-{childID}". setData rebuilds the whole tree through reloadData, which
 * runs on Start and on every OnEnable for the selected group. Afterwards it replays
 * GameStageManager's clear list to restore node and bridge states. Clicks flow from MapNode
 * through mapNodeClicked to GameStageManager and back into DidSelectedStage. Awake registers this
 * map as the stage manager's delegate.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TreasureMap : MWGUIPageMobile, IGameStageManagerDelegate
{
	/// <summary>
	/// Untyped map from MapNode to StageData. The lookup by data is a linear scan.
	/// </summary>
	private Hashtable nodes = new Hashtable ();
	private Dictionary<string, MapBridge> bridges = new Dictionary<string, MapBridge> ();

	public delegate void DidSelectedMapNode (MapNode node);

	public DidSelectedMapNode selectedMapNodeDelegate;

	private Mission _missionData;

	void Awake ()
	{
		GameStageManager.shareMgr.setDelegate (this);

	}

	void OnDestroy ()
	{
		GameStageManager.shareMgr.removeDelegate ();
	}

	void Start ()
	{
		MissionGroup g = MissionManager.shareManager.getSelectedMissionGroup ();
		if (g != null) {
			List<Mission> missions = g.Missions;
			Mission firstMission = missions [0];
			setData (firstMission);
		}
	}

	void OnEnable ()
	{
		MissionGroup g = MissionManager.shareManager.getSelectedMissionGroup ();
		if (g != null) {
			List<Mission> missions = g.Missions;
			Mission firstMission = missions [0];

			setData (firstMission);
		}
	}

	public void reloadData ()
	{

		//destory node and bridge
		for (int i = 0; i < this.transform.childCount; i++) {
			GameObject.Destroy (this.transform.GetChild (i).gameObject);
		}
		bridges.Clear ();
		nodes.Clear ();

		EnemyWave ew = EnemyManager.shareManager.getTreasureEnemyWaveByID (_missionData.ID);
		GameStageManager.shareMgr.setTarget (ew);

		if (ew != null && ew.WaveLength > 0) {
			//setp1.找到第一个StageData节点
			StageData stageData = ew.getStageData (1);
			
			// The root node is always enabled and placed at a fixed position, and its subtree is
			// drawn recursively from it.
			MapNode t_node = createNode ("Root");
			t_node.setEnable (true);
			t_node.setPosition (new Vector2 (227.2f, 320));
			nodes.Add (t_node, stageData);
			drawNode (t_node, stageData);
			StageData currentData = GameStageManager.shareMgr.getCurrentStage ();
			// With no current stage and nothing cleared yet, the root becomes the current stage.
			if (currentData == null && GameStageManager.shareMgr.getLastClearStage () == null) {
				GameStageManager.shareMgr.setCurrentStage ((StageData)nodes [t_node]);
			}
		}

		List<StageData> clearData = GameStageManager.shareMgr.getClearList ();
		for (int i = 0; i < clearData.Count; i++) {
			//已经clear的stage
			StageData thisStageData = clearData[i];
			DidClearStage (thisStageData);

			// Consecutive entries in the clear list are linked by their lit bridge. Each pair must
			// be parent and child, or DrawClearBridge gets a null bridge.
			if (clearData.Count > 1 && i > 0) {
				//已经clear的stage
				StageData PreStageData = clearData [i-1];
				DrawClearBridge (PreStageData, thisStageData);
			}
		}
	}

	//重新绘制node和连线，只是全新绘制一遍
	public void setData (Mission m)
	{
		_missionData = m; 
		MissionManager.shareManager.selectMission (m);
		reloadData ();
	}

	void Update ()
	{
	}

	void drawNode (MapNode parentNode, StageData data)
	{
		//如果有子节点
		if (data.ChildStageCount > 0) {
			for (int i = 0; i < data.ChildStageCount; i++) {

				// A child whose StageData already has a node is reused instead of duplicated.
				MapNode newMapNode = getNodeByData (data.getChildStageIndex (i));
				if (newMapNode == null) {
					newMapNode = createNode (string.Format ("node-" + data.StageID + "-" + i));
					nodes.Add (newMapNode, data.getChildStageIndex (i));
				}
				string bridgeID = "bridge" + data.StageID + "-" + data.getChildStageIndex (i).StageID;
				MapBridge newBridge = getBridgeByData (bridgeID);
				if (newBridge == null) {
					newBridge = createBridge ("" + data.StageID, "" + data.getChildStageIndex (i).StageID);
					
					newBridge.setPosition (parentNode.getPosition ());
					
					bridges.Add (bridgeID, newBridge);
				}
				
				float len = newBridge.getContentSize().x;
				float angle = 15f;
				// The first child sits 15° above the parent at bridge length, and the second sits
				// at 345°. For example, with the parent at (227.2, 320) and a 100-unit bridge,
				// child 0 lands near (323.8, 345.9) and child 1 near (323.8, 294.1). A third child
				// gets no rotation or position here.
				if (i == 0) {
					newBridge.setRotation (new Vector3 (0, 0, angle));
					newMapNode.setPosition (new Vector2 (parentNode.getPosition ().x + Mathf.Cos (angle * Mathf.Deg2Rad) * len,
						parentNode.getPosition ().y + Mathf.Sin (angle * Mathf.Deg2Rad) * len));
				}		
				if (i == 1) {
					newBridge.setRotation (new Vector3 (0, 0, 360-angle));
					newMapNode.setPosition (new Vector2 (parentNode.getPosition ().x + Mathf.Cos ((360-angle) * Mathf.Deg2Rad) * len,
						parentNode.getPosition ().y + Mathf.Sin ((360-angle) * Mathf.Deg2Rad) * len));
				}
				drawNode (newMapNode, data.getChildStageIndex (i));
			}
		}else {
			// Leaves show a treasure image from the stage manager's list when one exists, indexed
			// by StageID - 7, and otherwise show the unknown state.
			if(GameStageManager.shareMgr.CheckShowTreasureListExist())
			{
				parentNode.setUnknowBtnImage(GameStageManager.shareMgr.GetShowTreasureList()[data.StageID - 7]);
			}else{		
				parentNode.setState (MapNode.NodeStatus.unKnown);
			}
		}
	}

	MapNode createNode (string name)
	{
		GameObject go = new GameObject (name, typeof(MapNode));
		go.transform.SetParent (this.transform, false);
		MapNode node = go.GetComponent<MapNode> ();
		// Every node starts disabled and reports clicks to mapNodeClicked.
		node.clickedDelgate = mapNodeClicked;
		node.setState (MapNode.NodeStatus.disable); 
		return node;
	}

	MapBridge createBridge (string from, string to)
	{
		GameObject go = new GameObject ("bridge" + from + "-" + to, typeof(MapBridge)); 
		go.transform.SetParent (this.transform, false);
		MapBridge bridge = go.GetComponent<MapBridge> ();
		// As first sibling, the bridge is drawn beneath the nodes.
		go.transform.SetSiblingIndex (0);
		bridge.SetBridgeStatusEnable (false);
		return bridge;
	}


	public void DidSelectedStage (StageData data)
	{
		//按下了一个node
		//1.找到按下的地图节点
		MapNode selectedNode = getNodeByData (data);
		// When a stage was cleared before, its node turns clear and the bridge from it to the
		// selection lights up. The dictionary indexer throws if no such bridge exists, so the
		// selection must be a direct child of the last cleared stage.
		if (GameStageManager.shareMgr.getLastClearStage () != null) {
			StageData lastClearStageData = GameStageManager.shareMgr.getLastClearStage ();

			//3.修改上一个地图节点状态
			MapNode lastSelectedNode = getNodeByData (lastClearStageData);
			lastSelectedNode.setState (MapNode.NodeStatus.clear);
			//4.修改到上一个节点的桥状态
			string bridgeID = "bridge" + lastClearStageData.StageID + "-" + data.StageID;
			MapBridge newBridge = bridges [bridgeID];
			
			if(data.ChildStageCount >= 2)
			{
				newBridge.setEnable (true, selectedNode);
			}else {
				newBridge.setEnable (true, null);
			}
		}

		if (selectedMapNodeDelegate != null) {
			selectedMapNodeDelegate (selectedNode);
		}

		// After any selection, all nodes have their node point turned off.
		foreach (MapNode key in nodes.Keys) {
			key.setBtnNodepointEnable (false);
		}
	}

	public void DidClearStage (StageData data)
	{
		//清除了一个Stage，修改选择的区域样子
		//0.激活
		//1.找到和这个node相关的node
		MapNode selectedNode = getNodeByData (data);
		selectedNode.gameObject.SetActive (true);
		// A leaf stage shows the unknown-clear state. Only the most recently cleared stage unlocks
		// its children.
		if (data.ChildStageCount == 0) {
			selectedNode.setState (MapNode.NodeStatus.unknownClear);
		} else {
			selectedNode.setState (MapNode.NodeStatus.clear);		

			//2.给节点的下一个地图节点
			if (GameStageManager.shareMgr.getLastClearStage () == data) {
				for (int i = 0; i < data.ChildStageCount; i++) {
					StageData nextStageData = data.getChildStageIndex (i);
					MapNode node = getNodeByData (nextStageData);
					node.setState (MapNode.NodeStatus.enable);
				}
			}

		}
	}

	public void DrawClearBridge (StageData dataB4, StageData data)
	{
		string bridgeID = "bridge" + dataB4.StageID + "-" + data.StageID;
		MapBridge newBridge = getBridgeByData (bridgeID);		
		newBridge.SetBridgeStatusEnable (true);
		// A progress of 1 draws the bridge as fully travelled.
		newBridge.setProgress (1);
	}


	#region impl mapnode delegate
	public void mapNodeClicked (MapNode node)
	{
		// The node's data becomes the current stage, and that stage is passed on as the selection.
		GameStageManager.shareMgr.setCurrentStage ((StageData)nodes [node]);
		DidSelectedStage (GameStageManager.shareMgr.getCurrentStage ());
	}

	public MapNode getNodeByData (StageData data)
	{
		foreach (MapNode m in nodes.Keys) {
			StageData d = (StageData)nodes [m];
			// Matches with ==, and returns null when no node holds the data.
			if (d == data) {
				return m;
			}
		}
		return null;
	}

	public MapBridge getBridgeByData (string data)
	{
		if (bridges.ContainsKey (data)) {
			return bridges [data];
		}
		return null;
	}

	#endregion
}
