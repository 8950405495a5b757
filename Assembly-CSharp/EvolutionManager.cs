/*
 * Decides whether a card can evolve and, when the Evolution:Evolution_Succesful event fires, opens
 * the evolution result screen. checkEvolutionCondition needs three things: the card at its max
 * level, enough money for the evolution price, and one free material card for each recipe slot,
 * found by getVaildEvolCardList. addEvolTarget records the single card being evolved together with
 * its static card id. EvolutionSuccess later uses that id to look up the evolved card id, so a
 * target has to be set before the success event arrives.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class EvolutionManager
{
    private static EvolutionManager mEvolutionManager;
    private ArrayList _targetList;
    private ArrayList _materialList;
    private ArrayList _tempList;

    /// <summary>
    /// -1 means no target; set by addEvolTarget and reset by removeAllTarget.
    /// </summary>
    private int evolCardid = -1;

    private EvolutionManager()
    {
        _materialList = new ArrayList();
        _targetList = new ArrayList();

        // These subscriptions are made once, since the private constructor runs only on
        // shareManager's first access.
        ISubscriber tSubscriberEvolFailure = EventManager.Subscribe("Evolution:Evolution_Failure");
        tSubscriberEvolFailure.Handler = EvolutionFailure;

        ISubscriber tSubscriberEvolSuccess = EventManager.Subscribe("Evolution:Evolution_Succesful");
        tSubscriberEvolSuccess.Handler = EvolutionSuccess;
    }

    public static EvolutionManager shareManager
    {
        get
        {
            if (mEvolutionManager == null)
            {
                mEvolutionManager = new EvolutionManager();
            }
            return mEvolutionManager;
        }
    }

    public bool checkEvolutionCondition(CardEntity mainCard)
    {
        int tMaxLv = StaticDataManager.shareManager.getCardStaticDataByID(mainCard.CardId).MaxLevel;
        EvoStaticData tEvolStaticData = StaticDataManager.shareManager.getEvolStaticDataByID(mainCard.CardId);
        ArrayList tRequireList = tEvolStaticData.EvolMaterials;
        List<CardEntity> tmpList = getVaildEvolCardList(tRequireList);

        // All three must hold: level exactly at the max, money not below the price, and one usable
        // card found per non-empty recipe slot.
        if (mainCard.Level == tMaxLv
            && Profile.sharedProfile.PlayerInfoData.Money - tEvolStaticData.EvolPrice >= 0
            && checkMaterials(tRequireList, tmpList))
        {
            return true;
        }

        return false;

    }

    public List<CardEntity> getVaildEvolCardList(ArrayList materialsList)
    {
        List<CardEntity> tmpList = new List<CardEntity>();

        // Slots of -1 are empty. For every other slot it takes the first owned card with that id
        // that is not already picked, locked or in a team. So a recipe of [101, 101, -1] needs two
        // distinct free 101 cards, and with only one the list has a single entry.
        foreach (int id in materialsList)
        {
            if (id != -1)
            {
                foreach (CardEntity tCardEntity in CardManager.shareManager.CardList)
                {
                    if (tCardEntity.CardId.Equals(id) && !tmpList.Contains(tCardEntity) && !tCardEntity.IsLock && !TeamManager.shareManager.CheckInTeam(tCardEntity.Id))
                    {
                        tmpList.Add(tCardEntity);
                        break;
                    }
                }
            }
        }
        return tmpList;
    }

    private bool checkMaterials(ArrayList requireList, List<CardEntity> materialsList)
    {
        // Works on a copy so the static recipe list keeps its -1 slots; with [101, 101, -1] the
        // count becomes 2 and is compared with the number of cards found.
        ArrayList requiredSlots = new ArrayList(requireList);
        while (requiredSlots.Contains(-1))
        {
            requiredSlots.Remove(-1);
        }

        if (requiredSlots.Count == materialsList.Count)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void addEvolTarget(CardEntity e)
    {
        // Clearing first keeps at most one target, so index 0 in getTarget is always the current
        // one.
        removeAllTarget();
        _targetList.Add(e);
        evolCardid = e.getStaticData().cardID;
    }
    public void removeAllTarget()
    {
        _targetList.Clear();
        evolCardid = -1;
    }

    public CardEntity getTarget()
    {
        if (_targetList.Count > 0)
        {
            return (_targetList[0] as CardEntity);
        }
        return null;
    }

    public void EvolutionFailure(object[] objs)
    {
    }
    public void EvolutionSuccess(object[] objs)
    {	
        // evolCardid is the pre-evolution card id stored by addEvolTarget; it is -1 if no target
        // was set.
        EvoStaticData evolDt = StaticDataManager.shareManager.getEvolStaticDataByID(evolCardid);
    	Dictionary<string, object> dict = new Dictionary<string, object>();
        dict.Add("NextUI", "UI_MyCard");
        dict.Add("SubUI", "Evolution");
        dict.Add("Evol:EvolBeforeMainCardID", evolCardid);
        dict.Add("Evol:EvolAfterCardID", evolDt.EvolID);
        Globals.Instance.GUIManagerMobile.CreateUI("UI_Evolution", dict);

    }
}
