/// <summary>
/// Login kinds sent to the server and kept under KEY_PROFILE_LOGINTYPE; the values are those of
/// GameDefine.LoginType (Facebook 1, quick play on this device 2).
/// </summary>
public enum LoginType
{
	FACEBOOK = (int)GameDefine.LoginType.LOGINTYPE_FACEBOOK,
	DEVICE = (int)GameDefine.LoginType.LOGINTYPE_QUICTPLAY,
}
