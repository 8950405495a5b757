// Stand-in for the GCM plug-in (Google Cloud Messaging push notifications for Unity on Android).
// No push service exists here: Register answers through the error callback, as GCM does when the
// service cannot be reached, and no registration id is ever issued.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class GCM
{
    static Action<string> onError, onRegistered, onUnregistered;
    static Action<Dictionary<string, object>> onMessage;
    static Action<int> onDeleteMessages;

    public static void Initialize() { Debug.Log("GCM: initialized (no push service)"); }

    public static void Register(params string[] senderIds)
    {
        Debug.Log("GCM: register " + string.Join(",", senderIds));
        if (onError != null) onError("SERVICE_NOT_AVAILABLE");
    }

    public static void SetErrorCallback(Action<string> callback) { onError = callback; }
    public static void SetMessageCallback(Action<Dictionary<string, object>> callback) { onMessage = callback; }
    public static void SetRegisteredCallback(Action<string> callback) { onRegistered = callback; }
    public static void SetUnregisteredCallback(Action<string> callback) { onUnregistered = callback; }
    public static void SetDeleteMessagesCallback(Action<int> callback) { onDeleteMessages = callback; }
}
