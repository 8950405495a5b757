/*
 * Loads a prefab from Resources by path and returns a new instance.
 */
using UnityEngine;

public class FensalixFactory : ScriptableObject
{
	public static GameObject createFENSALIXGameObjectFromPath(string path, bool inResource = false)
	{
		return (GameObject)GameObject.Instantiate (Resources.Load (path));
	}

}
