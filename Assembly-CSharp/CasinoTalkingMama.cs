/*
 * Shows a character portrait with a line of dialog and hides itself when its click panel gets a
 * pointer-up. Awake caches the child components by path and attaches an EventTrigger to the click
 * panel. OnDisable clears the text and re-enables the panel, so the next activation starts blank
 * and can be tapped away. SetCanClickToDisable turns the panel off when tapping should not close
 * the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public class CasinoTalkingMama : MonoBehaviour
{
    private Text txtDialog;
    private Image imgChar;
    private Image imgClickPanel;
    private Image imgNextIcon;
    private EventTrigger eventTrigger;

    void Awake()
    {
        txtDialog = transform.FindChild("Dialog/Text").GetComponent<Text>();
        imgChar = transform.FindChild("Mama").GetComponent<Image>();
        imgNextIcon = transform.FindChild("Dialog/img_next").GetComponent<Image>();
        imgNextIcon.gameObject.SetActive(false);
        imgClickPanel = transform.FindChild("clickPanel").GetComponent<Image>();

        if (eventTrigger == null)
        {
            eventTrigger = imgClickPanel.gameObject.AddComponent<EventTrigger>();
            AddListener(eventTrigger, EventTriggerType.PointerUp, OnHandlePointUp);
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    void OnDisable()
    {
        txtDialog.text = string.Empty;
        imgClickPanel.gameObject.SetActive(true);
    }

    public void SetCanClickToDisable(bool b)
    {
        imgClickPanel.gameObject.SetActive(b);
    }

    public void SetMamaImage(Texture2D tex)
    {
        imgChar.sprite = Utils.TextureToSprite(tex);
    }

    public void SetDialog(string text)
    {
        txtDialog.text = text;
    }

    /// <summary>
    /// Reuses an entry already registered for the event type; otherwise it creates one carrying the
    /// action. In Awake the trigger has just been added, so a new entry is created.
    /// </summary>
    void AddListener(EventTrigger eventTrigger, EventTriggerType type, UnityEngine.Events.UnityAction<BaseEventData> action)
    {
        if (eventTrigger.delegates == null)
            eventTrigger.delegates = new List<EventTrigger.Entry>();

        var entry = eventTrigger.delegates.Find(e => e.eventID == type);
        if (entry == null)
        {
            entry = new EventTrigger.Entry
            {
                eventID = type,
                callback = new EventTrigger.TriggerEvent()
            };
            entry.callback.AddListener(action);

        }

        eventTrigger.delegates.Add(entry);
    }

    /// <summary>
    /// Deactivating the object triggers OnDisable, which clears the dialog and restores the click
    /// panel.
    /// </summary>
    public void OnHandlePointUp(BaseEventData eventData)
    {
        gameObject.SetActive(false);
    }


    void Update()
    {

    }


}
