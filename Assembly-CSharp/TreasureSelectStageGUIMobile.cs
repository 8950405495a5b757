/*
 * Runs the treasure-map stage page. It hooks the map's node-selection callback and two event-bus
 * subscriptions, and releases them in OnDestroy. Picking a map node shows a loading view after one
 * second and sends a battle request built from the selected mission, the last cleared and current
 * stages, and the last fight's results. A success event fills the unknown map nodes with the
 * received stage IDs and stores them in GameStageManager, and that stored list makes the reward
 * button non-interactable on later visits.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Events;

//treasure for mobile
public class TreasureSelectStageGUIMobile : MWGUIPageMobile
{
	private Image imgBg;
    private TreasureMap map;
    private Button btnShowReward;
    private CCLoadingView loadingview;
    private ISubscriber showTreasureFail;
    private ISubscriber showTreasureSuccess;
    
    private void Awake()
    {
        map = this.GetComp<TreasureMap>("content/TreasureTree/Map");
        imgBg = this.GetComp<Image>("bg");
        btnShowReward = this.GetComp<Button>("content/TreasureTree/Button");
		btnShowReward.onClick.AddListener (()=> { ShowReward ();});
        btnShowReward.gameObject.SetActive(false);

		// 如果已经获取了整张藏宝图，那么不可以点击，也不必获取。
		btnShowReward.interactable = !GameStageManager.shareMgr.CheckShowTreasureListExist();
        Text txtShowRewardButton = this.GetComp<Text>("content/TreasureTree/Button/Text");
        txtShowRewardButton.text = MultiLanguage.Format("treasure_mode/icon");

        // The event names and the payload tags checked in the handlers are matched verbatim,
        // including ShowTresasureSuccess.
        showTreasureFail = EventManager.Subscribe("Treasure:ShowTreasureFail");
        showTreasureFail.Handler = ShowTreasureFailHandler;
        showTreasureSuccess = EventManager.Subscribe("Treasure:ShowTresasureSuccess");
        showTreasureSuccess.Handler = ShowTreasureSuccessHandler;
    }

    private void ShowTreasureFailHandler(object[]objs)
    {
        if (objs[0].Equals("ShowTreasureFail"))
        { 
        }
        
    }
    //藏宝图显示,更新地图状态LittleBattleID
    private void ShowTreasureSuccessHandler(object[] objs)
    {
        if (objs[0].Equals("ShowTresasureSuccess"))
        {
            int[] stageIDs = new int[4];
            // objs[1] must be an int array with at least one entry for each node found below.
            stageIDs = (int [])objs[1];
            int loopIdx = 0;
            // Walks the nodes node-4-0 through node-6-1 in order. Missing nodes are skipped
            // without using up an ID, so the IDs fill the nodes that are found in sequence.
            for (int i = 4; i <= 6; i++)
                for (int j = 0; j <= 1; j++)
                {
                    Transform trans = map.transform.FindChild(string.Format("node-{0}-{1}", i, j));
                    if (trans == null) continue;
                    trans.GetComponent<MapNode>().setUnknowBtnImage(stageIDs[loopIdx]);
                    loopIdx++;
                }

			// 用于在重新进这个界面时，判断是否已经显示了整张藏宝图。如果已经显示，则其他按钮不可用。
			GameStageManager.shareMgr.SetShowTreasureList(stageIDs);
        }
    }

    public override void pageDidLoad(Dictionary<string, object> bundleDatas)
    {
        // A null bundle keeps the existing bundles value.
        if (bundleDatas != null)
        {
            bundles = bundleDatas;
        }
    }

	void Start () 
    {
        map.selectedMapNodeDelegate += onSelectedMapNode;
	}

	void Update () 
    {

	}

    private void ShowReward()
    {
    }


    IEnumerator end()
    {
        // The loading view and the request wait one second after a node is selected.
        yield return new WaitForSeconds(1);
        // The loading view is created once and reused on later selections.
        if (loadingview == null)
        {
            loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
        }
        loadingview.show();
        NetSender.Instance.sendLittleBattleRequest((int)MissionManager.shareManager.SelectedMissionMode,
                                     MissionManager.shareManager.getSelectedMission().ID,
                                     GameStageManager.shareMgr.getLastClearStage().BattleNo,
                                     FightDataReceiver.getInstance().battleSuccess,
									 GameStageManager.shareMgr.getCurrentStage().BattleNo, FightDataReceiver.getInstance().playerMoney, FightDataReceiver.getInstance().getLastBattleItemList());

    }

    public void onSelectedMapNode(MapNode node)
    {
       StartCoroutine(end());
        
    }

    void OnDestroy()
    {
		
        // Unhooks the map callback and both subscriptions so that none of them fires into a
        // destroyed page.
        map.selectedMapNodeDelegate -= onSelectedMapNode;
        if (showTreasureFail != null)
        {
            showTreasureFail.Unsubscribe();
        }
        if (showTreasureSuccess != null)
        {
            showTreasureSuccess.Unsubscribe();
        }
    }
}
