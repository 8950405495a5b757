using UnityEngine;

/// <summary>
/// The account binding part of the settings page (held by SettingGUIMobile).
/// </summary>
public class SettingBindAccount : MonoBehaviour
{
}
