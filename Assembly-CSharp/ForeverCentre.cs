/*
 * Each frame, keeps this object at the main camera's position plus two units along world z.
 */
using UnityEngine;

public class ForeverCentre : MonoBehaviour 
{

	void Start () 
    {
        
	}
	
	void Update () 
    {
        transform.position = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z+2);
	}
}
