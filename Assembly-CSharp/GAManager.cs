/*
 * Sends screen views and events to Google Analytics through the GoogleAnalyticsV3 singleton and
 * does nothing when no instance exists. The event overload builds category, action and label
 * strings that nest under the page name. GaDef supplies the page and action names that callers
 * pass in.
 */
using UnityEngine;

public class GAManager
{
    public GoogleAnalyticsV3 googleAnalytics;

	public static void googleEventViewPage(string page)
	{
		if (GoogleAnalyticsV3.getInstance() != null) 
		{
			GoogleAnalyticsV3.getInstance().LogScreen(page);
		}
	}

    /// <summary>
    /// The value defaults to 0 when callers give only page, action and label.
    /// </summary>
    public static void googleEventViewPage(string page, string action, string label, int value = 0)
    {
        if (GoogleAnalyticsV3.getInstance() != null)
        {
            // For example, page "Shop", action "Purchase" and label "ItemID" log category Shop,
            // action Shop/Purchase and label Shop/Purchase/ItemID.
            GoogleAnalyticsV3.getInstance().LogEvent(page, page + "/" + action, page + "/" + action + "/" + label, value);
        }
    }
}


/// <summary>
/// Constant names used as the page, action and label arguments of the event calls.
/// </summary>
public class GaDef
{
	public const string GA_EVENT_REGISTER       = "Register";
    public const string GA_EVENT_LOGIN          = "Login";
    public const string GA_EVENT_MAINMENU       = "Mainmenu";
    public const string GA_EVENT_EVOLUTION      = "Evolution";
    public const string GA_EVENT_UPGRADE        = "Upgrade";
    public const string GA_EVENT_REFIT          = "Refit";
    public const string GA_EVENT_SELL           = "Sell";
    public const string GA_EVENT_REPAIR         = "Repair";
    public const string GA_EVENT_SKILL          = "Skill";
    public const string GA_EVENT_SHOP           = "Shop";
    public const string GA_EVENT_GACHA          = "Gacha";
    public const string GA_EVENT_FRIEND         = "Friendship";
    public const string GA_EVENT_MAIL           = "Mail";
    public const string GA_EVENT_SETTING        = "Setting";
    public const string GA_EVENT_NOTICE         = "Notice";
    public const string GA_EVENT_TEAMEDIT       = "Teamedit";
    public const string GA_EVENT_STORY          = "Story";
    public const string GA_EVENT_WEEKLY         = "Weekly";
    public const string GA_EVENT_TREASURE       = "Treasure";
    public const string GA_EVENT_PVP       = "PVP";
    public const string GA_EVENT_CASINO         = "Casino";
    public const string GA_EVENT_CARDVIWER      = "CardViewer";

    public const string GA_BUYITEM_ID           = "ItemID";
	
    public const string GA_ACTION_PURCHASE      = "Purchase";
}
