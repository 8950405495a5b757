/*
 * Sets up the team-edit module around the TeamEditGUIMobile on the same GameObject. Awake stores
 * the instance in a static field and sets the module name. Start hooks card update callbacks and
 * this module's team-edit-success event, selects a default team and fills the GUI. OnDestroy
 * removes both hooks.
 */
using UnityEngine;

public class TeamEditModule : BaseModule
{
    private TeamEditGUIMobile teamEditGui;
    public static TeamEditModule mModule;
    private ISubscriber teamEditSuccess;

    public static TeamEditModule instance
    {
        get
        {
            return mModule;
        }
    }

    protected new void Awake ()
    {
        // Stores this instance so other code can reach it through the static instance property.
        mModule = this;
        BaseModule.moduleName = BundleManager.WRAPUP_MODULES[4];
        teamEditGui = GetComponent<TeamEditGUIMobile>();
        base.Awake ();
    }

    protected new void Start()
    {
        CardManager.shareManager.UpdateCallbackListener += new DoUpdateCallback(CardPropertyUpdateCallBack);
        // The event name joins the module's bundle name with ":onTeamEditSuccess".
        teamEditSuccess = EventManager.Subscribe(BundleManager.WRAPUP_MODULES[4] + ":onTeamEditSuccess");
        teamEditSuccess.Handler = onTeamEditSuccess;
        // A team is selected first so that refresh re-enters a valid selected team index.
        TeamManager.shareManager.defaultSelectTeam();
        teamEditGui.refresh();
    }
    
    protected void CardPropertyUpdateCallBack(object[] objects)
    {
        // Only "RepairSuccess" refreshes the GUI; "RepairFailure" and other values are ignored.
        if (((string)objects[0] == "RepairSuccess"))
        {
            teamEditGui.refresh();
        }
        else if (((string)objects [0] == "RepairFailure"))
        {
        }
    }

    private void onGetTeamInfoSuccess(object[] objs)
    {
        Debug.Log("onGetTeamInfoSuccess");
    }

    private void onGetTeamInfoFailure(object[] objs)
    {
        Debug.Log("onGetTeamInfoFailure");
    }

    private void onTeamEditSuccess(object[] objs)
    {
        Debug.Log("onTeamEditSuccess");
        // Returns to the main menu and opens the sub-page stored in TeamManager, such as "MyCard"
        // set by the skip-tutorial alert.
        Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu", Utils.dictionaryWithKeyValues("SubUI", TeamManager.shareManager.getBackPage()));
    }

    private void onTeamEditFailure(object[] objs)
    {
        Debug.Log("onTeamEditFailure");
    }

    public void OnDestroy()
    {
        CardManager.shareManager.UpdateCallbackListener -= new DoUpdateCallback(CardPropertyUpdateCallBack);
        teamEditSuccess.Unsubscribe();
    }

}
