using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One page of the PVP statistics popup ("PVP/PVPStatusView"): the page number and the members of
/// the shown team (attack or defence) of the record. Parts missing from the prefab are made empty.
/// </summary>
public class PVPStaticsGridViewItem : GridViewItem
{
	private Text txtPage;
	private Text txtTeam;

	public override void Awake()
	{
		txtPage = FensalixBaseObject.FindOrCreate<Text>(transform, "Page");
		txtTeam = FensalixBaseObject.FindOrCreate<Text>(transform, "Team");
		base.Awake();
	}

	/// <summary>
	/// Page is 0-based and shown from 1.
	/// </summary>
	public void setData(PVPRecord record, PVPDef.PVPTeam team, int page)
	{
		txtPage.text = string.Empty + (page + 1);
		txtTeam.text = team == PVPDef.PVPTeam.kPVPAttackTeam ? record.getAttackTeamString : record.getDefenseTeamString;
	}
}
