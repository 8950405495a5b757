/*
 * A toggle button whose lock state is shown by turning a header image on its Y axis: 180 degrees
 * when unlocked, 0 when locked. A click flips the state, redraws it and then passes the new state
 * to onClickLockDelegate. setLocked alone redraws without notifying.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class LockUpButton : MWGUIPageMobile
{
    private Button lockupBtn;
    private Image lockUpBtnHeader;
    private Image lockUpBtnBody;
    private bool lockup;
    public delegate void onClickLock(bool islock);
    public onClickLock onClickLockDelegate;

    public LockUpButton()
    {
    }

    protected void Awake()
    {
        lockup = false;

        lockupBtn = GetComponent<Button>();

        lockUpBtnHeader = GetComp<Image>("LockHeader");
        // Shows the unlocked pose to match lockup = false before any setLocked call.
        lockUpBtnHeader.transform.localRotation = Quaternion.Euler(0, 180, 0);
        lockupBtn.onClick.AddListener(() =>
        {
            setLocked(!lockup);
            // The delegate is optional; with no subscriber a click only changes the icon.
            if (onClickLockDelegate != null)
            {
                this.onClickLockDelegate(lockup);
            }
        });
        Debug.Log("Check the lockupBtn "+ lockupBtn);
        Debug.Log("Current lock up button is: " + lockupBtn);
    }
    static readonly int SHIFTING = 2;
   
    public void setLocked(bool islocked)
    {
        this.lockup = islocked;
        this.updateView();
    }

    public void updateView()
    {   
        if (!lockup)
        {
            lockUpBtnHeader.transform.localRotation = Quaternion.Euler(0, 180, 0);

        }
        else
        {

            lockUpBtnHeader.transform.localRotation = Quaternion.Euler(0, 0, 0);
        }
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

   

}
