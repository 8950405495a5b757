/*
 * Shows one reward entry (an icon, a name and a count) in child objects named Image, name and
 * count that Awake looks up, so the setters only work after Awake; SetCount shows 3 as "X 3".
 */
using UnityEngine;
using UnityEngine.UI;

public class Award_Item : MonoBehaviour
{
    Image imgIcon;
    Text txtName;
    Text txtCount;

    // Use this for initialization
    private void Awake()
    {
        imgIcon = transform.Find("Image").GetComponent<Image>();
        txtName = transform.Find("name").GetComponent<Text>();
        txtCount = transform.Find("count").GetComponent<Text>();
    }

    void Start ()
    {
    
	}

    public void SetIcon(Texture2D tex)
    {
        imgIcon.sprite = Utils.TextureToSprite(tex);
    }

    public void SetName(string n) { txtName.text = n; }
    public void SetCount(int c) { txtCount.text = string.Format("X {0}",c);}

    // Update is called once per frame
    void Update ()
    {
	
	}
}
