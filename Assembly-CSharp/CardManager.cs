/*
 * Keeps the player's owned cards in one lazily created shared instance and builds the card lists
 * the screens show. A list view copies the owned cards and narrows the copy with applyFilter,
 * where any criterion set to -1 is skipped. applySorting then orders it, and pushCardListChange
 * hands the result to each registered CardManagerDelegate. refreshCardList takes the criteria
 * either from the current GUI module name or from the values addFilterRecord stored in the
 * profile. A separate set of distinct card ids records which kinds of card were seen, kept in
 * PlayerPrefs as a count plus one indexed key per entry. Repair has two steps: checkRepair prices
 * one card, shows a confirmation alert and remembers the card, then doRepair sends the remembered
 * cards, and the repair result events reach UpdateCallbackListener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Signature of UpdateCallbackListener; it receives the payload of the repair success or failure
/// event unchanged.
/// </summary>
public delegate void DoUpdateCallback(object[] objs);


public class CardManager 
{
	/// <summary>
	/// PlayerPrefs key holding how many history entries were saved; reloadCardHistory reads exactly
	/// that many indexed keys.
	/// </summary>
	public const string KEY_TOTAL_CARD_HISTORY = "TOTAL_CARD_HISTORY";
	/// <summary>
	/// Prefix for one history entry; the index is appended, so entry 0 is stored under
	/// CARD_HISTORY_0 and entry 1 under CARD_HISTORY_1.
	/// </summary>
	public const string KEY_CARD_HISTORY = "CARD_HISTORY_";

	public const int INIT_CARD_SLOT = 40;

    /// <summary>
    /// The single shared instance, created on the first read of shareManager.
    /// </summary>
    private static CardManager mCardManager;
    private List<CardEntity> _cardList;
	/// <summary>
	/// Holds each card id at most once, because addCardHistory rejects ids already present; its
	/// order is first-seen order, which saveCardHistory uses as the key index.
	/// </summary>
	private List<int> _cardHistoryList;			//存放已經造訪過的cardid , key 以cardid 記錄，由於計數器算的都是次數，在拿scroll來判斷是否有點過有點麻煩，所以我就直接把is new 使用cardid 記錄
	/// <summary>
	/// Cards selected by checkRepair for the next doRepair; checkRepair clears it first, so after a
	/// check it holds at most one card.
	/// </summary>
	private ArrayList _repairList;
	/// <summary>
	/// Registered CardManagerDelegate listeners; addDelegate rejects duplicates, so each listener
	/// is notified once per pushCardListChange.
	/// </summary>
	private ArrayList _delegates;

	/// <summary>
	/// Chooses how refreshCardList picks its filter: by the current module name when true, by the
	/// saved profile record when false.
	/// </summary>
	private bool isAutoFitlering = false;

	/// <summary>
	/// Called with the event payload whenever a repair succeeds or fails; while it is null those
	/// events do nothing.
	/// </summary>
	public DoUpdateCallback UpdateCallbackListener;

	/// <summary>
	/// Written by every applySorting call, including unknown types that leave the order unchanged,
	/// so SortType always reports the latest request.
	/// </summary>
	private int currentSortType = -1;    //用來記目前排序的種類 

    /// <summary>
    /// Subscribes to both repair result events before loading history, so the instance reacts to
    /// repair replies for its whole lifetime and cardHaveVisit already knows saved ids before any
    /// card is added.
    /// </summary>
    private CardManager()
    {
        _cardList = new List<CardEntity>();
		_cardHistoryList = new List<int>();
		_delegates = new ArrayList();
		_repairList = new ArrayList();
		ISubscriber sub = EventManager.Subscribe("Repair:RepairSuccess");
		sub.Handler = OnRepairSuccess;
		ISubscriber subFails = EventManager.Subscribe("Repair:RepairFailure");
		subFails.Handler = OnRepairFail;

		reloadCardHistory();
    }


	/// <summary>
	/// Only logs and forwards the payload; the card list itself is not changed here.
	/// </summary>
	private void OnRepairSuccess(object[] objs)
	{
		Debug.Log("Repair success");
		if(UpdateCallbackListener!=null)
			UpdateCallbackListener(objs);
	}

	private void OnRepairFail(object[] objs)
	{
		if(UpdateCallbackListener!=null)
			UpdateCallbackListener(objs);
	}

    /// <summary>
    /// Creates the instance on first access, which also triggers the event subscriptions and the
    /// history load; later reads return the same object.
    /// </summary>
    public static CardManager shareManager
    {
        get
        {
            if (mCardManager == null)
            {
                mCardManager = new CardManager();
            }
            return mCardManager;
        }
    }

	/// <summary>
	/// Counts owned copies of one card kind by matching CardId, not the per-card Id; returns 0 when
	/// none are owned.
	/// </summary>
	public int getTotalCardByCardid(int cardid)
	{
		int total = 0;
		foreach(CardEntity entity in _cardList)
		{
			if(entity.CardId == cardid)
				++total;
		}
		return total;
	}

	public void addDelegate(CardManagerDelegate d)
	{
		if(!_delegates.Contains(d))
			_delegates.Add(d);
	}

	public void removeDelegate(CardManagerDelegate d)
	{
		if(_delegates.Contains(d))
			_delegates.Remove(d);
	}

	/// <summary>
	/// Notifies delegates in registration order; a delegate must not call addDelegate or
	/// removeDelegate from cardListDidChange, because changing the ArrayList during foreach throws
	/// InvalidOperationException.
	/// </summary>
	public void pushCardListChange(List<CardEntity> list)
	{
		foreach(CardManagerDelegate d in _delegates)
		{
			d.cardListDidChange(list);
		}
	}

	public int SortType
	{
		get 
		{
			return currentSortType;
		}
	}

	public void debug()
	{
		foreach (CardEntity c in _cardList)
			Debug.Log("id" + c.Id);
	}

	/// <summary>
	/// Limit is the level-based MaxCard from static data plus the player's AdditionalCardSlot, e.g.
	/// 40 + 5 gives 45.
	/// </summary>
	public int getMaxCardSlot()
	{
		PlayerInfoStaticData data = StaticDataManager.shareManager.getPlayerInfoStaticDataByID(Profile.sharedProfile.PlayerInfoData.Level);
		return data.MaxCard + Profile.sharedProfile.PlayerInfoData.AdditionalCardSlot;
	}
	
	/// <summary>
	/// Both branches rebuild the list from the full owned set, so any card added or removed since
	/// the last refresh shows up.
	/// </summary>
	public void refreshCardList()
	{
		if(isAutoFitlering)
		{
			string moduleName = Globals.Instance.GUIManagerMobile.CurrentModule;
			List<CardEntity> curlist = applyFilterByAuto(moduleName);
			pushCardListChange(curlist);
		}
		else
		{
			List<CardEntity> curlist = applyFilterByLastRecord();
			pushCardListChange(curlist);
		}
	}

	/// <summary>
	/// Reads the saved count, then each indexed key; a missing key reads as 0, and addCardHistory
	/// drops ids already held, so calling this again adds no duplicates.
	/// </summary>
	public void reloadCardHistory()
	{
		int totalhistory = PlayerPrefs.GetInt(KEY_TOTAL_CARD_HISTORY , 0);
		for(int i = 0 ; i < totalhistory ; ++i)
		{
			int history = PlayerPrefs.GetInt(string.Format("{0}{1}",KEY_CARD_HISTORY , i));
			addCardHistory(history);
		}
	}

	/// <summary>
	/// Writes the count first, then entries 0 to Count-1 in list order, matching the layout
	/// reloadCardHistory expects.
	/// </summary>
	public void saveCardHistory()
	{
		PlayerPrefs.SetInt(KEY_TOTAL_CARD_HISTORY , _cardHistoryList.Count);
		for(int i = 0 ; i < _cardHistoryList.Count; ++i)
		{
			int login = _cardHistoryList[i];
			PlayerPrefs.SetInt( string.Format("{0}{1}",KEY_CARD_HISTORY,i), login);
		}
	}

    /// <summary>
    /// The setter swaps the whole list reference, and all lookups, filters and counts then work on
    /// the new list; the getter hands out the live list, not a copy.
    /// </summary>
    public List<CardEntity> CardList
    {
        set
        {
            _cardList = value;
        }
        get
        {
            return _cardList;
        }
    }



    /// <summary>
    /// Linear scan on the per-card Id string; stops at the first match.
    /// </summary>
    public bool containsCardByID(string id)
    {
        foreach (CardEntity c in _cardList)
        {
            if (c.Id.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public CardEntity getCardByID(string id)
    {
        foreach (CardEntity c in _cardList)
        {
            if (c.Id.Equals(id))
            {
                return c;
            }
        }
        return null;
    }
	/// <summary>
	/// Returns the first owned card of the given kind (CardId) in list order, or null when none is
	/// owned.
	/// </summary>
	public CardEntity containsCardByCardID(int id)
	{
		foreach (CardEntity c in _cardList)
		{
			int cid = c.CardId;
			if (cid.Equals(id))
			{
				return c;
			}
		}
		return null;
	}


	/// <summary>
	/// Indexes at or past Count return null instead of throwing.
	/// </summary>
	public CardEntity getCardByIndex(int idx)
	{

		if (_cardList.Count > idx)
		{
			return _cardList[idx];
		}
		return null;
	}

    //更新卡片資訊
    public void updateCardAttribute(string id, Dictionary<int, object> attributes)
    {

        CardEntity card = CardManager.shareManager.getCardByID(id);
        // Each key selects one field, and the value is unboxed by a cast, so it must be exactly an
        // int, or a bool for key 18, or an InvalidCastException is thrown; keys not listed are
        // skipped.
        foreach (int k in attributes.Keys)
        {
            switch (k)
            {

                // Key 1 is accepted but changes nothing.
                case 1:
                    break;
                case 2:
                    card.CardId = (int)attributes[k];
                    break;
                case 4:
                    card.Anger = (int)attributes[k];
                    break;
                case 5:
                    card.Damage = (int)attributes[k];
                    break;
                case 6:
                    card.AttackSkillEnable = (int)attributes[k];
                    break;
                case 8:
                    card.PassiveSkillEnable = (int)attributes[k];
                    break;
                case 11:
                    card.Exp = (int)attributes[k];
                    break;
                case 17:
                    card.AttachSkill = (int)attributes[k];
                    break;
                case 18:
                    card.IsLock = (bool)attributes[k];
                    break;
            }
        }
    }

    /// <summary>
    /// Returns a new list without the cards that fail one criterion and leaves the input list
    /// untouched.
    /// </summary>
    public List<CardEntity> filterByType(List<CardEntity> curlist, GameDefine.FilterType type, int vaild)


    {

        List<CardEntity> retlist = new List<CardEntity>(curlist);
        List<CardEntity> removelist = new List<CardEntity>();
        foreach (CardEntity card in retlist)
        {
            // Static data is looked up for every card, though only the category and type cases
            // read it.
            CardStaticData cardstatic = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);
            switch (type)
            {
                case GameDefine.FilterType.FILTER_COST://費用篩選
                    // The cost criterion compares against the card's StarLevel.
                    if (card.StarLevel != vaild)
                    {
                        removelist.Add(card);
                    }
                    break;
                case GameDefine.FilterType.FILTER_EVOL://可進化否?篩選
                    EvoStaticData evolstatic = StaticDataManager.shareManager.getEvolStaticDataByID(card.CardId);
                    // vaild 2 asks for cards that cannot evolve, and any other value asks for
                    // cards that can, e.g. vaild 1 drops cards whose canEvol() is false; cards
                    // with no evolution data are always kept.
                    bool isVaild = vaild == 2 ? false : true;
                    if (evolstatic != null && evolstatic.canEvol() != isVaild)
                    {
                        removelist.Add(card);
                    }
                    break;
                case GameDefine.FilterType.FILTER_CATAGORY://兵科篩選
                    if (cardstatic.Category != vaild)
                    {
                        removelist.Add(card);
                    }
                    break;
                case GameDefine.FilterType.FILTER_TYPE://兵種篩選           
				// A card is kept when either of its two army types equals vaild, e.g. vaild 3
				// keeps a card with ArmyType1 5 and ArmyType2 3.
				if(cardstatic.ArmyType1 != vaild && cardstatic.ArmyType2 != vaild)
				{
					removelist.Add(card);
				}

                    break;
            }
        }

        // Removal happens after the loop because removing from retlist while foreach walks it
        // would throw.
        foreach (CardEntity card in removelist)
        {
            retlist.Remove(card);
        }
        removelist.Clear();
        return retlist;
    }

    /// <summary>
    /// A card whose Id is already held is not added again, but its CardId still goes into history;
    /// history changes only in memory until saveCardHistory runs.
    /// </summary>
    public void addCard(CardEntity card)
    {
        if (_cardList != null && !containsCardByID(card.Id))
        {
            _cardList.Add(card);
        }

		addCardHistory(card.CardId);

    }

    /// <summary>
    /// An unknown id yields null, which removeCard then reports as false.
    /// </summary>
    public bool removeCardByID(string id)
    {
        CardEntity c = getCardByID(id);
        return removeCard(c);
    }

    /// <summary>
    /// Returns true only when the card was present and has been removed.
    /// </summary>
    public bool removeCard(CardEntity card)
    {
        if (_cardList != null && _cardList.Contains(card))
        {
            _cardList.Remove(card);
            return true;
        }
        return false;
    }

	public void addCardHistory(int cardid)
	{
		if(!_cardHistoryList.Contains(cardid))
		{	
			_cardHistoryList.Add(cardid);
		}
	}

	/// <summary>
	/// Answers per card kind: true once any card with that CardId was added or loaded from saved
	/// history.
	/// </summary>
	public bool cardHaveVisit(int cardid)
	{
		return _cardHistoryList.Contains(cardid);
	}

    /// <summary>
    /// Each screen uses fixed criteria: no filters except Evolution, which keeps only evolvable
    /// cards (evol 1), plus a sort field from applySorting's table, e.g. Repair sorts by Damage
    /// ascending and Sell by SellPrice ascending. An unknown name returns null, and refreshCardList
    /// passes that null on to the delegates.
    /// </summary>
    public List<CardEntity> applyFilterByAuto(string modulename)
    {

		switch(modulename)
		{
			case "UI_CasinoSelectCard":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 1 , false);
			case "UI_TeamEdit":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 1 , false);
			case "Evolution":
				return applySorting(applyFilter(-1, -1, -1 ,1), 1 , true);
			case "Refit":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 0 , true);
			case "Repair":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 7 , true);
			case "Sell":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 8 , true);
			case "Skill":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 0 , true);
			case "Upgrade":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 1 , true);
			case "Card_Relevant":
			case "Card_Relevant_SelectLeader":
				return applySorting(applyFilter(-1, -1, -1 ,-1), 0 , true);
		}
		return null;

    }

	public List<CardEntity> applyFilterByLastRecord()
	{
		
		// Values are stored as strings; a missing key falls back to -1 (criterion off) or false
		// for the direction, and a stored text that is not a number makes Convert throw
		// FormatException.
		int costValue = Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_COST") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_COST")  );
    	int catagoryValue = Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_CATAGORY") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_CATAGORY")  );
		int typeValue = Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_TYPE") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_TYPE")  );
		int evolValue = Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_EVOL") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_FILTER_EVOL") );
		int sortfield = Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD") );
		bool sortasec = Convert.ToBoolean( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_ISASECDING") == null ? "false" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_ISASECDING") );

		Debug.Log(string.Format("laod cost {0} ,catagory {1} , type {2} , evol{3} ", costValue , catagoryValue , typeValue , evolValue ));
		// applyFilter takes type before category, the same order as addFilterRecord's parameters.
		return applySorting(applyFilter(costValue, typeValue, catagoryValue, evolValue),sortfield,sortasec);
	}

	public int getSortingField()
	{
		return Convert.ToInt32( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD") == null ? "-1" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_FIELD") );
	}

	public bool getSortingAsecending()
	{
		return Convert.ToBoolean( Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_ISASECDING") == null ? "false" : Profile.sharedProfile.getProfileByKey("KEY_PROFILE_SORTING_ISASECDING") );
	}

    /// <summary>
    /// Writes all six settings as strings and saves the profile at once, so the next refresh
    /// without auto filtering reads them back; asec is written as True or False, which
    /// Convert.ToBoolean parses.
    /// </summary>
    public void addFilterRecord( int costValue , int typeValue ,  int catagoryValue, int evolValue  , int sortfield , bool asec )
    {
        Debug.Log(string.Format("save cost {0} ,catagory {1} , type {2} , evol{3} ", costValue , catagoryValue , typeValue , evolValue ));
        Dictionary<string, string> data = new Dictionary<string, string>
        {
            { "KEY_PROFILE_FILTER_COST" , string.Format("{0}",costValue)},
			{ "KEY_PROFILE_FILTER_CATAGORY" , string.Format("{0}",catagoryValue)},
			{ "KEY_PROFILE_FILTER_TYPE" , string.Format("{0}",typeValue)},
			{ "KEY_PROFILE_FILTER_EVOL" , string.Format("{0}",evolValue)},
			{ "KEY_PROFILE_SORTING_FIELD" , string.Format("{0}",sortfield)},
			{ "KEY_PROFILE_SORTING_ISASECDING" , string.Format("{0}",asec)}
        };

        Profile.sharedProfile.setProfile(data);
        Profile.sharedProfile.saveProfile();
    }

    /// <summary>
    /// Applies the criteria in the order cost, type, category, evolution; with all four at -1 the
    /// result is just a copy of every owned card, e.g. 40 cards in, 40 out.
    /// </summary>
    public List<CardEntity> applyFilter(int costValue , int typeValue, int catagoryValue ,int evolValue)
    {
        List<CardEntity> curlist = new List<CardEntity>(_cardList);

        if (costValue != -1)
        {
            curlist = filterByType(curlist, GameDefine.FilterType.FILTER_COST, costValue);
        }

        if (typeValue != -1)
        {
            curlist = filterByType(curlist, GameDefine.FilterType.FILTER_TYPE, typeValue);
        }

        if (catagoryValue != -1)
        {
            curlist = filterByType(curlist, GameDefine.FilterType.FILTER_CATAGORY, catagoryValue);
        }

        if (evolValue != -1)
        {
            curlist = filterByType(curlist, GameDefine.FilterType.FILTER_EVOL, evolValue);
        }
			
        return curlist;
    }

	/// <summary>
	/// 類型 : 
	/// 0 : 星級
	/// 1 : 等級
	/// 2 : 生命
	/// 3 : 攻擊力
	/// 4 : 攻擊速度
	/// 5 : 裝甲
	/// 6 : 迴避
	/// 7 : 修復上限
	/// 8 : 賣出價格
	/// 
	/// 
	/// 即是為Cardentity 所提供的排序field ，先記下這數值，在利用linq 的特性來做sorting
	/// </summary>
	public List<CardEntity> applySorting(List<CardEntity> curlist, int sortType , bool isAscending)
	{
		// Recorded before the switch, so SortType also changes for types that fall to default.
		List<CardEntity> retlist = null;
		currentSortType = sortType;
		switch (sortType)
		{
			case 1://等級
				// The chosen field is sorted in the requested direction, while ties always break
				// by static Category and then CardId ascending, e.g. two level 10 cards with
				// categories 2 and 1 list the category 1 card first.
				retlist = (isAscending ? (curlist.OrderBy(x => x.Level).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Level).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 0://星級
				retlist = (isAscending ? (curlist.OrderBy(x => x.StarLevel).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.StarLevel).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 3://攻擊
				retlist = (isAscending ? (curlist.OrderBy(x => x.Attack).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Attack).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 2://生命
				retlist = (isAscending ? (curlist.OrderBy(x => x.Hp).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Hp).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 5://盔甲
				retlist = (isAscending ? (curlist.OrderBy(x => x.Ac).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Ac).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 4://冷激
				retlist = (isAscending ? (curlist.OrderBy(x => x.Cd).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Cd).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 6://迴避
				retlist = (isAscending ? (curlist.OrderBy(x => x.Dodge).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Dodge).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;	
			case 7://修復值
				retlist = (isAscending ? (curlist.OrderBy(x => x.Damage).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.Damage).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			case 8://賣出價格
				retlist = (isAscending ? (curlist.OrderBy(x => x.SellPrice).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId)) : (curlist.OrderByDescending(x => x.SellPrice).ThenBy(x=>x.getStaticData().Category).ThenBy(x=>x.CardId))).ToList();
				break;
			// Unknown types, including -1 from a missing profile value, return the input list
			// itself rather than a sorted copy.
			default:
				retlist = curlist;
				break;
		}
		return retlist;
		
	}

	/// <summary>
	/// Logs each card's sort value and Id using the same type numbers as applySorting; other types
	/// print nothing.
	/// </summary>
	private void printSortedList(List<CardEntity> list , int type)
	{
		foreach(CardEntity entity in list)
		{
			switch (type)
			{
				case 1:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Level , entity.Id));
					break;
				case 0:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.StarLevel , entity.Id));
					break;
				case 3:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Attack , entity.Id));
					break;
				case 2:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Hp , entity.Id));
					break;
				case 5:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Ac , entity.Id));
					break;
				case 4:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Cd , entity.Id));
					break;
				case 6:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Dodge , entity.Id));
					break;	
				case 7:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.Damage , entity.Id));
					break;
				case 8:
					Debug.Log(string.Format("Type : {0} , {1} , {2}", type , entity.SellPrice , entity.Id));
					break;
			}
		}
	}

	public void checkRepair(CardEntity c)
	{
		// Clears the earlier selection first, so a check that stops for lack of points leaves
		// nothing for doRepair.
		_repairList.Clear();

		//計算修復費用
		CardStaticData cs = StaticDataManager.shareManager.getCardStaticDataByID(c.CardId);
		int usefee = 0;

		// Below 100 damage the cost scales, RepairCost times Damage rounded to the nearest
		// integer, e.g. 1.5 x 30 gives 45; at 100 or more the flat FullRepairCost applies.
		if(c.Damage < 100)
		{
			usefee = usefee + Mathf.RoundToInt(cs.RepairCost*c.Damage);
		}
		else
		{
			usefee = usefee + cs.FullRepairCost;
		}

		
		string color1 = "<color=#ff0000>";
		string color2 = "<color=#0ff00>";
		string color3 = "</color>";
		int repairpoint = Profile.sharedProfile.PlayerInfoData.Repair;
		// When the player's repair points cannot cover the fee, the buy alert is shown and the
		// method returns without selecting the card.
		if(Profile.sharedProfile.PlayerInfoData.Repair - usefee < 0)
		{
			string c1 = MultiLanguage.Format("com/contains") + color1 + Profile.sharedProfile.PlayerInfoData.Repair + color3;

			string message = string.Format("{0}\n{1}",
			                                MultiLanguage.Format("pop/text/repair_point_fail"),
			                                string.Format( MultiLanguage.Format("mainmenu/pop/item_not_enough"),
			                              				 MultiLanguage.Format("com/object/repairpoint"),
			              				         MultiLanguage.Format("com/object/repairpoint")
			              				 )
			              				);
			GameObject alertViewObject = AlertMgr.getInstance.createAlert("RepairAlertBuy", string.Empty, message, AlertMgr.AlertType.AlertType_TrueFalse, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			AlertView alertView = alertViewObject.GetComponent<AlertView>();
			alertView.show ();
			
			return;
		}

		
		GameObject alertViewObject2 = AlertMgr.getInstance.createAlert("RepairAlert", string.Empty, 
		                                                               MultiLanguage.Format("military_conscription/text/consumption") + 
		                                                               usefee +
		                                                               MultiLanguage.Format("com/object/repairpoint") + 
		                                                               "," +
		                                                               MultiLanguage.Format("pop/text/confirm_repair_card")
		                                                               , AlertMgr.AlertType.AlertType_TrueFalse, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
		AlertView alertView2 = alertViewObject2.GetComponent<AlertView>();
		alertView2.show ();
		
		// The card is remembered only on the affordable path, after the confirm alert is shown;
		// doRepair sends it later.
		_repairList.Add(c);

		
	}


	/// <summary>
	/// True when any non-NONE army type of card1 equals either army type of card2, e.g. card1 (3,
	/// NONE) against card2 (5, 3) is true; a NONE slot on card1 never matches, even against NONE.
	/// </summary>
	public bool checkArmyType(CardStaticData card1 , CardStaticData card2)
	{

		//if card1 has target1 ( ArmyType1 != 0 ) . It can tell whether card 1 can be target of card 2
		if (card1.ArmyType1 != (int)GameDefine.ArmyType.ARMY_TYPE_NONE)
		{
			if (card1.ArmyType1 == card2.ArmyType1 || card1.ArmyType1 == card2.ArmyType2)
			{
				return true;
			}
		}
		
		
		if (card1.ArmyType2 != (int)GameDefine.ArmyType.ARMY_TYPE_NONE)
		{
			if (card1.ArmyType2 == card2.ArmyType1 || card1.ArmyType2 == card2.ArmyType2)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Builds one RepairCardData per remembered card, copying only its Id, and sends all of them in
	/// one request; _repairList is not cleared here, and the outcome comes back through the repair
	/// events.
	/// </summary>
	public void doRepair()
	{
		List<RepairCardData> repaircard = new List<RepairCardData>();
		for(int i = 0 ; i < _repairList.Count; ++i)
		{
			RepairCardData entry = new RepairCardData();
			entry.ID = ((CardEntity)_repairList[i]).Id;
			repaircard.Add(entry);
		}

		NetSender.Instance.sendRepairRequest(1,1,repaircard);
	}

	/// <summary>
	/// Gets the card icon frame border.
	/// </summary>
	/// <returns>The card icon frame border.</returns>
	/// <param name="type1">First army type.</param>
	/// <param name="type2">Second army type.</param>
	public static string getCardIconFrameBorder(int type1 , int type2)
	{
        // Only type1 picks the frame name, and type2 is not read; values outside 1 to 6 get
        // mini_frame_1.
        switch (type1)
        {
            case 1:
                return "mini_frame_none";
            case 2:
                return "mini_frame_cannon";
            case 3:
                return "mini_frame_infantry";
            case 4:
                return "mini_frame_battleship";
            case 5:
                return "mini_frame_tank";
            case 6:
                return "mini_frame_vehicle";
            default:
                return "mini_frame_1";

        }

    }

}
