using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Takes pointer-down events and does nothing with them, so touches on this object go no further.
/// </summary>
public class PVPBlockTouch : FensalixBaseObject,IPointerDownHandler
{
  // Use this for initialization
  void Start ()
  {

  }
  
  // Update is called once per frame
  void Update ()
  {
  }

  #region IPointerDownHandler Interface

  public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventData)
  {
    
  }
  #endregion
}
