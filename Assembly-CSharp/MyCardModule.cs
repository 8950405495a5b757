using UnityEngine;

/// <summary>
/// Holds the last instance that ran Awake; the getter returns null until then, and a later instance
/// replaces the earlier one.
/// </summary>
public class MyCardModule : MonoBehaviour
{
    private string moduleName;
    private static MyCardModule mMyCardModule;

    public static MyCardModule getInstance
    {
        get
        {
            return MyCardModule.mMyCardModule;
        }
    }

    // Use this for initialization
    void Awake()
    {
        mMyCardModule = this;
        moduleName = "MyCard";
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
