/*
 * Keeps one static list of GameObjects shared by every GameObjectPool. initializedObject fills it
 * with new empty objects, and GetObject removes and activates the front one or returns null when
 * the list is empty. CollectbackToPool appends and deactivates an object. ClearPool destroys the
 * listed objects and sets the list to null, so initializedObject must run before any other call.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameObjectPool : MonoBehaviour 
{
    private static List<GameObject> ObjectList;
    public static GameObjectPool instance;

    public static GameObjectPool getInstance()
    {
        if (null == instance)
        {
            instance = new GameObjectPool();
        }
        return instance;
    }

    public void initializedObject(int size)
    {
        ObjectList = new List<GameObject>();
        for (var i = 0; i < size; i++ )
        {
            var alertObject = new GameObject();
            ObjectList.Add(alertObject);
        }
    }

    public GameObject GetObject()
    {
        Debug.Log("the list is: " + ObjectList);
        if (ObjectList.Count > 0)
        {
            var result = ObjectList[0];
            ObjectList.RemoveAt(0);
            result.SetActive(true);
            return result;
        }
        else
        {
            return null;
        }

    }
    
    public void CollectbackToPool(GameObject obj)
    {
        ObjectList.Add(obj);
        obj.SetActive(false);
    }

    /// <summary>
    /// Objects handed out by GetObject and not yet collected back are not in the list, so ClearPool
    /// leaves them alive.
    /// </summary>
    public void ClearPool()
    {
        for (var i = ObjectList.Count - 1; i >= 0;i-- )
        {
            Destroy(ObjectList[i]);
            ObjectList.RemoveAt(i);
        }
        ObjectList = null;
    }
}
