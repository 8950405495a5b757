/// <summary>
/// Bundles by their index in BundleManager.WRAPUP_MODULES; user_resource is "Common", which holds
/// the currency and coupon icons.
/// </summary>
public enum Bundle
{
	user_resource = (int)WraupList.COMMON,
}
