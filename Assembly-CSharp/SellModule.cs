/*
 * Sells queued cards by sending them to the server in pages of up to six, mirroring the repair
 * flow. Callers fill data and call SendRequest(1, cost), and replies arrive through EventManager
 * subscriptions to Sell:SellSuccess and Sell:SellFailure. A success either sends the next page or
 * shows the sale message with the stored cost, resets the sell page and clears the queue. A
 * failure logs errorId and clears the queue, and both paths hide the loading view.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SellModule : MonoBehaviour
{
	private static SellModule mSellModule = null;
	public static SellModule getInstance{
		get{
			return mSellModule;
		}
	}
	
	public int cost;
	public List<SellCardData> data = new List<SellCardData>();
	public int errorId = -1;
	private string moduleName;
	private ISubscriber sellSuccess;
	private ISubscriber sellFail;
	private int MAX_PACKET = 2;
	private CCLoadingView loadingview;
	
	void Awake()
	{
		mSellModule = this;
		moduleName = "Sell";
		ResetValues ();
	}

	void Start()
	{
		sellSuccess = EventManager.Subscribe(moduleName + ":" + "SellSuccess");
		sellSuccess.Handler = OnSellSuccess;
		sellFail = EventManager.Subscribe(moduleName + ":" + "SellFailure");
		sellFail.Handler = OnSellFail;
	}
	
	private void OnSellSuccess(object[] objs)
	{
		// One page suffices for six or fewer cards. Otherwise objs[1] is the acknowledged page,
		// and page 2 (MAX_PACKET) finishes the sale.
		if (data.Count <= 6)
		{
			displaySuccessful();
		}
		else
		{
			int index = (int)objs[1];
			if (index >= this.MAX_PACKET)
			{
				displaySuccessful();
			}
			else
			{
				SendRequest(index + 1, this.cost);
			}
		}

	}
	
	private void displaySuccessful()
	{
		GameObject popup = AlertMgr.getInstance.createPopup(1, this.gameObject);
		Popup_CongrateGUI congrateGUI = popup.GetComponent<Popup_CongrateGUI>();
		// The message is built before ResetValues zeroes cost, so this order must stay.
		congrateGUI.setContent( string.Format( MultiLanguage.Format("myCard/sell/msg/sell_ok"), this.cost) + MultiLanguage.Format ("com/object/money"));
		
		ReflashAfterSold();
		ResetValues ();

		if (loadingview != null) {
			loadingview.hide();
			loadingview = null;
		}
	}
	
	private void OnSellFail(object[] objs)
	{
		Debug.Log ("Sell receive Fail:" + this.errorId);
		ResetValues ();
		
		if (loadingview != null) {
			loadingview.hide();
			loadingview = null;
		}
	}
	
	void ResetValues()
	{
		this.cost = 0;
		this.data.Clear();
		errorId = -1;
	}
	
	private void ReflashAfterSold()
	{
		SellGUIModule.getInstance.ResetUI ();
	}

	void Update()
	{
		
	}
	
    public void SendRequest(int index , int c)
    {
		if (loadingview == null) {
			loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView",this.gameObject);
		}
		loadingview.show();
        // Stores the amount so that later pages, sent from OnSellSuccess, and the final message
        // use the same value.
        this.cost = c;
        List<SellCardData> total = new List<SellCardData>(this.data);
        List<SellCardData> filter = new List<SellCardData>();

        if (this.data.Count > 0)
        {
            if (index == 1)
            {
                //填充陣列
                int minCnt = Mathf.Min(total.Count, 6);
                for (int i = 0; i < minCnt; i++)
                {
                    filter.Add(total[i]);
                }

                int maxPage = Mathf.CeilToInt(total.Count / 6.0f);

                NetSender.Instance.sendSellRequest(1, maxPage, filter);
            }
            else
            {
                // Any page after the first carries every card from index 6 onward. For example, 10
                // cards are sent as 6 and then 4, with maxPage 2.
                for (int i = 6; i < total.Count; i++)
                {
                    filter.Add(total[i]);
                }
                
                int maxPage = Mathf.CeilToInt(total.Count / 6.0f);
                
                NetSender.Instance.sendSellRequest(index, maxPage, filter);
            }
        }
    }

	/// <summary>
	/// Releases both subscriptions made in Start so the handlers stop firing.
	/// </summary>
	public void OnDestroy()
	{
		sellSuccess.Unsubscribe();
		sellFail.Unsubscribe();
	}

}
