/*
 * Fills one row of the friend picker grid with a friend's leader card. Awake finds the row's text
 * and image components by fixed child paths, so the prefab must contain them. setData then sets
 * the card icon, a frame chosen from the card's two army types, the friend's level and name, the
 * card's level, and the names of the card's active and passive skills.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PrepareFriendItem : GridViewItem
{



    Text txtName;
    Text txtLV;
    Text txtSkillname;
    Text txtActiveSkill;
    Text txtPassiveSkill;

    Image icon;
    Image iconBorder;
    Text txtCardLv;

    void Awake()
    {
        // Runs the GridViewItem setup before the child lookups.
        base.Awake();
        txtCardLv = transform.Find("LeftPanel/Icon/CardLv/Text").GetComponent<Text>();
        icon = transform.Find("LeftPanel/Icon").GetComponent<Image>();
        txtName = transform.Find("LeftPanel/Texts/Name").GetComponent<Text>();
        txtLV = transform.Find("LeftPanel/Texts/Name/TxtLV").GetComponent<Text>();
        txtActiveSkill = transform.Find("LeftPanel/Texts/ActiveSkill").GetComponent<Text>();
        txtPassiveSkill = transform.Find("LeftPanel/Texts/PassiveSkill").GetComponent<Text>();
        iconBorder = transform.Find("LeftPanel/Icon/Border").GetComponent<Image>();
    }

    // Use this for initialization
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    public void setData(FriendProfile f)
    {
        int cardId = f.cardLeaderCardID;
        CardStaticData s = StaticDataManager.shareManager.getCardStaticDataByID(cardId);
        // The card ID, written as a string, is the texture key.
        Texture2D t = CardBundleManager.instance.getCardTexture(String.Format("{0}", cardId), GameDefine.CARD_ICON);
        Sprite sp = Utils.TextureToSprite(t);
        this.icon.sprite = sp;
        // The frame sprite is loaded from Resources under cardAccessory, named by CardManager from
        // the two army types.
        Sprite border = (Sprite)Resources.Load(String.Format("cardAccessory/{0}", CardManager.getCardIconFrameBorder(s.ArmyType1, s.ArmyType2)), typeof(Sprite));
        this.iconBorder.sprite = border;
        
        this.txtLV.text = String.Format("{0} {1}", "Lv", f.lv);
        this.txtName.text = f.name;
        this.txtCardLv.text = String.Format("{0} {1}", "Lv", f.cardLeaderCardLv);


        


        Debug.Log("card leader ID ******************************** " + f.cardLeaderCardID);
        // Each skill name falls back to "----" when the lookup returns null.
        txtPassiveSkill.text = SkillManager.Instance.getPassiveSkillInfo(f.leaderCardPassiveSkillID) == null ? "----" : SkillManager.Instance.getPassiveSkillInfo(f.leaderCardPassiveSkillID).Name;
        txtActiveSkill.text = SkillManager.Instance.getActiveSkillInfo(f.leaderCardActiveSkillID) == null ? "----" : SkillManager.Instance.getActiveSkillInfo(f.leaderCardActiveSkillID).Name;
    }
}
