/// <summary>
/// Declares shared enums, a language-change callback, parameterless callbacks and a rival
/// start-position struct; TOTAL_LANGUAGE is 3 and TOTAL_WRAPUP is 14, each equal to the count of
/// members before it.
/// </summary>
public enum MWlanguage
{
    Tz = 0,
    Ch = 1,
    En = 2,
    TOTAL_LANGUAGE = 3,
}

public interface iLanguageChanged
{
    void OnLanguageChanged();
}

public enum WraupList
{
    COMMON = 0,     //general消息全部放这里了
    LOGIN,
    MAINMENU,
    BATTLEPREPARE,
    TEAMEDIT,
    MYCARD,
    STORY,
    BATTLE,
    AWARD,
    CONSCRIPTION,
    SHOP,
    MailBox,
    Sound,
    CASINO,
    TOTAL_WRAPUP,
}

public delegate void allAnimEnd();


public delegate void dDropSupply();


public delegate void dRivalExchangePos();



public struct StartBattleRivalStruct
{
    public int cardUID;
    public int originalPosition;
}
