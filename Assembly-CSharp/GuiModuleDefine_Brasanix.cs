/// <summary>
/// Modules by their index in BundleManager.WRAPUP_MODULES; BGM is the "Sound" bundle.
/// </summary>
public enum GuiModuleDefine_Brasanix
{
	BGM = (int)WraupList.Sound,
}
