/*
 * Sends the cards queued by the repair page to the server in pages of up to six and tracks the
 * replies. RepairGUIModule fills cardDataList and calls SendRequest(1). Replies arrive through
 * CardManager's update callback, which either sends the next page or, when done, shows a
 * congratulation popup, clears the queue and resets the page. A failure reply only clears the
 * queue and hides the loading view.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RepairModule : MonoBehaviour
{
	private static RepairModule mRepairModule = null;
	public static RepairModule getInstance{
		get{
			return mRepairModule;
		}
	}
	
	public List<RepairCardData> cardDataList;
	public int errorId = -1;
	private string moduleName;
	private int MAX_PACKET = 2;
	private CCLoadingView loadingview;
	
	void Awake()
	{
		mRepairModule = this;
		moduleName = "Repair";
		ResetData();
	}
	
	void Start()
	{
		// OnDestroy unsubscribes this handler. Removing a newly built delegate works because
		// delegates to the same method and target compare equal.
		CardManager.shareManager.UpdateCallbackListener += new DoUpdateCallback(receivedCardListCallBack);
	}
	
	void OnDestroy()
	{
		CardManager.shareManager.UpdateCallbackListener -= new DoUpdateCallback(receivedCardListCallBack);
	}
	
	private void receivedCardListCallBack(params object[] objss)
	{	
		if((string)objss[0] == "RepairSuccess")
		{
			// Six or fewer cards fit in one page, so the first success ends the flow. Otherwise
			// objss[1] is the page just acknowledged, and page 2 (MAX_PACKET) ends it.
			if (cardDataList.Count <= 6)
			{
				displaySuccessful();
			}
			else
			{
				int index = (int)objss[1];
				if (index >= this.MAX_PACKET)
				{
					displaySuccessful();
				}
				else
				{
					SendRequest(index + 1);
				}
			}
		}
		else if((string)objss[0] == "RepairFailure")
		{
			ResetData();
		}
		
		Debug.Log("receivedCardListCallBack" + objss[0]);
	}
	
	public void displaySuccessful()
	{
		GameObject popup = AlertMgr.getInstance.createPopup((int)AlertMgr.PopUpType.POPUP_Congratulation, this.gameObject);
        popup.GetComponent<Popup_CongrateGUI>().setContent(MultiLanguage.Format("pop/text/card_repair_ok"));
		ResetData();
		ReflashAfterRepair();
	}
		
	void ResetData()
	{
		cardDataList = new List<RepairCardData>();
		errorId = -1;
		if (loadingview != null) {
			loadingview.hide();
			loadingview = null;
		}
	}
		
	private void ReflashAfterRepair()
	{
		RepairGUIModule.getInstance.ResetUI ();
	}
	
	void onReceivedUpdateProperty(params object[] objs)
	{
		ResetData();
		ReflashAfterRepair ();
	}
		
	void Update()
	{
		
	}
	
    public void SendRequest(int index)
    {
		// One loading view is reused across pages and hidden by ResetData.
		if (loadingview == null) {
			loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView",this.gameObject);
		}
		loadingview.show();
        List<RepairCardData> total = new List<RepairCardData>(cardDataList);
        List<RepairCardData> filter = new List<RepairCardData>();

        if (cardDataList.Count > 0)
        {
            if (index == 1)
            {
                //填充陣列
                int minCnt = Mathf.Min(total.Count, 6);
                for (int i = 0; i < minCnt; i++)
                {
                    filter.Add(total[i]);
                }

                // For example, 8 cards give maxPage 2. Page 1 carries cards 0 to 5, and any later
                // page carries every card from index 6 on, here 2.
                int maxPage = Mathf.CeilToInt(total.Count / 6.0f);

                NetSender.Instance.sendRepairRequest(1, maxPage, filter);
            }
            else
            {
                for (int i = 6; i < total.Count; i++)
                {
                    filter.Add(total[i]);
                }
                
                int maxPage = Mathf.CeilToInt(total.Count / 6.0f);
                
                NetSender.Instance.sendRepairRequest(index, maxPage, filter);
            }
        }
    }
}
