/// <summary>
/// Popup types of the refit (fragment) screen, as AlertMgr.createPopup takes them.
/// </summary>
public static class FragMentPopup
{
	/// <summary>
	/// The congratulation popup (Popup_CongrateGUI) shown after a successful refit.
	/// </summary>
	public const int congrate = (int)AlertMgr.PopUpType.POPUP_Congratulation;
}
