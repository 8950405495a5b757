/*
 * An empty class whose only member is a constructor that does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PositiveSkill
{
	public PositiveSkill ()
	{
		
	}
}
