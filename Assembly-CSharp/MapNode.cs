using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One stage point of the treasure map (TreasureMap makes it on an empty object): an icon with a
/// point button. Only an enabled node answers a tap, through clickedDelgate.
/// </summary>
public class MapNode : MonoBehaviour
{
	public enum NodeStatus
	{
		disable = 0,
		enable,
		clear,
		unKnown,
		unknownClear,
	};

	public ClickedDelegate clickedDelgate;

	private NodeStatus state = NodeStatus.disable;
	private Image imgIcon;
	private Button btnNodepoint;

	void Awake()
	{
		imgIcon = FensalixBaseObject.FindOrCreate<Image>(transform, "icon");
		btnNodepoint = FensalixBaseObject.FindOrCreate<Button>(transform, "btnNodepoint");
		btnNodepoint.onClick.AddListener(onClick);
	}

	private void onClick()
	{
		if (state == NodeStatus.enable && clickedDelgate != null)
			clickedDelgate(this);
	}

	public NodeStatus getState()
	{
		return state;
	}

	/// <summary>
	/// Disabled nodes are dimmed, cleared ones greyed; only an enabled node keeps its point button.
	/// </summary>
	public void setState(NodeStatus s)
	{
		state = s;
		switch (s)
		{
			case NodeStatus.enable:
				imgIcon.color = Color.white;
				break;
			case NodeStatus.clear:
			case NodeStatus.unknownClear:
				imgIcon.color = Color.gray;
				break;
			default:
				imgIcon.color = new Color(1f, 1f, 1f, 0.5f);
				break;
		}
		setBtnNodepointEnable(s == NodeStatus.enable);
	}

	public void setEnable(bool v)
	{
		gameObject.SetActive(v);
	}

	public void setBtnNodepointEnable(bool v)
	{
		btnNodepoint.interactable = v;
	}

	public void setPosition(Vector2 p)
	{
		transform.localPosition = new Vector3(p.x, p.y, 0);
	}

	public Vector2 getPosition()
	{
		return new Vector2(transform.localPosition.x, transform.localPosition.y);
	}

	/// <summary>
	/// Shows the treasure found at the end of this path: the icon of item id.
	/// </summary>
	public void setUnknowBtnImage(int id)
	{
		ItemData item = ItemManager.shareManager.getItemDataByID(id);
		if (item != null)
			imgIcon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], item.Filename);
		if (state == NodeStatus.disable)
			setState(NodeStatus.unKnown);
	}
}
