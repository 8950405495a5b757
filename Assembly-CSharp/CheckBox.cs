/*
 * Swaps a Button's image sprite between two assigned sprites whenever the selected property is
 * set; Start resets the flag to false without touching the image.
 */
using UnityEngine;
using UnityEngine.UI;

public class CheckBox : MonoBehaviour {

	bool isSelected;
	public Sprite selectedImage;
	public Sprite unselectedImage;

	public CheckBox(){

	}

	// Use this for initialization
	void Start () {
		isSelected = false;
	}

	void Awake(){
	}

	public bool selected{
		set{
			isSelected = value;
			updateImage ();
		}
		get{ 
			return isSelected;
		}
	}

	/// <summary>
	/// The sprite is left unchanged when the matching sprite is unassigned.
	/// </summary>
	void updateImage(){
		if (isSelected) {
			if (selectedImage) {
				GetComponent<Button> ().image.sprite = selectedImage;
			}
		} else {
			if (unselectedImage) {
				GetComponent<Button> ().image.sprite = unselectedImage;
			}
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
