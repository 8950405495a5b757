/*
 * Looks up the SkillGUI on the same GameObject in Awake; every other method here has an empty
 * body, including the request and result handlers.
 */
using System.Xml.Serialization;
using UnityEngine;

public class SkillModule : MonoBehaviour
{

	private SkillGUI skillGui;

	void Awake()
	{
		skillGui = this.GetComponent<SkillGUI>();
	}

	void Start () 
	{

	}


	private void SkillChangeSuccess(object[] objs)
	{
		Debug.Log("skill change Success");

	}

	private void SkillChangeFail(object[] objs)
	{
		
	}

	public void SendRequest(string ID)
	{

	}


	void Update () 
	{
	
	}

	public void OnDestroy()
	{
	}
	
}
