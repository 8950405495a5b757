/*
 * Shows each card's level gain: one row per entry from CreateMember with level, added EXP, start
 * fill and icon. After 0.2 seconds every row animates from bar_from to bar_toFinal through its
 * level-ups in 0.3 second steps. The Next button turns on once every row reports done, or
 * immediately with no rows, and then calls the delegate given to SetBtnNext.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Callback run after all rows exist; both award screens use it to start the animation.
/// </summary>
public delegate void DelCreateTeamMemberCB();
public class Award_TeamLv : MonoBehaviour
{
    Button btnNext;
    List<AwardTeamMemberCS> myMember;

    int animEndCount = 0;
    DelNextBtn delBtnNext;
    List<AwardMemberTeamLVData> myMemberBehaviour;
    // Use this for initialization
    private void Awake()
    {
        btnNext = transform.Find("NextBtn").GetComponent<Button>();
        btnNext.interactable = false;
        // delBtnNext is read at click time, so it only needs to be set before the first click.
        btnNext.onClick.AddListener(delegate { delBtnNext(); });

        Text next = transform.Find("NextBtn/Text").GetComponent<Text>();
        next.text = MultiLanguage.Format("battlePrepare/button/next_step");
    }
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Creates the member.
    /// </summary>
    public void CreateMember(List<AwardMemberTeamLVData> members)
    {
        myMemberBehaviour = members;
        SetupMember(delegate { StartCoroutine(CanStartAnim()); });
    }

    public void SetBtnNext(DelNextBtn d) { delBtnNext = d; }
    /// <summary>
    /// Recreates myMember on each call and adds AwardTeamMemberCS when the prefab lacks it. Rows
    /// match myMemberBehaviour by index, which CanStartAnim relies on.
    /// </summary>
    void SetupMember(DelCreateTeamMemberCB callback)
    {
        myMember = new List<AwardTeamMemberCS>();
        RectTransform team = transform.Find("Team").GetComponent<RectTransform>();
        for (int i = 0; i < myMemberBehaviour.Count; i++)
        {
            GameObject obj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_Member", false));

            obj.transform.SetParent(team.transform);
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);

            AwardTeamMemberCS member = obj.GetComponent<AwardTeamMemberCS>();
            if (member == null)
                member = obj.AddComponent<AwardTeamMemberCS>();

            member.SetLv(myMemberBehaviour[i].currentLV);
            member.SetExp(myMemberBehaviour[i].addEXP);
            member.SetExpBar(myMemberBehaviour[i].bar_from);
            member.SetIcon(CardBundleManager.instance.getCardTexture(string.Format("{0}", myMemberBehaviour[i].cardId), GameDefine.CARD_ICON));
            myMember.Add(member);
        }
        callback();
    }

    IEnumerator CanStartAnim()
    {
        yield return new WaitForSeconds(0.2f);
        if (myMember.Count == 0)
        {
            btnNext.interactable = true;
        }

        for (int i = 0; i < myMember.Count; i++)
        {
            // loop is the level-up count from CalculateAnimEndPT_TeamMemberLV, passed along with
            // the start and end fills.
            myMember[i].startAnim(myMemberBehaviour[i].bar_from, myMemberBehaviour[i].bar_toFinal, myMemberBehaviour[i].loop, 0.3f, delegate
            {
                animEndCount++;
				Debug.Log("myMember "+myMember.Count+" animEndCount "+animEndCount);
                if (animEndCount == myMember.Count)
                {
                    btnNext.interactable = true;
                }
            });
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
