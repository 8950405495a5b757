/*
 * Declares callbacks for a dismissed HD image view and a casino level button, plus structs for
 * mission clear state and top icons.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public delegate void OnDismiss(HDImageView v);                //声明图片播放回调

/// <summary>
///故事单个关卡结构
/// </summary>
public struct missionClearInfo
{
    public int id;
    public bool clear;
}

public delegate void delCasinoButtonCallback(CasinoMainPage.SelectLevelButtonType btnType);

public struct TopIcon
{
    public Text txt;
    public Image icon;
    public Image BG;
}
