/*
 * Shows one popup that switches between three panels: game info text, a bonus rule table, or a
 * reward list for one difficulty. The PopupType passed to Show picks the panel. Show first looks
 * up the three panel transforms, and the rule and reward builders rely on it having done so. Rule
 * rows and reward rows are created from prefabs loaded from the same bundle module and filled with
 * localized text and static casino data. Each reward row passes its item list on to
 * CasinoRewardPopupItem. The back button destroys the whole popup instead of hiding it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class CasinoRewardPopup : MonoBehaviour {

	private Button btnBack;

	void Awake()
	{
		btnBack = transform.FindChild("btnBack").GetComponent<Button>();
		btnBack.onClick.AddListener
		(
			()=>
			{ 
				Destroy(gameObject); 
			}
		);
		Text txt = btnBack.transform.FindChild("Text").GetComponent<Text>();
		txt.text = MultiLanguage.Format("com/button/Back");
	}

	void Start ()
	{	
		// Hooks the button sound onto the popup's own transform once it is built.
		SoundMgr.shareMgr.SetButtonSoundListener( this.transform );
	}

	/// <summary>
	/// Assigned on each Show call; they are null until Show has run.
	/// </summary>
	RectTransform rewardList;
	RectTransform infoPanel;
	RectTransform rulePanel;

	/*
	 * GameOne rule info panel
	 * */
	private void SetGameOneRule()
	{
		// The container becomes the scroll view's content, so the rule rows placed in it scroll
		// together.
		GameObject container = Instantiate( Globals.Instance.BundleManager.LoadResource<GameObject>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], "ContainnerGame01", false ) );
		container.transform.SetParent( rulePanel );
		container.transform.localScale = Vector3.one;
		container.transform.localPosition = Vector3.zero;

		rulePanel.GetComponent<ScrollRect>().content = container.GetComponent<RectTransform>();

		container.transform.FindChild( "Title/left").GetComponent<Text>().text = MultiLanguage.Format("casino/game1/bonus_type");
		container.transform.FindChild( "Title/mid").GetComponent<Text>().text = MultiLanguage.Format("casino/game1/bonus_title");
		container.transform.FindChild( "Title/right").GetComponent<Text>().text = MultiLanguage.Format("casino/game1/bonus_rules");

		GridLayoutGroup grid =container.GetComponent<GridLayoutGroup>();
		// One extra cell reserves room for the title row; for example, 5 bonuses with 40-unit
		// cells give a height of 240.
		container.GetComponent<RectTransform>().sizeDelta = new Vector2(grid.cellSize.x, grid.cellSize.y * (CasinoStaticDataManager.getInctance().GetBonusTotal()+1));
		for( int i = 0 ; i < CasinoStaticDataManager.getInctance().GetBonusTotal() ; ++i )
		{
			GameObject ruleItem =  Instantiate( Globals.Instance.BundleManager.LoadResource<GameObject>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], "RuleInfoGame01", false ) );
			ruleItem.name = i.ToString();
			ruleItem.transform.SetParent( container.transform );
			ruleItem.transform.localScale = Vector3.one;
			// Bonus ids are 1-based, hence i + 1, and the bonus field is itself a localization
			// key.
			ruleItem.transform.FindChild( "left").GetComponent<Text>().text = MultiLanguage.Format( CasinoStaticDataManager.getInctance().GetBonusById_GameOne( i + 1 ).bonus );
			// The point count comes first, followed by the localized suffix; for example,
			// gamepoint 50 gives "50" plus that suffix.
			ruleItem.transform.FindChild( "mid").GetComponent<Text>().text = string.Format( "{0}"+MultiLanguage.Format("casino/game1/point"), CasinoStaticDataManager.getInctance().GetBonusById_GameOne( i + 1 ).gamepoint);

			ruleItem.transform.FindChild( "right"  ).GetComponent<Text>().text = MultiLanguage.Format( "casino/game1/bonus_info"+(i+1).ToString() );
		}
	}

	private void SetRulePanel()
	{
		// Only game index 1 has a rule table; for any other game, the rule panel is shown without
		// rows built here.
		if( CasinoDataManager.getInstance().GetCurrentGameIdx() == 1 )
		{
			SetGameOneRule();
		}
	}

	public void Show(CasinoMainPage.PopupType type)
	{
		Debug.Log( type );

		rewardList = transform.FindChild( "frame/RankRewardList" ).GetComponent< RectTransform > (); 
		infoPanel = transform.FindChild( "frame/InfoPanel" ).GetComponent< RectTransform > (); 
		rulePanel = transform.FindChild( "frame/RulePanel" ).GetComponent< RectTransform > (); 

		if( type == CasinoMainPage.PopupType.GAME_INFO )
		{
			transform.FindChild( "frame/Title/Text" ).GetComponent<Text>().text = MultiLanguage.Format("casino/game1/game_help_button"); 
			infoPanel.FindChild( "Containner/Text" ).GetComponent<Text>().text = MultiLanguage.Format( "casino/game1/game_info" );
			rewardList.gameObject.SetActive(false);
			infoPanel.gameObject.SetActive(true);
			rulePanel.gameObject.SetActive(false);
		}
		else if( type == CasinoMainPage.PopupType.RULE_INFO)
		{
			transform.FindChild( "frame/Title/Text" ).GetComponent<Text>().text = MultiLanguage.Format( "casino/game1/bonus_bigtitle" );
			SetRulePanel();
			rewardList.gameObject.SetActive(false);
			infoPanel.gameObject.SetActive(false);
			rulePanel.gameObject.SetActive( true );
		}
		else
		{
			transform.FindChild( "frame/Title/Text" ).GetComponent<Text>().text = MultiLanguage.Format("casino/game1/rewarding_list");
			// Each reward type cast to int is 1, 2 or 3, which is passed on as the difficulty
			// level.
			if( type == CasinoMainPage.PopupType.REWARD_EASY )
			{
				CreateRewardItem((int)type);
				rewardList.gameObject.SetActive(true);
				infoPanel.gameObject.SetActive(false);
				rulePanel.gameObject.SetActive( false );
			}
			else if( type == CasinoMainPage.PopupType.REWARD_NORMAL)
			{
				CreateRewardItem((int)type);
				rewardList.gameObject.SetActive(true);
				infoPanel.gameObject.SetActive(false);
				rulePanel.gameObject.SetActive( false );
			}
			else if( type == CasinoMainPage.PopupType.REWARD_HARD)
			{
				CreateRewardItem((int)type);
				rewardList.gameObject.SetActive(true);
				infoPanel.gameObject.SetActive(false);
				rulePanel.gameObject.SetActive( false );
			}
		}
		// The popup is activated only after the chosen panel has been filled.
		gameObject.SetActive( true );
	}
	
	private void CreateRewardItem(int gameLv)
	{
		GridLayoutGroup gridLayout = rewardList.FindChild("Containner").GetComponent<GridLayoutGroup>();

		// Unity's Destroy takes effect at the end of the frame, so childCount does not shrink
		// during the loop and every old row is removed.
		if( gridLayout.transform.childCount > 0 )
		{
			for(int i = 0 ; i < gridLayout.transform.childCount ; ++i)
			{
				Transform trans = gridLayout.transform.GetChild(i);
				if( trans != null )
				{
					Destroy(trans.gameObject);
				}
			}
		}
		
		Dictionary<int, casino_game1_rewarding> where = CasinoStaticDataManager.getInctance().GetAllRewardByLv_GameOne( gameLv );
		// Walks keys from Count down to 1, so the highest points come first and missing keys are
		// skipped; for example, with keys 1, 2 and 5 (Count 3), rows are built for 2 and 1 only.
		for( int i = where.Count;i>0; --i )
		{
			if( where.ContainsKey( i ) )
			{
				GameObject rewardItemObj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>( BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[13], "Casino_RewardItem", false ));
				CasinoRewardPopupItem rewardItem = rewardItemObj.GetComponent<CasinoRewardPopupItem>();
				rewardItem.transform.SetParent( gridLayout.transform );
				rewardItem.transform.localScale = Vector3.one;

				// The dictionary key itself is shown as the point value.
				rewardItem.SetPoint( string.Format( "{0} "+MultiLanguage.Format("casino/game1/point"), i.ToString() ) );
				
				List<CasinoRewardItem> items = new List<CasinoRewardItem>();
				// An id of -1 marks an empty slot, so a row holds from zero to three items.
				if( where[i].reward_item1_id != -1 )
				{
					CasinoRewardItem item = new CasinoRewardItem();
					item.ID = where[i].reward_item1_id;
					item.count = where[i].reward_item1_count;
					items.Add(item);
				}
				
				if( where[i].reward_item2_id != -1)
				{
					CasinoRewardItem item = new CasinoRewardItem();
					item.ID = where[i].reward_item2_id;
					item.count = where[i].reward_item2_count;
					items.Add(item);
				}
				
				if( where[i].reward_item3_id != -1 )
				{
					CasinoRewardItem item = new CasinoRewardItem();
					item.ID = where[i].reward_item3_id;
					item.count = where[i].reward_item3_count;
					items.Add(item);
				}
				
				rewardItem.SetItemList( items );
			}
		}

		// The height counts cell plus spacing per entry; for example, 4 entries with 100-unit
		// cells and 10 spacing give 440.
		float sizeY = (gridLayout.cellSize.y+gridLayout.spacing.y)*where.Count;
		gridLayout.GetComponent<RectTransform>().sizeDelta = new Vector2( gridLayout.cellSize.x, sizeY );
		gridLayout.GetComponent<RectTransform>().anchorMax = new Vector2( 0.5f,1f );
		gridLayout.GetComponent<RectTransform>().anchorMin = new Vector2( 0.5f,1f );
		// Anchored at the top center and moved down by half its height, which places its top edge
		// at the anchor when the pivot is centered.
		gridLayout.GetComponent<RectTransform>().anchoredPosition = new Vector2( 0,-sizeY/2f );
	}

	void Update ()
	{
	
	}
}
