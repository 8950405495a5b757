/*
 * Builds one damage row per card under the Team child, starting each bar at the remaining share
 * 100 - fromDamage. After a 0.2 second wait it animates each bar to 100 - toDamage over 0.3
 * seconds. Each finished animation raises a counter, and the Next button, disabled in Awake, is
 * enabled once all rows report done, or at once when there are no rows. Clicking it calls the
 * delegate given to SetBtnNext.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class Award_TeamDamage : MonoBehaviour
{
    RectTransform RTteam;
    Button btnNext;
    DelNextBtn delBtnNext;

    int animEndCount = 0;
    List<AwardDamageMember> myMember;

    // Use this for initialization
    private void Awake()
    {
        myMember = new List<AwardDamageMember>();

        RTteam = transform.Find("Team").GetComponent<RectTransform>();

        btnNext = transform.Find("NextBtn").GetComponent<Button>();
        btnNext.interactable = false;
			// The delegate is read at click time, so SetBtnNext only has to be called before the
			// first click, not before Awake.
			btnNext.onClick.AddListener(delegate { delBtnNext(); });

        Text next = transform.Find("NextBtn/Text").GetComponent<Text>();
        next.text = MultiLanguage.Format("battlePrepare/button/next_step");
    }

    // Use this for initialization
    void Start()
    {

    }

    public void SetBtnNext(DelNextBtn d) { delBtnNext = d; }

    public void CreateMember(List<AwardDamageMemberData> memberData)
    {
        SetupMember(memberData, delegate
        {
            StartCoroutine(StartAnimMember(memberData));
        });
    }

    /// <summary>
    /// Rows are appended to myMember, which is created only in Awake. The callback runs after all
    /// rows exist and starts the animation.
    /// </summary>
    void SetupMember(List<AwardDamageMemberData> memberData, DelCreateTeamMemberCB Callback)
    {
        for (int i = 0; i < memberData.Count; i++)
        {
            GameObject obj = GameObject.Instantiate(Globals.Instance.BundleManager.LoadResource<GameObject>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[8], "Award_DamageMember", false));

            obj.transform.SetParent(RTteam.transform);
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);

            AwardDamageMember member = obj.GetComponent<AwardDamageMember>();
            member.SetDamageText(100-memberData[i].fromDamage);
            member.SetDamageBar((float)((100f-memberData[i].fromDamage)/ 100f));
            member.SetIcon(CardBundleManager.instance.getCardTexture(string.Format("{0}", Profile.sharedProfile.PlayerInfoData.getCardByID(memberData[i].cardId).CardId), GameDefine.CARD_ICON));
            myMember.Add(member);
        }

        Callback();
    }

    IEnumerator StartAnimMember(List<AwardDamageMemberData> memberData)
    {
        yield return new WaitForSeconds(0.2f);
        if (myMember.Count == 0 || myMember == null)
        {
            btnNext.interactable = true;
        }

        for (int i = 0; i < myMember.Count; i++)
        {
            Debug.Log("memberData[" + i + "].fromDamage " + memberData[i].fromDamage + " / memberData[" + i + "].toDamage " + memberData[i].toDamage);
            // Rows are matched to memberData by index. Example: fromDamage 20 and toDamage 65 move
            // the bar from 0.8 to 0.35.
            myMember[i].startAnim((float)(100 - memberData[i].fromDamage) / 100f, (float)(100 - memberData[i].toDamage) / 100f, 0.3f, delegate
              {
                  animEndCount++;
                  if (animEndCount == myMember.Count && !btnNext.interactable)
                  {
                      btnNext.interactable = true;
                  }
                  Debug.Log("end animation");
              });
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
}
