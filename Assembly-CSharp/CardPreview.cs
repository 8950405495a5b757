/*
 * A mobile GUI page for previewing a card; its lock and recharge handlers only write messages to
 * the debug log, and its button and image fields are never assigned here.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardPreview : MWGUIPageMobile
{
    private Button lockupBtn;
    private Image lockUpBtnHeader;
    private Image lockUpBtnBody;
    private Button rechargeBtn;

    public CardPreview()
    {
    }

    public void LockupCard(bool lockup)
    {
        Debug.Log("it is locked up on Card: " + lockup);
    }

    protected void Awake()
    {
    }

    void ReachargeBtnClick(Button currentTarget)
    {
        Debug.Log("Clicked the recharge button ");
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
