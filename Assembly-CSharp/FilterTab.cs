/*
 * Wraps a button as an on/off tab that reports each toggle through the clicked callback. Small
 * setters restyle the button's text, image and interactivity.
 */
using UnityEngine;
using UnityEngine.UI;

public class FilterTab : FensalixBaseObject 
{
    Text txtTitle;

    Button btnTab;

    Image imgHead;

    public bool isOn;
    public delegate void OnClicked(FensalixBaseObject tab,bool ison);
    public OnClicked clicked;
    public FilterTab()
    {
      
    }

    public override void Awake()
    {
        base.Awake();

        btnTab = GetComp<Button>("btn");
        txtTitle = GetComp<Text>("btn/Text");
        imgHead = GetComp<Image>("btn/Image");

        // Each click flips isOn first, so the callback receives the new state; clicked must be
        // assigned before the first click.
        btnTab.onClick.AddListener(() =>
        {
            isOn = !isOn;
            clicked(this, this.isOn);


        });

    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void setTitle(string title)
    {
        txtTitle.text = title;
    }

    public void showHead(bool show)
    {
        imgHead.gameObject.SetActive(show);
    }

    public void TintInnerColor(Color c)
    {
        this.btnTab.image.color = c;
    }

    public void setTextOffset(Vector2 offset)
    {
        this.txtTitle.rectTransform.anchoredPosition = offset;
    }

    public void setEnable(bool v)
    {
        btnTab.interactable = v;
    }
}
