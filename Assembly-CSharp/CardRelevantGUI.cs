/*
 * Shows the detail panel for one card: a large display of the selected card plus a lock toggle. On
 * Start it shows the player's leader card if there is one. Each grid-item click looks up the card,
 * creates or refreshes the display and syncs the lock button. Toggling the lock button passes the
 * new state for the selected card to NetSender.sendLockCard.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class CardRelevantGUI : MWGUIPageMobile,MyCardGridItemClickDelegate
{
    private CardEntity selectedCard;

    private UnityAction callPreviewBtn;
    
    private CardDisplayEntityv2 displayCard;

    private LockUpButton lockup;

    /// <summary>
    /// Set in Awake; the last instance to wake wins.
    /// </summary>
    public static CardRelevantGUI self;
    public static CardRelevantGUI instance
    {
        get
        {
            return self;
        }
    }

    protected void Awake()
    {
        self = this;
        // The lock button stays hidden until a card is selected, since a lock request needs a
        // selected card.
        lockup = GetComp<LockUpButton>("LockupBtn");
        lockup.onClickLockDelegate+=onClickLock;
        lockup.gameObject.SetActive(false);
    }

    public void onClickLock(bool locked)
    {
        Debug.Log("onClickLock"+locked);
        if(selectedCard!=null)
        {
             Debug.Log("onClickLock"+locked);
            NetSender.Instance.sendLockCard(selectedCard.Id,locked);
           
        }
    
    }

    void OnClickPreviewBtn(int ss)
    {
        Debug.Log("click Preview buttons " + ss);
    }

    void OnDestory()
	{
		Destroy (displayCard);
	}

    /// <summary>
    /// With no leader card, displayCard stays null until onClickGridItem creates it.
    /// </summary>
    private void Start()
    {   
        CardEntity card = Profile.sharedProfile.PlayerInfoData.getLeaderCard();
        if (card != null)
        {
            CardStaticData data = StaticDataManager.shareManager.getCardStaticDataByID(card.CardId);
            createDisplayCard(data, card.Level);
        }
    }

    private void createDisplayCard(CardStaticData data, int level)
    {
            displayCard = CardDisplayEntityv2.createCardDisplay(data, level);
            displayCard.transform.SetParent(gameObject.transform, false);
			displayCard.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f,0.5f);
			displayCard.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f,0.5f);		
			displayCard.GetComponent<RectTransform>().pivot = new Vector2(0.5f,0.5f);
			// Centre anchors and pivot make this position an offset from the parent's centre, 375
			// left and 39 down, at 70% scale.
			displayCard.GetComponent<RectTransform>().anchoredPosition = new Vector2(-375,-39);
            displayCard.transform.localScale = new Vector3(0.7f,0.7f,1);
    }

    public void onClickGridItem(string ID, GameObject selectBG,GridViewItem cell)
    {
        CardEntity cardEntity = Profile.sharedProfile.PlayerInfoData.getCardByID(ID);
        // Stored even when the ID is unknown, so a lock click after an unknown ID sends nothing.
        this.selectedCard= cardEntity;
        if (cardEntity != null)
        {
            CardStaticData cardstaticData = StaticDataManager.shareManager.getCardStaticDataByID(cardEntity.CardId);

            if (displayCard == null)
            {
                createDisplayCard(cardstaticData, cardEntity.Level);
            }
            else
            {
                displayCard.setCardData(cardstaticData,cardEntity.Level);
            }
            lockup.gameObject.SetActive(true);
            // setLocked only updates the icon and does not fire onClickLockDelegate, so syncing
            // the button here sends no lock request.
            lockup.setLocked(cardEntity.IsLock);
        }
    }

    

    private void Update()
    {
    }
}
