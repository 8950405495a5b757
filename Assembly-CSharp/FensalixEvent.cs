/*
 * Holds one timed campaign entry: id, type, rate and active window, plus a map of integer
 * parameters that subclasses test through check in their own checkCondition methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FensalixEvent : FensalixEventCondition 
{
    /// <summary>
    /// Parameter keys shared by the table loaders and the event subclasses.
    /// </summary>
    public const string KEventMode = "Event:mode";
    public const string KEventChapterID = "Event:chapterID";
    public const string KEventItemID = "Event:ItemID";

    //唯一ID
    string _uid;
    public string UID {
        get {return _uid;}
        set {_uid = value;}
    }
    
    //活動顯示名稱
    string _title;
    public string Title {
        get {return _title;}
        set {_title = value;}
    }
    
    //描述
    string _desc;
    public string Desc {
        get {return _desc;}
        set {_desc = value;}
    }

    //事件類型
    int _eventType;
    public int EventTypeID {
        get {return _eventType;}
        set {_eventType = value;}
    }
    
    //提升機率
    float _eventRate;
    public float EventRate {
        get {return _eventRate;}
        set {_eventRate = value;}
    }
    
    //開始時間
    DateTime _startDate;
    public DateTime StartDate {
        get {return _startDate;}
        set {_startDate = value;}
    }
    
    //結束時間
    DateTime _endDate;
    public DateTime EndDate {
        get {return _endDate;}
        set {_endDate = value;}
    }
    
    
    Dictionary<string, int> paras = new Dictionary<string, int>();
    /// <summary>
    /// A key never added fails the check, so an event matches a criterion only if that parameter
    /// was stored.
    /// </summary>
    protected bool check(string key, int value)
    {
        if(paras.ContainsKey(key))
            return paras[key] == value;
        return false;
    }
    public void addValue(string key, int value)
    {
        // Dictionary.Add throws ArgumentException if this key was already added to this event.
        paras.Add(key, value);
    }
}
