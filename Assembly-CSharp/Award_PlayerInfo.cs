/*
 * Shows the player's part of the award screen: the level and exp labels, an exp bar that animates
 * through level-ups, and the list of dropped items. Awake finds each child by path, localizes the
 * labels, stops the particle effects and locks the Next button. Callers then set the values and
 * call StartAnim and InstantiateItem. The bar animation is a chain of callbacks: each full fill
 * starts a level-up glow, the glow's end starts the next fill, and only the last fill unlocks
 * Next, so within this class the SetBtnNext handler can run only after the whole chain.
 */
using UnityEngine;
using UnityEngine.UI;

public delegate void DelLvUpAnimCallback();
public delegate void DelNextBtn();

public class Award_PlayerInfo : MonoBehaviour
{
    Text txtPlayerLv;
    Text txtPlayerExp;

    Slider imgPlayerExpBar;
    Button btnNext;

    public RectTransform RTPlayerLVBar;
    /// <summary>
    /// Set by SetBtnNext; the click listener checks it for null, so a press before it is set does
    /// nothing.
    /// </summary>
    DelNextBtn delBtnNext;

    allAnimEnd AAE;

    /// <summary>
    /// Level shown in the label; each level-up pass adds 1 to it, so SetPlayerLv must set the
    /// starting level before StartAnim runs.
    /// </summary>
    int lv;

    ParticleSystem[] psList;
    // Use this for initialization
    private void Awake()
    {
        btnNext = transform.Find("NextBtn").GetComponent<Button>();
        btnNext.interactable = false;
        // The delegate reads delBtnNext when clicked, not when added, so SetBtnNext can be called
        // any time after Awake.
        btnNext.onClick.AddListener(delegate { if (delBtnNext != null) delBtnNext(); });

        txtPlayerLv = transform.Find("Player/LV").GetComponent<Text>();
        txtPlayerExp = transform.Find("Player/EXP").GetComponent<Text>();

        //SimpleLocalize
        Text title = transform.Find("Player/ItemTitle/Text").GetComponent<Text>();
        title.text = MultiLanguage.Format("pve/setting/button/reward");

        Text next = transform.Find("NextBtn/Text").GetComponent<Text>();
        next.text = MultiLanguage.Format("battlePrepare/button/next_step");

        imgPlayerExpBar = transform.Find("Player/LvBar/green").GetComponent<Slider>();
        RTPlayerLVBar = transform.Find("Player/LvBar").GetComponent<RectTransform>();
        psList = transform.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < psList.Length; i++)
        {
            psList[i].Stop();
        }

