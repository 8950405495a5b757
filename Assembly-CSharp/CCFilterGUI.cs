/*
 * Runs the card filter and sort page: it builds star, unit-type and category toggle sets and a
 * scrolling list of sort fields, preselects them from values saved in Profile, and on confirm
 * applies the choice to the card list. refresh must run after Awake has looked up the child
 * components; it fills the toggles and the list and then restores the saved selection. On screen,
 * toggle value 0 means no filter, while the saved and applied form uses -1, so loading and
 * confirming each convert between the two. Confirm records the filter with CardManager, filters
 * and sorts the cards, pushes the new list and closes; cancel only closes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class CCFilterGUI : MWGUIPageMobile
{
    private Text lblEvolTitle;
    private Text lblTypeTitle;
    private Text lblCatalogueTitle;
    private Text lblStarTitle;

    private Text lblTitle;

    /// <summary>
    /// Public, but Awake reassigns them from fixed child paths, so values set in the inspector are
    /// replaced.
    /// </summary>
    public FilterSet filterCostToggles;
    public FilterSet filterTypeToggles;
    public FilterSet filterCatagoryToggles;
    public FilterSet filterEvolToggles;

    private Button btnApplyFilter;
    private Button btnCancel;

    private SortingScrollList sortingSlideWindow;

    private Image upArrow;
    private Image downArrow;

    /// <summary>
    /// Ascending-order toggle; on confirm its state alone decides the sort order, and tg_desc is
    /// only ever set to its opposite.
    /// </summary>
    private Toggle tg_Asec;
    private Toggle tg_desc;
    
    private void Awake()
    {
        lblStarTitle = GetComp<Text>("content/titles/lblFilterCost/Text");
        lblTypeTitle = GetComp<Text>("content/titles/lblFilterType/Text");
        lblCatalogueTitle = GetComp<Text>("content/titles/lblFilterCatagory/Text");
        lblEvolTitle = GetComp<Text>("content/titles/lblFilterEvol/Text");

        lblEvolTitle.text = MultiLanguage.Format("viewOption/text/evo");
        lblTypeTitle.text = MultiLanguage.Format("viewOption/text/type");
        lblCatalogueTitle.text = MultiLanguage.Format("viewOption/text/category");
        lblStarTitle.text = MultiLanguage.Format("viewOption/text/class");

        filterCostToggles = GetComp<FilterSet>("content/filter/filterCost");
        filterTypeToggles = GetComp<FilterSet>("content/filter/filterType");
        filterCatagoryToggles = GetComp<FilterSet>("content/filter/filterCatagory");
        filterEvolToggles = GetComp<FilterSet>("content/filter/filterEvol");

        btnApplyFilter = GetComp<Button>("content/btnConfirm");
        btnCancel = GetComp<Button>("content/btnCancel");

        GetComp<Text>("content/btnConfirm/Text").text = MultiLanguage.Format("com/button/confirm");
        GetComp<Text>("content/btnCancel/Text").text = MultiLanguage.Format("com/button/cancel");

        upArrow = this.GetComp<Image>("content/sorting/SlideWindow/UpArrow");
        downArrow = this.GetComp<Image>("content/sorting/SlideWindow/DownArrow");
        sortingSlideWindow = this.GetComp<SortingScrollList>("content/sorting/SlideWindow/ScrollView");

        tg_Asec = GetComp<Toggle>("content/sorting/sortingValue/ToggleGroup/toggleAsec");
        tg_desc = GetComp<Toggle>("content/sorting/sortingValue/ToggleGroup/toggleDesc");

        GetComp<Text>("content/sorting/sortingValue/ToggleGroup/toggleAsec/Image/Text").text = MultiLanguage.Format("viewOption/text/order_small2big");
        GetComp<Text>("content/sorting/sortingValue/ToggleGroup/toggleDesc/Image/Text").text = MultiLanguage.Format("viewOption/text/order_big2small");

        Text sortingTitle = GetComp<Text>("content/sorting/sortingTitles/lblSortingTitle");

        Text SortingRowTitle0 = GetComp<Text>("content/sorting/sortingTitles/labels/txtPriority");
        Text SortingRowTitle1 = GetComp<Text>("content/sorting/sortingTitles/labels/txtSort");

        sortingTitle.text = MultiLanguage.Format("viewOption/text/order");
        SortingRowTitle0.text = MultiLanguage.Format("viewOption/text/priority");
        SortingRowTitle1.text = MultiLanguage.Format("viewOption/text/type");

        // Removes any listeners already added at runtime before the page adds its own.
        btnApplyFilter.onClick.RemoveAllListeners();
        btnCancel.onClick.RemoveAllListeners();


        btnApplyFilter.onClick.AddListener(
            () =>
        {
            onButtonClick(btnApplyFilter);
        });
        btnCancel.onClick.AddListener(
            () =>
        {
            onButtonClick(btnCancel);
        });
    }

    // Use this for initialization
    void Start()
    {
        SoundMgr.shareMgr.SetButtonSoundListener(transform);
    }

    /// <summary>
    /// Each row count includes a skipped index 0, and each set's content height is rows × 36; for
    /// example, typeRows 8 gives seven type toggles and a height of 288.
    /// </summary>
    public void refresh()
    {
        int costRows = 7;
        int typeRows = 8;
        int categoryRows = 5;
        int evolRows = 3;
        
        // Index 0 adds nothing, so costRows = 7 gives six star toggles labelled "1" to "6" at label
        // index i - 1.
        for (int i = 0; i < costRows; i++)
        {
            if (i != 0)
            {
                Sprite sp = (Sprite)Resources.Load("common/uiv2/RareStar", typeof(Sprite));

                this.filterCostToggles.AddToggles(sp);

                this.filterCostToggles.setToggleLabel(i - 1, string.Empty + i);
            }
        }

        for (int i = 0; i < typeRows; i++)
        {
            if (i != 0)
            {
                // The texture for toggle i comes from ARMY_LIST[i - 1], so that list needs at
                // least typeRows - 1 = 7 entries.
                Sprite sp1 = Utils.TextureToSprite((Texture2D)Resources.Load(GameDefine.ARMY_LIST[i - 1], typeof(Texture2D)));
                filterTypeToggles.AddToggles(sp1);
            }
        }

        for (int i = 0; i < categoryRows; i++)
        {
            if (i != 0)
            {
                // CATAGORY_LIST likewise needs at least categoryRows - 1 = 4 entries.
                Sprite sp2 = Utils.TextureToSprite((Texture2D)Resources.Load(GameDefine.CATAGORY_LIST[i - 1], typeof(Texture2D)));
                filterCatagoryToggles.AddToggles(sp2);
            }
        }

        // Only the height changes and the width stays as it is; costRows 7 gives a height of 252.
        filterCostToggles.setContentSize(new Vector2(filterCostToggles.getContentSize().x, costRows * 36));
        filterTypeToggles.setContentSize(new Vector2(filterTypeToggles.getContentSize().x, typeRows * 36));
        filterCatagoryToggles.setContentSize(new Vector2(filterCatagoryToggles.getContentSize().x, categoryRows * 36));
        // The evolution set is sized for three rows, but no toggles are added to it here.
        filterEvolToggles.setContentSize(new Vector2(filterEvolToggles.getContentSize().x, evolRows * 36));

        // Nine identical selection sprites, one for each sort field in labels below; the two lists
        // must keep the same length and order.
        ArrayList images = new ArrayList();

        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));
        images.Add(Resources.Load("popup_sorting/POP_VO_select", typeof(Sprite)));

        sortingSlideWindow.setImages(images);

        // The position of each label is its sort index: class is 0, level is 1 and so on up to
        // sell at 8, and this is the index that confirm reads from the list.
        ArrayList labels = new ArrayList();

        labels.Add(MultiLanguage.Format("viewOption/text/class"));
        labels.Add(MultiLanguage.Format("com/info/level"));
        labels.Add(MultiLanguage.Format("myCard/info/hp"));
        labels.Add(MultiLanguage.Format("myCard/info/atk"));
        labels.Add(MultiLanguage.Format("myCard/info/speed"));
        labels.Add(MultiLanguage.Format("myCard/info/ac"));
        labels.Add(MultiLanguage.Format("myCard/info/ev"));
        labels.Add(MultiLanguage.Format("myCard/info/damage"));
        labels.Add(MultiLanguage.Format("myCard/button/sell"));

        sortingSlideWindow.setLabels(labels);

        // Rebuilds the list from the images and labels just set, before updateSelection scrolls
        // it.
        sortingSlideWindow.reloadData();

        updateSelection();
    }
    
    void updateSelection()
    {

        // Saved filters use -1 for none and are mapped to toggle index 0 below; Convert.ToInt32
        // turns a null value into 0.
        int cost = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_COST"));

        // The CATAGORY key feeds filterCatagoryToggles and the TYPE key feeds filterTypeToggles.
        int type = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_CATAGORY"));

        int totalStats = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_TYPE"));

        int cate = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_EVOL"));

        int sort = Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD"));
        // Convert.ToBoolean turns a null value into false, which selects descending order.
        bool sortOrder = Convert.ToBoolean(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_ISASECDING"));
        // A saved cost of -1 turns on toggle 0 (no star filter), while a saved 3 turns on toggle
        // 3.
        cost = cost == -1 ? 0 : cost;
        type = type == -1 ? 0 : type;
        totalStats = totalStats == -1 ? 0 : totalStats;
        cate = cate == -1 ? 0 : cate;
        // The evolution set has no toggles to turn on.
        filterCostToggles.setToggleOnOFF(cost, true);
        filterCatagoryToggles.setToggleOnOFF(type, true);
        filterTypeToggles.setToggleOnOFF(totalStats, true);
        
        tg_Asec.isOn = sortOrder;
        tg_desc.isOn = !sortOrder;

        // Scrolls the sort-field list to the saved field index.
        sortingSlideWindow.ScrollTo(sort);
    }

    // Update is called once per frame
    void Update()
    {
        // A Unity object tests false once it is destroyed or missing, so the arrows are left alone
        // then.
        if (sortingSlideWindow)
        {
            // Both arrows are shown first, then index 0 hides the up arrow and the last index
            // hides the down arrow.
            int index = sortingSlideWindow.indexFromOffset();
            upArrow.gameObject.SetActive(true);
            downArrow.gameObject.SetActive(true);

            if (index == 0)
            {
                upArrow.gameObject.SetActive(false);
            } else
                if (index == sortingSlideWindow.itemCount - 1)
                downArrow.gameObject.SetActive(false);
        }
    }

    private void onButtonClick(Button btn)
    {
        if (btn == btnApplyFilter)
        {
            SoundMgr.shareMgr.playConfirmSfx();
            // A value of 0 means nothing is selected and becomes -1 before it reaches CardManager;
            // for example, cost 0 becomes -1 and cost 4 stays 4.
            int cost = filterCostToggles.getValue();
            int type = filterTypeToggles.getValue();
            int cate = filterCatagoryToggles.getValue();
            int evol = filterEvolToggles.getValue();
            // The sort field is whichever item the list is scrolled to; there is no separate
            // selection step.
            int sort = sortingSlideWindow.indexFromOffset();
            bool sortOrder = tg_Asec.isOn;
            
            cost = cost == 0 ? -1 : cost;
            type = type == 0 ? -1 : type;
            cate = cate == 0 ? -1 : cate;
            evol = evol == 0 ? -1 : evol;

            Debug.Log("cost " + cost + " type " + type + " catagory " + cate + " evol " + evol + " sorting " + sort + " Asec " + sortOrder);
            CardManager.shareManager.addFilterRecord(cost, type, cate, evol, sort, sortOrder);
            
            // Filtering runs first, sorting is applied to its result, and the sorted list is
            // pushed through CardManager.
            List<CardEntity> cardList = CardManager.shareManager.applySorting(
                                    (CardManager.shareManager.applyFilter(cost, type, cate, evol)), sort, sortOrder);
            CardManager.shareManager.pushCardListChange(cardList);
            
            Close();
        } else if (btn == btnCancel)
        {
            SoundMgr.shareMgr.playCancelSfx();
            Close();
        }
    }
}
