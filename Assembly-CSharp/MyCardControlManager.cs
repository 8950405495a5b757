using UnityEngine;

/// <summary>
/// Declares an empty public constructor and a private static field of its own type.
/// </summary>
public class MyCardControlManager
{
    private static MyCardControlManager mMyCardControlManager;

	public MyCardControlManager()
	{
	}
}
