/*
 * Gives this object an Image showing a copy of the C001 icon texture loaded from Resources, sized
 * to the card icon dimensions.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardRelevantIcon : MonoBehaviour
{
    public CardRelevantIcon()
    {
    }

    private void Awake()
    {
        Texture2D tex = (Texture2D)Resources.Load("cardAccessory/C001_icon", typeof(Texture2D));
        tex = Instantiate(tex);
        // The sprite covers the whole texture, pivots at its centre and uses 100 pixels per unit.
        Sprite s = Sprite.Create(tex,
            new Rect(0, 0, tex.width, tex.height),
            new Vector2(0.5f, 0.5f),
            100.0f);
        Image img = gameObject.AddComponent<Image>();
        img.sprite = s;
        img.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(CardDisplayEntity.CARD_ICON_WIDTH, CardDisplayEntity.CARD_ICON_HEIGHT);
        gameObject.AddComponent<RectTransform>();
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
