/*
 * Plays background music and sound effects from a single object that survives scene loads, and
 * keeps the on/off choice for each in PlayerPrefs. Awake publishes the instance through shareMgr
 * and reads the stored flags. Start finds five child effect sources and subscribes to module-load
 * events. Each event picks a music track by module name and attaches click sounds to the main
 * scene's buttons and toggles. Numeric ids become file names only after LoadSoundTable and
 * LoadBgmList fill their tables; music runs on one source, while effects rotate over five.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
public class SoundMgr : MonoBehaviour
{

    /// <summary>
    /// Values index bgmName, so BGM_08 = 7 selects "bgm08".
    /// </summary>
    private enum BgmName
    {
        BGM_01 = 0,
        BGM_02 = 1,
        BGM_03 = 2,
        BGM_04 = 3,
        BGM_05 = 4,
        BGM_06 = 5,
        BGM_07 = 6,
        BGM_08 = 7
    }

    public static string[] bgmName = new string[]{"bgm01", "bgm02", "bgm03", "bgm04", "bgm05","bgm06","bgm07","bgm08" };

    public const int GOT_REWARDING = 200004;
    public const int CARD_UPGRADE = 300001;
    public const int CARD_EVOLUTION = 300002;
    public const int CARD_REFIT = 300003;
    public const int CONSCRIPTION_NORMAL = 300004;
    public const int CONSCRIPTION_RESULT_NORMAL = 300005;
    public const int CONSCRIPTION_RESULT_RARE = 300006;
    public const int CONSCRIPTION_RESULT_SUPER = 300007;

    public const int Fx_Lose = 500005;

    /// <summary>
    /// Holds at most one name, the track last put on bgmSource; playBGM compares against it so a
    /// request for the same track does not restart it.
    /// </summary>
    private Queue<string> BGMPlayList = new Queue<string>();

    /// <summary>
    /// Effect id to file name, filled by LoadSoundTable; mBgmList is the same for music, filled by
    /// LoadBgmList.
    /// </summary>
    private Dictionary<int, string> mSoundList = new Dictionary<int, string>();
    private Dictionary<int, string> mBgmList = new Dictionary<int, string>();

    public AudioSource bgmSource;

    /// <summary>
    /// Used in turn by playFx, so up to five effects can overlap before the oldest slot is reused.
    /// </summary>
    private AudioSource[] soundEffectSource = new AudioSource[5];

    /// <summary>
    /// Next effect slot; playFx wraps it to 0 once it reaches the array length.
    /// </summary>
    private int currentSourceIdx;

    public const string SOUND_ONOFF_BGM = "Sound_onoff_bgm";
    public const string SOUND_ONOFF_SFX = "Sound_onoff_sfx";


    private bool soundFxIsOn = true;
    /// <summary>
    /// True means music may play: playBGM returns early when it is false, and updateBGMSetting
    /// plays or stops by it.
    /// </summary>
    private bool soundBGMIsOff = true;

    ISubscriber loadedSrc;

    void Awake()
    {
        DontDestroyOnLoad(this);
        // Set here rather than in Start so shareMgr works for other objects' Start methods; a
        // stored 1 means on, any other stored value means off, and a missing key keeps the default
        // true.
        mSoundMgr = this;

        if (PlayerPrefs.HasKey(SOUND_ONOFF_SFX))
        {
            if (PlayerPrefs.GetInt(SOUND_ONOFF_SFX) == 1)
            {
                soundFxIsOn = true;
            }
            else
            {
                soundFxIsOn = false;
            }
        }

        if (PlayerPrefs.HasKey(SOUND_ONOFF_BGM))
        {
            if (PlayerPrefs.GetInt(SOUND_ONOFF_BGM) == 1)
            {
                soundBGMIsOff = true;
            }
            else
            {
                soundBGMIsOff = false;
            }
        }
    }

    void Start()
    {
        for (int i = 0; i < 5; i++)
        {
            // Requires children named "SoundFX1" to "SoundFX5", each with an AudioSource, or
            // GetComponent is called on null.
            soundEffectSource[i] = transform.FindChild("SoundFX" + (i + 1)).GetComponent<AudioSource>();
        }
        loadedSrc = EventManager.Subscribe("loadedGUI:LoadedModule");
        loadedSrc.Handler = (obj) =>
        {
            SwitchBgmBySrc(obj);
        };
    }

    private void SwitchBgmBySrc(object[] obj)
    {
        // Element 0 of the event arguments is the loaded module's name; names not listed here
        // leave the current track playing.
        if (obj[0].Equals("UI_Loginv2") || obj[0].Equals("UI_MainMenu") || obj[0].Equals("MyCard"))
        {
            playBGM(bgmName[(int)BgmName.BGM_01]);
        }
        else if (obj[0].Equals("UI_Story") || obj[0].Equals("UI_Treasure"))
        {
            playBGM(bgmName[(int)BgmName.BGM_02]);
        }
        else if (obj[0].Equals("UI_Award"))
        {
            playBGM(bgmName[(int)BgmName.BGM_03]);
        }
        else if (obj[0].Equals("UI_CasinoMainPage") || obj[0].Equals("UI_CasinoSelectCard") || obj[0].Equals("UI_CasinoMiniGameOne"))
        {
            playBGM(bgmName[(int)BgmName.BGM_08]);
        }

        // Runs after every module load, whether or not the track changed.
        SetButtonSoundListener(Globals.Instance.GUIManagerMobile.MainScene.transform);
    }

    public void SetButtonSoundListener(Transform tran)
    {
        // Without includeInactive, only active buttons and toggles are found.
        Button[] buttons = tran.GetComponentsInChildren<Button>();
        foreach (Button b in buttons)
        {
            b.onClick.AddListener(delegate()
            {
                shareMgr.playClickSfx();
            });
        }

        Toggle[] toggles = tran.GetComponentsInChildren<Toggle>();

        foreach (Toggle t in toggles)
        {
            // Local copy so each delegate tests its own toggle.
            Toggle tTemp = t;
            tTemp.onValueChanged.AddListener(delegate(bool a)
                {
                    // Clicks sound only when a toggle turns on, not when it turns off.
                    if (tTemp.isOn)
                    {
                        shareMgr.playClickSfx();
                    }
                });
        }
    }

    private static SoundMgr mSoundMgr;

    public static SoundMgr shareMgr
    {
        get
        {
            return mSoundMgr;
        }
    }

    public bool getFXOn()
    {
        return soundFxIsOn;
    }

    public bool getBGMOn()
    {
        return soundBGMIsOff;
    }

    /// <summary>
    /// Applies the change at once, then stores 1 or 0 for Awake to read on the next run;
    /// setSoundBGMOnOff follows the same pattern for music.
    /// </summary>
    public void setSoundFxOnOff(bool v)
    {
        soundFxIsOn = v;
        updateFxSetting();
        if (v)
        {
            PlayerPrefs.SetInt(SOUND_ONOFF_SFX, 1);
        }
        else
        {
            PlayerPrefs.SetInt(SOUND_ONOFF_SFX, 0);
        }
    }


    public void setSoundBGMOnOff(bool v)
    {
        soundBGMIsOff = v;
        updateBGMSetting();
        if (v)
        {
            PlayerPrefs.SetInt(SOUND_ONOFF_BGM, 1);
        }
        else
        {
            PlayerPrefs.SetInt(SOUND_ONOFF_BGM, 0);
        }
    }

    public void playConfirmSfx()
    {
        playFx(200001);
    }

    public void playCancelSfx()
    {
        playFx(200003);
    }

    public void playClickSfx()
    {
        playFx(200002);
    }

    public void playBGM(int bgmId)
    {
        // An unknown id, or a table not yet loaded, plays nothing.
        if (GetBgmFileNameById(bgmId) != null)
        {
            playBGM(GetBgmFileNameById(bgmId));
        }
    }

    public void playBGM(string filename)
    {
        playBGM(filename, 0, true);
    }

    public void playBGM(string filename, float delay, bool loop)
    {
        if (!soundBGMIsOff)
        {
            return;
        }
        // Example: with "bgm01" queued, playBGM("bgm01") does nothing; playBGM("bgm02") dequeues
        // "bgm01", stops the source, loads and plays "bgm02", then enqueues it.
        if ((BGMPlayList.Count == 0) || (!BGMPlayList.Peek().Equals(filename)))
        {
            if (BGMPlayList.Count > 0)
            {
                BGMPlayList.Dequeue();
            }

            bgmSource.Stop();
            AudioClip clip = Globals.Instance.BundleManager.LoadResource<AudioClip>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)GuiModuleDefine_Brasanix.BGM], filename, false);
            bgmSource.audio.clip = clip;
            bgmSource.loop = loop;
            // The delay is in seconds; loop is true when called through the one-argument overload.
            bgmSource.PlayDelayed(delay);
            BGMPlayList.Enqueue(filename);
        }
    }

    public void playFx(int sounId)
    {
        if (GetSoundFileNameById(sounId) != null)
        {
            playFx(GetSoundFileNameById(sounId), 0);
        }
    }

    public void playFx(string filename)
    {
        playFx(filename, 0);
    }

    public void playFx(string filename, float delay)
    {
        // Wrapping before use keeps the index within 0 to 4.
        if (currentSourceIdx >= soundEffectSource.Length)
        {
            currentSourceIdx = 0;
        }

        // When effects are off, the call returns without advancing the slot.
        if (!soundFxIsOn)
        {
            return;
        }

        if (soundEffectSource[currentSourceIdx] == null)
        {
            return;
        }
        AudioClip clip = Globals.Instance.BundleManager.LoadResource<AudioClip>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)GuiModuleDefine_Brasanix.BGM], filename, false);

        // Stopping first cuts off whatever this slot was still playing, such as the effect from
        // five calls ago.
        soundEffectSource[currentSourceIdx].Stop();
        soundEffectSource[currentSourceIdx].audio.clip = clip;
        soundEffectSource[currentSourceIdx].loop = false;
        soundEffectSource[currentSourceIdx].PlayDelayed(delay);
        soundEffectSource[currentSourceIdx].Play();
        // Advancing after each play makes the sixth call land on slot 0 again.
        currentSourceIdx++;
    }

    public void LoadSoundTable()
    {
        // Clearing first lets the table be reloaded without Add throwing on ids already present.
        mSoundList.Clear();

        Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto", "sfx_list");
        foreach (int key in list.Keys)
        {
            // Each row is keyed by id; column 1 holds the file name.
            string soundFileName = (string)BattleDataManager.getInstance.FindList(list, 1, key);
            mSoundList.Add(key, soundFileName);
        }
    }

    public void LoadBgmList()
    {
        mBgmList.Clear();

        Dictionary<int, ArrayList> list = Utils.loadDataFromBundleAndFileName("ClientProto", "bgm_list");
        foreach (int key in list.Keys)
        {
            string soundFileName = (string)BattleDataManager.getInstance.FindList(list, 1, key);
            mBgmList.Add(key, soundFileName);
        }
    }

    /// <summary>
    /// Returns null for an absent id, which the id overloads of playFx and playBGM treat as nothing
    /// to play.
    /// </summary>
    public string GetSoundFileNameById(int id)
    {
        if (mSoundList.ContainsKey(id))
        {
            return mSoundList[id];
        }
        return null;
    }

    public string GetBgmFileNameById(int id)
    {
        if (mBgmList.ContainsKey(id))
        {
            return mBgmList[id];
        }
        return null;
    }

    public void stopBGM()
    {
        bgmSource.Stop();
    }

    public void stopSoundFx()
    {
        PlayAllAudioSource(false);
    }

    public void updateBGMSetting()
    {
        // Play restarts whatever clip bgmSource last held, from its start.
        if (soundBGMIsOff)
        {
            bgmSource.Play();
        }
        else
        {
            bgmSource.Stop();
        }
    }

    public void updateFxSetting()
    {
        if (soundFxIsOn)
        {
            PlayAllAudioSource(true);
        }
        else
        {
            PlayAllAudioSource(false);
        }
    }

    public void PlayAllAudioSource(bool play)
    {
        // Acts on all five sources at once, replaying each one's last clip when play is true.
        if (play)
        {
            foreach (AudioSource src in soundEffectSource)
            {
                src.Play();
            }
        }
        else
        {
            foreach (AudioSource src in soundEffectSource)
            {
                src.Stop();
            }
        }
    }
}
