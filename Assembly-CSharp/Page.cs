/*
 * Acts as the delegate and data source of a CCTableView. Awake hands the table this object and its
 * container before any Start runs, and Start then sets the content offset. The callbacks report
 * ten rows that are 100 high, reuse queued cells or load the MenuCell prefab, and recolor the even
 * rows.
 */
using UnityEngine;
using DG.Tweening;
using System;
using UnityEngine.UI;

public class Page : MonoBehaviour,CCTableViewDelegate {

    public GameObject tableview;
    public GameObject tablviewContainner;
	// Use this for initialization
	void Awake () {
        // This is set in Awake rather than Start so the table has its delegate before its own
        // Start can query it.
        tableview.GetComponent<CCTableView>()._delegate = this;
        tableview.GetComponent<CCTableView>().containner = tablviewContainner;
	}
    void Start()
    {
        tableview.GetComponent<CCTableView>().setContentOffset(1.0f,new Vector2(0,200.0f));
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public Vector2 tableViewCellWithSize(CCTableView tbv,int idx) 
    {
        return new Vector2(gameObject.GetComponent<RectTransform>().rect.x, 100);
    }

    public void tableViewItemDidClick(CCTableView tableview,int idx)
    {
       
    }

    public GameObject tableViewDidCreateCell(CCTableView tableview,int idx)
    {
        // Reuses a cell the table has queued when one exists; otherwise the prefab is
        // instantiated.
        GameObject item = tableview.dequeueCellWithId();
        if (!item)
        {
             item = Instantiate(Resources.Load("GUI/mainmenu/prefab/MenuCell", typeof(GameObject))) as GameObject;
        }
        item.SetActive(true);
        item.name = "" + idx;
        return item;
    }

    public void tableViewDidUpdateCell(CCTableView tableview, GameObject cell,int idx)
    {
        
        Debug.Log("tableViewDidUpdateCell \t"+idx+"\t"+cell);
        // Even indices get a new random color on every update, so the color changes each time the
        // cell is refreshed. The integer Random.Range excludes 255, so each channel lies between 0
        // and 254/255.
        if (idx % 2 == 0) 
        {
            cell.GetComponentInChildren<Button>().image.color = new Color(UnityEngine.Random.Range(0, 255) / 255.0f, UnityEngine.Random.Range(0, 255) / 255.0f, UnityEngine.Random.Range(0, 255) / 255.0f);
        }
    }

    public int tableViewItemCount(CCTableView tableview)
    {
        // The row count is fixed at ten, whatever the data.
        return 10;
    }

}
