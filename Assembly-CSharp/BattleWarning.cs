/*
 * Shows a flashing battle warning overlay. StartAnim activates the overlay, plays the warning
 * sound and starts two independent iTween loops. One loop swings the text color between yellow and
 * red; the other pulses the lighting group's alpha. In each loop, a finishing tween starts its
 * opposite. FixedUpdate scrolls the top and bottom edge textures in opposite directions.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// 戰鬥中的緊急狀況抵達時的圖層
/// </summary>
public class BattleWarning : MonoBehaviour
{
        Image warningText;
        CanvasGroup lighting;
        RawImage rawImageTop;
        RawImage rawImageBot;
        float barUVOffset;

        //常數區
        const float COLORG_Y = 1f;
        const float COLORG_R = 0f;
        const float TIME_TEXT = 0.3f;
        const float TIME_L = 0.2f;
        const float ALPHA_MAX = 1;
        const float ALPHA_MIN = 0.3f;

        void Awake()
        {
                // Runs before warningText is assigned and finds the Traditional text child on its
                // own. For the Tz and Ch languages it swaps in the matching sprite; for any other
                // language the existing sprite stays.
                SetWarningTexture();
                warningText = transform.FindChild("Wraning_txt_Eng").GetComponent<Image>();
                lighting = transform.FindChild("lighting").GetComponent<CanvasGroup>();
                rawImageTop = transform.FindChild("Wraning_animatEdge_top").GetComponent<RawImage>();
                rawImageBot = transform.FindChild("Wraning_animatEdge_bottom").GetComponent<RawImage>();
        }

        void Start()
        {

        }

        public void StartAnim()
        {
                // The object is activated first so that the iTween loops and FixedUpdate can run.
                gameObject.SetActive(true);
                StartFlashing();
                SoundMgr.shareMgr.playFx("Warning");
        }

        void SetWarningTexture()
        {
                Image warningText = transform.FindChild("Wraning_txt_Trad").GetComponent<Image>();
                if (MultiLanguage.getCurrentLanguage == MWlanguage.Tz)
                        warningText.sprite = Utils.TextureToSprite(Resources.Load<Texture2D>("cardFight/Wraning_txt_Trad"));
                else if (MultiLanguage.getCurrentLanguage == MWlanguage.Ch)
                        warningText.sprite = Utils.TextureToSprite(Resources.Load<Texture2D>("cardFight/Wraning_txt_Sim"));
        }

        void StartFlashing()
        {
                WarningTextYellowToRed();
                WarningLightingFradeIn();
        }

        void WarningTextYellowToRed()//字體為黃色到紅色
        {
                Hashtable param = new Hashtable();
                param.Add("from", COLORG_Y);
                param.Add("to", COLORG_R);
                param.Add("time", TIME_TEXT);
                param.Add("onupdate", "WarningTextFlashingUpdate");
                // onupdate and oncomplete name methods as strings, so renaming these methods
                // silently breaks the loop. The two directions name each other, giving a full
                // yellow-red-yellow cycle every 0.6 s.
                param.Add("oncomplete", "WarningTextRedToYellow");
                iTween.ValueTo(this.gameObject, param);
        }

        void WarningTextRedToYellow()//字體為紅色到黃色
        {
                Hashtable param = new Hashtable();
                param.Add("from", COLORG_R);
                param.Add("to", COLORG_Y);
                param.Add("time", TIME_TEXT);
                param.Add("onupdate", "WarningTextFlashingUpdate");
                param.Add("oncomplete", "WarningTextYellowToRed");
                iTween.ValueTo(this.gameObject, param);
        }

        void WarningTextFlashingUpdate(float f)
        {
                // The tweened value drives only the green channel, with red fixed at 1 and blue at
                // 0. A value of 1 gives yellow, 0 gives red.
                warningText.color = new Color(1, f, 0, 1);
        }

        void WarningLightingFradeIn()//螢幕紅色光樑淡入
        {
                Hashtable param = new Hashtable();
                // Alpha moves between 0.3 and 1 over 0.2 s each way, so one pulse lasts 0.4 s and
                // the lighting never fully disappears.
                param.Add("from", ALPHA_MIN);
                param.Add("to", ALPHA_MAX);
                param.Add("time", TIME_L);
                param.Add("easetype", iTween.EaseType.easeInOutSine);
                param.Add("onupdate", "WarningLightingFlashingUpdate");
                param.Add("oncomplete", "WarningLightingFradeOut");
                iTween.ValueTo(this.gameObject, param);
        }

        void WarningLightingFradeOut()//螢幕紅色光樑淡出
        {
                Hashtable param = new Hashtable();
                param.Add("from", ALPHA_MAX);
                param.Add("to", ALPHA_MIN);
                param.Add("time", TIME_L);
                param.Add("easetype", iTween.EaseType.easeInOutSine);
                param.Add("onupdate", "WarningLightingFlashingUpdate");
                param.Add("oncomplete", "WarningLightingFradeIn");
                iTween.ValueTo(this.gameObject, param);
        }

        void WarningLightingFlashingUpdate(float f)
        {
                lighting.alpha = f;
        }

        void Update()
        {

        }

        void FixedUpdate()
        {
                // The offset grows by 0.16 every fixed step without bound. The top bar uses it and
                // the bottom bar uses its negative, so the bars scroll in opposite directions. A
                // uv width of 22 tiles the texture 22 times across each bar when the texture
                // wraps.
                barUVOffset += 0.16f;
                rawImageTop.uvRect = new Rect(barUVOffset, 0, 22, 1);
                rawImageBot.uvRect = new Rect(-barUVOffset, 0, 22, 1);
        }
}
