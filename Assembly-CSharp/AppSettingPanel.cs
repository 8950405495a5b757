using UnityEngine;

/// <summary>
/// The game settings panel of the settings page; SettingPanel shows and hides it by tab.
/// </summary>
public class AppSettingPanel : MonoBehaviour
{
}
