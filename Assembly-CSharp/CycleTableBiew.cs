/*
 * Turns the child buttons into an endlessly cycling vertical wheel driven by touch. Start stacks
 * the buttons one cell apart. OnDrag shifts every button by the pointer's vertical delta, while
 * OnPointerDown and OnEndDrag record a flick whose speed Update keeps applying for a short time.
 * Each frame, Update bends the buttons along a half-sine arc, wraps any that leave the top or
 * bottom around to the other end, and scales and fades them by their distance from mid-height.
 * Dragging and flicking only take effect once GameTutorialUI reports it has finished.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
public class CycleTableBiew : MWGUIPageMobile,IBeginDragHandler,IEventSystemHandler,IDragHandler,IEndDragHandler,IPointerDownHandler
{
    private ArrayList freeList = new ArrayList();
    private Button[] btns;

    private Vector2 offset = Vector2.zero;
    private float cellheight = 180;
    private float totalHeight;

    private bool isDraging;
    private Vector2 startPosition;

    private float moveDuration;
    private float movementTimer;

    private float startTime;
    private float speed;

    //det max moving distance while touched
    private float maxMovementWidth = 227.2f;

    private float offsetX = 100f;

    private float _height;


    private void Awake()
    {
        btns = this.GetComponentsInChildren<Button>();
    }

	// Use this for initialization
    private void Start()
    {
        _height = this.GetComponent<RectTransform>().rect.height;
        // Sizes cells so the view holds the button count minus two; for example, a 1000-high rect
        // with 7 buttons gives 1000/5 - 20 = 180.
        cellheight = _height/(btns.Length - 2) - 20;

        for (int i = 0;i < btns.Length;i ++)
        {
            btns[i].image.rectTransform.anchorMin = new Vector2(0,0);
            btns[i].image.rectTransform.anchorMax = new Vector2(0,0);
            btns[i].image.rectTransform.pivot = new Vector2(0.5f,0.5f);
            // Anchored at the bottom-left corner, so y counts up from the bottom of the view; the
            // x set here is replaced by the arc position in Update.
            btns[i].image.rectTransform.anchoredPosition = new Vector2(150f,i * cellheight + btns[i].image.rectTransform.rect.height / 2);
            // After the loop this holds the y of the top cell, (count - 1) * cellheight, which
            // Update uses as the top wrap threshold.
            totalHeight = i * cellheight;
        }
    }

    public void OnDestroy()
    {
    }
    // Update is called once per frame
    private void Update()
    {
        
        // Inertia after a flick runs until the movementTimer set in OnEndDrag counts down;
        // OnPointerDown zeroes it to stop the motion.
        if (movementTimer > 0)
        {
            float tt = Time.deltaTime;
            for (int i = 0;i < btns.Length;i ++)
            {
                float yPosition = btns[i].image.rectTransform.anchoredPosition.y;
                // Constant for the whole flick; for example, a 0.5 s flick at 600 px/s gives
                // sin(45°)*600 ≈ 424 px/s, applied for 1 s.
                float moveScale = Mathf.Sin(moveDuration * 90 *Mathf.Deg2Rad) * speed;
                // The x offset is sin(y/_height*180°) times maxMovementWidth: offsetX at the
                // bottom and top edges and offsetX+maxMovementWidth at mid-height, which gives the
                // curved track.
                btns[i].image.rectTransform.anchoredPosition = new Vector2(offsetX + Mathf.Sin(yPosition / _height * 90 * Mathf.Deg2Rad * 2) *maxMovementWidth,yPosition + tt * moveScale);
            }
            movementTimer -= tt;
        }

        for (int i = 0;i < btns.Length;i ++)
        {
            var posY = btns[i].image.rectTransform.anchoredPosition.y;

            if(posY > _height || posY < -cellheight)
            {
                // With 7 cells of 180 and _height 1000 the wrap span is 7*180-1000 = 260; a button
                // at y=1100 (above 1080) moves to -260+100 = -160, keeping its overshoot.
                if (posY > totalHeight)
                {
                    float t = posY -_height;
                    btns[i].image.rectTransform.anchoredPosition = new Vector2(offsetX + Mathf.Sin(btns[i].image.rectTransform.anchoredPosition.y/_height*90*Mathf.Deg2Rad*2)*maxMovementWidth,-(btns.Length* cellheight - _height) + t);
                    // Ends this pass, so buttons after this one are handled from the next frame.
                    break;
                }
                else if (posY < -(btns.Length* cellheight - _height))
                {
                    // Mirror case: y=-270 gives t=-10 and lands at 990, just under the top edge.
                    float t = posY + (btns.Length * cellheight - _height);
                    btns[i].image.rectTransform.anchoredPosition = new Vector2(offsetX + Mathf.Sin(btns[i].image.rectTransform.anchoredPosition.y/_height*90*Mathf.Deg2Rad*2)*maxMovementWidth,_height + t);
                }

            }
            else
            {
                float distance =  btns[i].image.rectTransform.anchoredPosition.y;
                btns[i].image.rectTransform.anchoredPosition = new Vector2(offsetX + Mathf.Sin(distance/_height * 90 * Mathf.Deg2Rad * 2)*maxMovementWidth,distance);
              
                // Scale and alpha both fall linearly with distance from mid-height, from 1 at the
                // centre to 0.5 at either edge; for example, y=250 in a 1000-high view gives 0.75.
                float distanceToOrigin = Mathf.Abs(_height /2 - distance);
                float zoomRate = (distanceToOrigin)/_height;
                float opacityRate = (distanceToOrigin)/_height/2;
                opacityRate = 1-  opacityRate * 2;

                zoomRate = 1 - zoomRate;
                btns[i].gameObject.transform.localScale = new Vector3(zoomRate ,zoomRate ,zoomRate );
               
                if (zoomRate > 0.94f)
                {
                    btns[i].image.color = Color.white;
                }
                else
                {
                    btns[i].image.color = Color.gray;
                }

                btns[i].image.color = new Color(1,1,1,opacityRate);
                btns[i].gameObject.SetActive(true);
            }
           
        }
    }

    #region IBeginDragHandler implementation

    public void OnBeginDrag (PointerEventData eventData)
    {
    }

    #endregion

    #region IEndDragHandler implementation

    public void OnEndDrag (PointerEventData eventData)
    {

		if (GameTutorialUI.Instance.hasFinish ()) {
			Debug.Log("OnEndDrag");
			var endTime = Time.time;
			var duration = endTime - startTime;
			var movement = new Vector2 (eventData.position.x - startPosition.x, eventData.position.y - startPosition.y);
			var distances = Vector2.Distance (eventData.position, startPosition);

			// Ignores taps and moves of 5 px or less, so a click does not start inertia.
			if (movement != Vector2.zero && Mathf.Abs (distances) > 5) {
				
				Debug.Log (string.Format ("Duration : {0} Movement :{1}", duration, movement.y));
				
				// Pixels per second from pointer down to release; the sign gives the direction.
				speed = movement.y /duration;
				
				// Flicks of up to 1 s coast for twice their own duration; slower drags get a fixed
				// 0.3 s timer.
				if (duration <= 1) {
					Debug.Log ("duration" + duration);
					movementTimer = duration * 2;
					moveDuration = duration;
				}
				else
				{
					movementTimer = 0.3f;
				}
			}
		}
    }

    #endregion

    #region IPointerDownHandler implementation

    public void OnPointerDown (PointerEventData eventData)
    {
        startPosition = eventData.position;
        startTime = Time.time;
        // Touching the wheel cancels any running inertia.
        movementTimer = 0;
        moveDuration = 0;
    }

    #endregion

    #region IPointerUpHandler implementation

    public void OnPointerUp (PointerEventData eventData)
    {
        
    }

    #endregion
    #region IDragHandler implementation

    public void OnDrag (PointerEventData eventData)
    {
       
		if (GameTutorialUI.Instance.hasFinish ()) {
			var movement = eventData.delta;
			for (int i = 0; i < btns.Length; i++) {
				// Only y is moved here; Update recomputes x, scale and alpha from the new y.
				btns [i].image.rectTransform.anchoredPosition = btns [i].image.rectTransform.anchoredPosition + new Vector2 (0, movement.y);
			}

			offset = offset + movement;
		}

    }

    #endregion

}
