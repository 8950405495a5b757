using UnityEngine;

/// <summary>
/// Opens web pages (the purchase, help and notice links) in the system browser.
/// </summary>
public class WebviewHelper
{
	/// <summary>
	/// param[0] is the address.
	/// </summary>
	public static void openurl(object[] param)
	{
		if (param == null || param.Length == 0 || string.IsNullOrEmpty(param[0] as string))
			return;
		Application.OpenURL((string)param[0]);
	}
}
