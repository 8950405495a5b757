/*
 * Toggle subclass that exposes the toggle's on state and interactable flag as the OnOff and Enable
 * properties; its Unity callbacks are empty.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
public class CCTab : Toggle{



	void Awake ()
    {
	
	}

	void Start ()
    {
	
	}
	
	void Update ()
    {
	
	}

    public bool OnOff
    {
        set
        {
            isOn = value;
        }
        get
        {
            return isOn;
        }
    }

    public bool Enable
    {
        get
        {
            return interactable;
        }
        set
        {
            interactable = value;
        }
    }
}
