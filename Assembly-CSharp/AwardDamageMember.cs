/*
 * Drives one card's row in the team damage panel: icon, a non-interactive slider and a percent
 * label. startAnim checks that both ends lie in 0–1, stores the callback and starts two
 * animations: a bar animation whose completion fires the callback, and an iTween value tween that
 * rewrites the label on each update. Each label update also calls CheckDamage, which at or below
 * 0.4 overlays a red or yellow cover on the icon frame, picked by the configured damageLock. The
 * cover object is created once and retextured only when its colour changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class AwardDamageMember : MonoBehaviour
{
    public enum CoverColor { RED, YELLOW }

    private Slider imgGreenBar;
    private Image imgIcon;
    private Text txtDamage;
    allAnimEnd AAE;
    GameObject Cover;
    bool moveGreen = true;
    /// <summary>
    /// Null until a cover texture is applied, so the first colour requested never matches and is
    /// always drawn.
    /// </summary>
    CoverColor? drawnColor;

    // Use this for initialization
    void Awake()
    {
        imgGreenBar = transform.Find("green").GetComponent<Slider>();
        imgIcon = transform.Find("Icon").GetComponent<Image>();
        txtDamage = transform.Find("Damage").GetComponent<Text>();
        // Makes the bar display-only so the player cannot drag it.
        imgGreenBar.interactable = false;
    }

    // Use this for initialization
    void Start()
    {

    }

    public void  SetIcon(Texture2D tex)
    {
        imgIcon.sprite = Utils.TextureToSprite(tex);
    }

    public void SetDamageBar(float f)
    {
        imgGreenBar.value = f;
    }

    public void  SetDamageText(int f)
    {
        // Takes a whole percent, e.g. 35 gives "35 %".
        txtDamage.text = string.Format("{0} %", f);
    }

    void AddProgressBarAnim(Slider Img, float start, float end, float time)
    {
        // Only the bar animation's completion invokes the stored callback; the text tween reports
        // nothing back.
        AddProgressAnimation.AddProgressAnim(Img, start, end, time, () =>
        {
            Debug.Log("Progress anim finish1 Damage");
            if (AAE != null)
            {
                AAE();
            }
        });

        AddTextAnim(start, end, time);
    }

    void AddTextAnim(float start , float end  , float time)
    {
        // The text tween lasts time scaled by the distance covered, e.g. time 0.3 from 1.0 to 0.4
        // gives 0.3 × 0.6 = 0.18 s.
        iTween.ValueTo(gameObject, iTween.Hash(
            "from", start,
            "to", end,
            "time", time * Mathf.Abs(end - start),
            "onupdate", "OnUpdateText",
            "onupdatetarget", gameObject
            ));
    }


    void OnUpdateText(float f)
    {
        // The cast truncates, e.g. 0.356 shows "35 %".
        txtDamage.text = string.Format("{0} %", (int)(f * 100));
        CheckDamage(f);
    }

    public void startAnim(float f , float t ,float time,allAnimEnd CB)
    {
        // Out-of-range input still invokes CB, so the caller's chain continues without animating.
        if (f < 0 || f > 1 || t < 0 || t > 1)
        {
            Debug.Log("Error: (f <0 || f >1) || (t <0 || t >1)");
            if(CB != null)
            {
                CB();
            }
            return;
        }
        AAE = CB;
        AddProgressBarAnim(imgGreenBar, f, t, time);
    }

    void CheckDamage(float f)
    {
        // Values above 0.4 draw nothing and leave any existing cover as it is. At or below 0.4 the
        // cut-off is 1 − damageLock/100: with damageLock 70 the cut-off is 0.3, so 0.35 draws
        // yellow and 0.25 draws red; with damageLock 30 the cut-off is 0.7, so every value here
        // draws red.
        if (f <= 0.4f)
        {
            if (f <= 1 - BattleDataManager.getInstance.getBattleGameConfigDataByID(FightController.CONFIG_DATA_ID).damageLock / 100f)
            {
                DrawDamageCover(CoverColor.RED);
            }
            else
            {
                DrawDamageCover(CoverColor.YELLOW);

            }
        }
    }

    void DrawDamageCover(CoverColor color)
    {

        Image temp;
        // The cover is built lazily under Icon/frame, centred and sized to the frame.
        if (Cover == null)
        {
            RectTransform parentRT = transform.Find("Icon/frame").GetComponent<RectTransform>();
            Cover = new GameObject();
            drawnColor = null;
            Cover.name = "DamageCover";
            RectTransform coverRT = Cover.AddComponent<RectTransform>();
            temp = Cover.AddComponent<Image>();

            Cover.transform.SetParent(parentRT.transform);
            Cover.transform.localScale = Vector3.one;

            coverRT.anchoredPosition = Vector2.zero;
            coverRT.sizeDelta = parentRT.sizeDelta;
        }
        else
        {
            temp = Cover.GetComponent<Image>();
        }
        // Skipping an unchanged colour keeps the per-update text callbacks from reloading the
        // texture every frame.
        if (drawnColor == color)
        {
            return;
        }
        drawnColor = color;
        if (color == CoverColor.RED)
        {
            // Instantiate copies the loaded texture each time the colour changes.
            Texture2D textureRed = (Texture2D)Instantiate(Resources.Load<Texture2D>("common/char_damage_b"));
            temp.sprite = Utils.TextureToSprite(textureRed);
        }
        if (color == CoverColor.YELLOW)
        {
            Texture2D textureyellow = (Texture2D)Instantiate(Resources.Load<Texture2D>("common/char_damage_a"));
            temp.sprite = Utils.TextureToSprite(textureyellow);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
