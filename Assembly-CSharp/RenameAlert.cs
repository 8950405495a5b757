using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The rename popup ("UI_Rename"): an alert with a name field. It names its object "RenameAlert",
/// the name the alert delegates tell it apart by, and getString gives the typed name.
/// </summary>
public class RenameAlert : AlertView
{
	private InputField inputName;

	public override void Awake()
	{
		base.Awake();
		gameObject.name = "RenameAlert";
		inputName = GetComp<InputField>("alertGroup/bgAlert/InputField");
	}

	public string getString()
	{
		return inputName.text;
	}
}
