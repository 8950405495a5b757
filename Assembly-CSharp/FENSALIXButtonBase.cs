using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A labelled picture (a reward item, a rank badge): the first Image and Text under it.
/// </summary>
public class FENSALIXButtonBase : FensalixBaseObject
{
	private Image image;
	private Text text;

	public override void Awake()
	{
		base.Awake();
		image = GetComponentInChildren<Image>();
		text = GetComponentInChildren<Text>();
	}

	public void setText(string s)
	{
		text.text = s;
	}

	public void setSprite(Sprite sprite)
	{
		image.sprite = sprite;
	}
}
