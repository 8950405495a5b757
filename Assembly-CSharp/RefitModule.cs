/*
 * Sends refit requests through NetSender and reacts to the result events. Awake publishes the
 * static instance that RefitGUI uses. Start subscribes to the success and failure events, and
 * OnDestroy unsubscribes both.
 */
using UnityEngine;
using System;

public class RefitModule : MonoBehaviour
{
    private static RefitModule mRefit;
    private ISubscriber refitSuccess,refitFail;
    public static RefitModule getInstance
    {
        get
        {
            return mRefit;
        }
    }
    void Awake()
    {
        mRefit = this;
    }
    void Start()
    {
        refitSuccess = EventManager.Subscribe("Refit:RefitSuccess");
        refitSuccess.Handler = new Action<object[]>(OnRefitSuccess);

        refitFail = EventManager.Subscribe("Refit:RefitFailure");
        refitFail.Handler = new Action<object[]>(OnRefitFail);
    }
    /// <summary>
    /// On success, clears the grid selection and resets the refit page to an empty main step. It
    /// then opens a congratulation popup that shows a message and no stats.
    /// </summary>
    void OnRefitSuccess(object[] obj)
    {
        MyCardGUIModule.getInstance.DestroySelectedBG();
        RefitGUI.getInstance.ResetUI();

        GameObject popup = AlertMgr.getInstance.createPopup(FragMentPopup.congrate, this.gameObject);
        popup.GetComponent<Popup_CongrateGUI>().setContent( MultiLanguage.Format("pop/text/card_refit_ok"));

		GameTutorialUI.Instance.onHandleTouchTutorial (Utils.dictionaryWithKeyValues (new object[] {
			"Triggle:Target", "Refit:ConfirmParts",
			"Triggle:ConditionID", "tutorial/refit/010"
		}));
    }
    void OnRefitFail(object[] obj)
    {
    }
    /// <summary>
    /// Only forwards the two card ids; the result arrives later through the subscribed events.
    /// </summary>
    public void SendRequest(string mainID,string subID)
    {
        NetSender.Instance.sendRefitRequest(mainID,subID);
    }
    void Update()
    {
    }
    public void OnDestroy()
    {
        refitSuccess.Unsubscribe();
        refitFail.Unsubscribe();
    }
}
