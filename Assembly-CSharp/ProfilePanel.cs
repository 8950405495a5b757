using UnityEngine;

/// <summary>
/// The account panel of the settings page; SettingPanel shows and hides it by tab.
/// </summary>
public class ProfilePanel : MonoBehaviour
{
}
