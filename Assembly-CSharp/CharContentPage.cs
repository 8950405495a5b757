/*
 * Displays a title and a block of text: Awake resolves both Text components, and setTitle and
 * setBackground write into them.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharContentPage : MWGUIPageMobile {

    private Text txtTitle;
    private Text txtDesc;

    void Awake()
    {
        txtTitle = this.GetComp<Text>("namebound/Text");
        txtDesc = this.GetComp<Text>("containner/Text");
    }

    // Use this for initialization
    void Start()
	{
	}

	// Update is called once per frame
	void Update () 
	{
	}

    public void setBackground(string str){
        // Formatting through {0} turns a null str into an empty string.
        txtDesc.text = string.Format("{0}", str).ToString();
    }

    public void setTitle(string title)        
    {
        txtTitle.text = title;
    }
}
