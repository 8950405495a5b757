using UnityEngine;

/// <summary>
/// Base of a component that lives once in the scene; Instance finds it.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance;

	public static T Instance {
		get {
			if (instance == null)
				instance = (T)FindObjectOfType(typeof(T));
			return instance;
		}
	}
}