        // The bar only displays progress; turning off interaction stops the player from dragging
        // it.
        imgPlayerExpBar.interactable = false;
    }

    void Start ()
    {
    
	}

    public void SetBtnNext(DelNextBtn d) { delBtnNext = d; }
    public void SetPlayerLv(int Lv) { lv = Lv; txtPlayerLv.text = string.Format("LV {0}", lv); }
    public void SetPlayerExp(int exp) { txtPlayerExp.text = string.Format("+ {0}EXP", exp); }

    //to call progress animation
    public void StartAnim(float start, float end, int loop,float time)
    {
        // start and end are bar fractions from 0 to 1, and loop is the number of level-ups.
        // Example: start 0.8, end 0.3, loop 1 fills 0.8 to 1, raises the level, plays the glow,
        // then fills 0 to 0.3 and enables Next.
        AddProgressBarAnim(start, end, loop, time);
    }

    void AddProgressBarAnim(float start, float end, int loop, float time)
    {
        Debug.Log("loop "+loop+" start "+start+" end "+end+"imgPlayerExpBar "+imgPlayerExpBar);
        // Each level-up fills the bar to 1, raises the shown level, plays the glow, and then
        // repeats from 0 with one loop fewer. Only the last pass enables the Next button.
        if (loop > 0)
        {
			AddProgressAnimation.AddProgressAnim(imgPlayerExpBar, start, 1f, time, delegate
			{
				Debug.Log("Progress anim finish1");
				SetPlayerLv(lv + 1);
				// The next pass starts only when the glow reports its end, so the glows and fills
				// never overlap.
				AddLevelUPAnim(RTPlayerLVBar.parent, RTPlayerLVBar, delegate
				{
					AddProgressBarAnim(0, end, loop - 1, time);
				});
			});
        }
        else
        {
			AddProgressAnimation.AddProgressAnim(imgPlayerExpBar, start, end, time, delegate
			{
				Debug.Log("Progress anim finish2");
                btnNext.interactable = true;
			});
        }
    }

    void AddLevelUPAnim(Transform parent,RectTransform targetRT,DelLvUpAnimCallback AnimEnd)
    {
        // Each level-up creates a new glow object under the bar's parent, and nothing here
        // destroys it.
        GameObject obj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_glow", false));
        obj.transform.SetParent(parent);

        RectTransform rt = obj.GetComponent<RectTransform>();
        rt.localPosition = targetRT.localPosition;
        // The glow copies the bar's position, and its width is 13 units narrower than the bar.
        rt.sizeDelta = new Vector2(targetRT.sizeDelta.x-13, targetRT.sizeDelta.y);

        LevelUpGlowAnim lun = obj.GetComponent<LevelUpGlowAnim>();
        if (lun == null)
            lun = obj.AddComponent<LevelUpGlowAnim>();
        
        lun.AnimStart(AnimEnd);

        // The particles stopped in Awake start only on the first level-up and are not stopped
        // again here.
        for (int i = 0; i < psList.Length; i++)
        {
            psList[i].Play();
        }
    }

    public void InstantiateItem(System.Collections.Generic.List<AwardDropItemData> list)
    {
        if (list == null)
            return;

        // A null list returns before anything is built, so not even the "no reward" label appears.
        ScaleContaninnerSize(list);
    }

    void ScaleContaninnerSize(System.Collections.Generic.List<AwardDropItemData> itemList)
    {
        RectTransform Containner = transform.Find("Player/ItemList/Containner").GetComponent<RectTransform>();
        GridLayoutGroup grid = Containner.gameObject.GetComponent<GridLayoutGroup>();
        // Items are created before the container is resized, and the height uses the list count
        // rather than the child count.
        CreateItems(itemList, Containner.transform);
        // The container's height grows with the item count: (cell height + spacing) times the
        // count. With no items it is 0, even though a "no reward" label is added.
        Containner.sizeDelta = new Vector2(grid.cellSize.x,(grid.cellSize.y + grid.spacing.y) * (itemList.Count));
    }

    void CreateItems(System.Collections.Generic.List<AwardDropItemData> itemList, Transform parent)
    {
        // An empty list shows a single localized "no reward" label instead of item rows.
        if (itemList.Count == 0)
        {
            GameObject emptyItem = new GameObject();
            emptyItem.name = "no reward";
            RectTransform emptyItemRect = emptyItem.AddComponent<RectTransform>();

            emptyItemRect.sizeDelta = new Vector2(300f, 30f);
            Text emptyContent = emptyItem.AddComponent<Text>();
            emptyContent.alignment = TextAnchor.MiddleCenter;
            emptyContent.font = BundleManagerOnLine.gameFont as Font;
            emptyContent.fontSize = 22;
            emptyContent.supportRichText = true;
            emptyContent.color = Color.white;
            emptyContent.fontStyle = FontStyle.Normal;
            emptyContent.text = MultiLanguage.Format("reward/no_any_reward");

            // Parenting keeps the world transform, so scale and depth are reset afterwards to
            // match the container.
            emptyItemRect.SetParent(parent);
            emptyItemRect.localScale = Vector3.one;
            emptyItemRect.localPosition = new Vector3(emptyItemRect.localPosition.x, emptyItemRect.localPosition.y, 0);
        }

        for (int i = 0; i < itemList.Count; i++)
        {
            GameObject obj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_Item", false));

            obj.name = "AwardItem" + i;
            obj.transform.SetParent(parent);
            // Reset for the same reason as the empty label, so each row uses the container's scale
            // and a z of 0.
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);

            Award_Item awardItem = obj.GetComponent<Award_Item>();
            // The icon and the name both come from the item record found by ID, while the count
            // comes from the drop entry itself.
            awardItem.SetIcon(Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[0], ItemManager.shareManager.getItemDataByID(itemList[i].ID).Filename, false));
            awardItem.SetName(ItemManager.shareManager.getItemDataByID(itemList[i].ID).ItemName);
            awardItem.SetCount(itemList[i].count);
        }
    }
    // Update is called once per frame
    void Update ()
    {
	
	}
}
