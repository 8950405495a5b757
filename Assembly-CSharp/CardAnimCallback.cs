/*
 * Swaps a card's picture when a rotation animation reports that it has finished, and exposes the
 * last instance to run Awake through a static accessor. Both callbacks load the card's half-size
 * texture, keyed by the id as text (12 becomes "12"). They set it as this object's sprite and turn
 * raycast blocking back on. The revert path also moves the card behind its siblings.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardAnimCallback : RotateDone
{
    private static CardAnimCallback me;

    public CardAnimCallback()
    {
    }

    public static CardAnimCallback getInstance
    {
        get
        {
            // Null until an instance has run Awake; each later Awake replaces it.
            return me;
        }
    }

    protected void Awake()
    {
        me = this;
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    public override void OnCardRotateRevertDone(int cardId)
    {
        Debug.Log("RotateRevertDone " + cardId);
        Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", cardId), GameDefine.CARD_HALF);
        Sprite s = Utils.TextureToSprite(tex);
        gameObject.GetComponent<Image>().sprite = s;
        // The first sibling is drawn first, so the reverted card sits behind the other cards under
        // the same parent.
        gameObject.transform.SetAsFirstSibling();
        gameObject.GetComponent<CanvasGroup>().blocksRaycasts = true;
    }

    public override void OnCardRotateDone(int cardId)
    {
        Debug.Log("Rotate Done " + cardId);
        Texture2D tex = CardBundleManager.instance.getCardTexture(string.Format("{0}", cardId), GameDefine.CARD_HALF);
        Sprite s = Utils.TextureToSprite(tex);
        gameObject.GetComponent<Image>().sprite = s;
        gameObject.GetComponent<CanvasGroup>().blocksRaycasts = true;
    }
}
