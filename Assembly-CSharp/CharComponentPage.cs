/*
 * Shows a card's refit part. Awake resolves the texts and image by child path, and Start localizes
 * the three titles. setParts then fills the name, the description and, for a positive card id, the
 * icon.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharComponentPage : MWGUIPageMobile {

    private Text txtPartsNameTitle;
    private Text txtCurrentPartTitle;
    private Text partsName;
    private Text txtPartsDescTitle;
    private Text partsDesc;
    private Image partsImage;
   
    // Use this for initialization
    void Start()
    {
        txtPartsNameTitle.text = MultiLanguage.Format("cardViewer/title/refit_info");
        txtCurrentPartTitle.text = MultiLanguage.Format("cardViewer/text/refit_parts");
        txtPartsDescTitle.text = MultiLanguage.Format("cardViewer/text/refit_parts_info");
    }

    void Awake(){
        
        txtPartsNameTitle = this.GetComp<Text>("PartsReform/RefromLabel/Text");
        txtCurrentPartTitle = this.GetComp<Text>("PartsReform/ReformContent/Desc/Label");
        partsName = this.GetComp<Text>("PartsReform/ReformContent/Desc/Text");
        partsImage = this.GetComp<Image>("PartsReform/ReformContent/Image");
         
        txtPartsDescTitle = this.GetComp<Text>("PartsSkill/PartSkillLabel/Text");
        partsDesc = this.GetComp<Text>("PartsSkill/ReformContent/Text");
    }

    // Update is called once per frame
    void Update () 
	{
	}

    /// <summary>
    /// The card id is turned into its decimal string to fetch the card icon texture. For an id of 0
    /// or below, the image keeps its previous sprite, but the name and description are still
    /// overwritten.
    /// </summary>
    public void setParts(int cardid, string partName, string partDesc)
    {
        if (cardid > 0)
        {
            partsImage.sprite = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", cardid), GameDefine.CARD_ICON));
        }
        partsName.text = partName;
        partsDesc.text = partDesc;
    }
}
