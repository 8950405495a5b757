/// <summary>
/// Load state of one screen in MWGUIManagerMobile: the page once loaded, null while loading.
/// </summary>
public class UILoaingInfo
{
	public string m_name;
	public bool m_isLoading;
	public MWGUIPageMobile m_ui;
}
